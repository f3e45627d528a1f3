/*
 * Every public change (purchase, return, transfer, and audits from InventoryAudit) runs its work
 * through InTransaction, so the ledger rows and stock quantities are written or rolled back
 * together. Edits and deletes follow one pattern. Row loads the stored row, and MoveStock reverses
 * the quantity that row had applied. The row is then rewritten or deleted, and the new quantity is
 * applied to the current inventory type. The ledger queries run outside any transaction through DB
 * and only read.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;

namespace GARLADOR.BLL
{
    /// <summary>
    /// Stock of the drugs: purchases from vendor invoices, returns to the vendor and transfers
    /// between drugs or inventory types, each kept as a row of rx_inventoryupdate (QtyCredited in,
    /// QtyDebited out). A move changes the drug's quantity on hand (rx_drug.Qty_In_Hand) and, for
    /// an inventory type, that type's column inv_&lt;type id&gt; of the drug's rx_drugqty row. Also
    /// the ledger of a drug's moves that the inventory management screens show.
    /// </summary>
    public class InventoryUpdate
    {
        #region Fields set by the forms

        /// <summary>
        /// Record id of the row being changed, deleted or returned from; 0 when there is none.
        /// </summary>
        public long RecordID;
        public string VendorID = "";
        public string Perticular = "";
        public string WholesalerProductID = "";
        public string InvoiceNO = "";
        /// <summary>
        /// Used as the row's date for purchases only; returns, transfers and audits use the
        /// application's current date.
        /// </summary>
        public DateTime PurchaseDate = DateTime.Now;
        /// <summary>
        /// Parsed by DbValue.Dec; when it does not parse, no acquisition cost is written to the
        /// drug.
        /// </summary>
        public string AcqCost = "";
        public string Remark = "";
        public string DrugName = "";
        /// <summary>The drug's record id (the forms keep it in the drug box's Tag).</summary>
        public string DrugNDC = "";
        /// <summary>
        /// Parsed by Qty, which turns text that does not parse into 0.
        /// </summary>
        public string QtyPurchase = "0";
        public string QtyDebited = "0";
        /// <summary>
        /// Ledger type of a purchase row, stored as given; returns, transfers and audits set their
        /// own type text.
        /// </summary>
        public string Type = "";
        /// <summary>The quantity on hand when the form read it; for a transfer, the quantity moved.</summary>
        public decimal Quantity;
        public string FormNo = "";
        public string CreatedBy = "";
        public string Status = "1";
        /// <summary>
        /// Inventory type id as text; 0 means only the drug's overall quantity on hand changes.
        /// </summary>
        public string InventoryType = "";
        /// <summary>Return: "1" changes (or with IsDelete "1" deletes) the return of RecordID; "0" returns from the purchase RecordID.</summary>
        public string IsEditMode = "0";
        public string IsDelete = "0";

        /// <summary>
        /// Used only when FromRecordId is 0; the same applies to ToNDC and ToRecordId.
        /// </summary>
        public string FromNDC = "";
        public string ToNDC = "";
        public long FromRecordId;
        public long ToRecordId;
        public string DrugNameFrom = "";
        public string DrugNameTo = "";
        /// <summary>
        /// Transfer side inventory types; each is applied to its own drug, so a transfer can move
        /// stock between types of the same drug.
        /// </summary>
        public long FromInventoryType;
        public long ToInventoryType;
        /// <summary>Transfer: one of the two rows of the transfer changed (openMode "1") or deleted ("2").</summary>
        public string EditedRecordID = "0";
        public string openMode = "0";

        #endregion

        #region Purchase

        /// <summary>Records the purchase and takes its quantity into stock. Success or the error.</summary>
        public string AddInventoryUpdateDetail(InventoryUpdate _object)
        {
            // Stores the row, then updates the acquisition cost, then moves stock; any exception
            // rolls all three back.
            try
            {
                InTransaction(delegate (SqlTransaction tx)
                {
                    long drugId = DbValue.ID(_object.DrugNDC);
                    long type = DbValue.ID(_object.InventoryType);
                    // Both quantities come from the form, so a purchase row can also carry a
                    // debited quantity, and its net effect is credited minus debited.
                    decimal credited = Qty(_object.QtyPurchase), debited = Qty(_object.QtyDebited);
                    Insert(tx, _object, drugId, _object.Type, credited, debited, type, _object.PurchaseDate, null);
                    // Only a cost that parses updates rx_drug.Acquisition_Cost, so a blank cost
                    // box leaves the drug's cost as it was.
                    if (DbValue.Dec(_object.AcqCost) != DBNull.Value)
                    {
                        Exec(tx, "update rx_drug set Acquisition_Cost = @Cost where RecordID = @DrugID", "@Cost", DbValue.Dec(_object.AcqCost), "@DrugID", drugId);
                    }
                    // Example: 12 credited and 2 debited raise stock by 10.
                    MoveStock(tx, drugId, type, credited - debited);
                });
                return Utils.Result.Success.ToString();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("InventoryUpdate", "AddInventoryUpdateDetail", ex.Message, ex);
                return ex.Message;
            }
        }

        /// <summary>Changes the purchase RecordID; the stock follows the new quantity and inventory type.</summary>
        public string UpdateInventoryUpdateDetail(InventoryUpdate _object)
        {
            try
            {
                InTransaction(delegate (SqlTransaction tx)
                {
                    // Row throws when the id no longer exists, which aborts the transaction before
                    // any stock moves.
                    DataRow old = Row(tx, _object.RecordID);
                    // Undoes the old row's net effect on its old type; the drug stays the stored
                    // one, since the update does not change drugid.
                    MoveStock(tx, Id(old["drugid"]), Id(old["InventoryType"]), -(Dec(old["QtyCredited"]) - Dec(old["QtyDebited"])));
                    long type = DbValue.ID(_object.InventoryType);
                    decimal credited = Qty(_object.QtyPurchase);
                    // QtyDebited is not rewritten, so a return or debit recorded on this row is
                    // kept.
                    Exec(tx, "update rx_inventoryupdate set VendorID = @VendorID, VendorName = @VendorName, Perticular = @Perticular, InvoiceNo = @InvoiceNo, "
                        + "PurchaseDate = @PurchaseDate, AcqCost = @AcqCost, Remark = @Remark, FormNo = @FormNo, QtyCredited = @Qty, InventoryType = @Type where recordid = @ID",
                        "@VendorID", DbValue.Int(_object.VendorID), "@VendorName", VendorName(tx, _object), "@Perticular", DbValue.Text(_object.Perticular),
                        "@InvoiceNo", DbValue.Text(_object.InvoiceNO), "@PurchaseDate", _object.PurchaseDate, "@AcqCost", DbValue.Dec(_object.AcqCost),
                        "@Remark", DbValue.Text(_object.Remark), "@FormNo", DbValue.Text(_object.FormNo), "@Qty", credited, "@Type", type, "@ID", _object.RecordID);
                    // Applies the new effect under the new type, with the old debited amount.
                    // Example: old row 10 credited on type 1, new 12 on type 2: type 1 drops by 10
                    // and type 2 gains 12, while Qty_In_Hand changes by -10 + 12 = +2.
                    MoveStock(tx, Id(old["drugid"]), type, credited - Dec(old["QtyDebited"]));
                });
                return Utils.Result.Success.ToString();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("InventoryUpdate", "UpdateInventoryUpdateDetail", ex.Message, ex);
                return ex.Message;
            }
        }

        /// <summary>Deletes the purchase RecordID and takes its quantity back out of stock.</summary>
        public string DeleteInventoryDetail(InventoryUpdate _object)
        {
            try
            {
                InTransaction(delegate (SqlTransaction tx)
                {
                    DataRow old = Row(tx, _object.RecordID);
                    // Reverses the row's net effect before the delete, so stock loses what the
                    // purchase added.
                    MoveStock(tx, Id(old["drugid"]), Id(old["InventoryType"]), -(Dec(old["QtyCredited"]) - Dec(old["QtyDebited"])));
                    Exec(tx, "delete from rx_inventoryupdate where recordid = @ID", "@ID", _object.RecordID);
                });
                return Utils.Result.Success.ToString();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("InventoryUpdate", "DeleteInventoryDetail", ex.Message, ex);
                return ex.Message;
            }
        }

        /// <summary>The rx_inventoryupdate row.</summary>
        public DataTable GetIDInventory(long RecordID)
        {
            SqlCommand command = new SqlCommand("select * from rx_inventoryupdate where recordid = @ID");
            command.Parameters.AddWithValue("@ID", RecordID);
            return DB.GetData(command);
        }

        #endregion

        #region Return

        /// <summary>
        /// A return to the vendor: new (IsEditMode "0") from the purchase RecordID (0 when there is
        /// none), else the return RecordID changed to QtyDebited, or deleted when IsDelete is "1".
        /// The purchase keeps the quantity returned from it (returnedQty).
        /// </summary>
        public string ReturnInventory(InventoryUpdate _object)
        {
            try
            {
                InTransaction(delegate (SqlTransaction tx)
                {
                    // Quantity returned; text that does not parse counts as 0.
                    decimal qty = Qty(_object.QtyDebited);
                    long type = DbValue.ID(_object.InventoryType);
                    if (_object.IsEditMode != "1")
                    {
                        // A return made without a purchase passes RecordID 0, and no purchase row
                        // is read.
                        DataRow purchase = _object.RecordID > 0 ? Row(tx, _object.RecordID) : null;
                        // When no inventory type was chosen, the return takes the purchase's type,
                        // so stock leaves the same type it entered.
                        if (type == 0 && purchase != null)
                        {
                            type = Id(purchase["InventoryType"]);
                        }
                        long drugId = DbValue.ID(_object.DrugNDC);
                        // RefRecordid links the return to its purchase; a later edit or delete
                        // uses that link to correct the purchase's returnedQty.
                        Insert(tx, _object, drugId, "Returned", 0, qty, type, GlobalData.GlobalVariables.CurrentDate, _object.RecordID > 0 ? (object)_object.RecordID : null);
                        // Example: a purchase with returnedQty 2 and a return of 5 ends with
                        // returnedQty 7 and stock down by 5.
                        Exec(tx, "update rx_inventoryupdate set returnedQty = isnull(returnedQty, 0) + @Qty where recordid = @ID", "@Qty", qty, "@ID", _object.RecordID);
                        MoveStock(tx, drugId, type, -qty);
                        return;
                    }
                    DataRow old = Row(tx, _object.RecordID);
                    decimal oldQty = Dec(old["QtyDebited"]);
                    // Puts the old returned quantity back into the old type before the return is
                    // changed or removed.
                    MoveStock(tx, Id(old["drugid"]), Id(old["InventoryType"]), oldQty);
                    if (_object.IsDelete == "1")
                    {
                        // Takes the deleted return off the purchase that RefRecordid names, for
                        // example returnedQty 7 - 5 = 2.
                        Exec(tx, "update rx_inventoryupdate set returnedQty = isnull(returnedQty, 0) - @Qty where recordid = @Ref", "@Qty", oldQty, "@Ref", Id(old["RefRecordid"]));
                        Exec(tx, "delete from rx_inventoryupdate where recordid = @ID", "@ID", _object.RecordID);
                        return;
                    }
                    // A blank type keeps the return's stored type.
                    if (type == 0)
                    {
                        type = Id(old["InventoryType"]);
                    }
                    Exec(tx, "update rx_inventoryupdate set QtyDebited = @Qty, Perticular = @Perticular, InventoryType = @Type where recordid = @ID",
                        "@Qty", qty, "@Perticular", DbValue.Text(_object.Perticular), "@Type", type, "@ID", _object.RecordID);
                    // Adjusts the purchase by the difference only: changing a return from 5 to 3
                    // adds -2 to its returnedQty.
                    Exec(tx, "update rx_inventoryupdate set returnedQty = isnull(returnedQty, 0) + @Change where recordid = @Ref", "@Change", qty - oldQty, "@Ref", Id(old["RefRecordid"]));
                    // The stored drug is kept, and the new quantity leaves the possibly new type.
                    MoveStock(tx, Id(old["drugid"]), type, -qty);
                });
                return Utils.Result.Success.ToString();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("InventoryUpdate", "ReturnInventory", ex.Message, ex);
                return ex.Message;
            }
        }

        #endregion

        #region Transfer

        /// <summary>
        /// Moves Quantity from one drug and inventory type to another (openMode "0"), changes the
        /// transfer one of whose rows is EditedRecordID ("1") or deletes it ("2"). The transfer is
        /// a "Transfered To" row (out of the first drug) and a "Transfered From" row (into the
        /// second), each naming the other in RefRecordid. "" when done, else the error.
        /// </summary>
        public string TransferQtyDetail(InventoryUpdate _object)
        {
            try
            {
                InTransaction(delegate (SqlTransaction tx)
                {
                    // A record id given directly takes precedence over the id text held in
                    // FromNDC; the next line does the same for the receiving drug.
                    long fromDrug = _object.FromRecordId > 0 ? _object.FromRecordId : DbValue.ID(_object.FromNDC);
                    long toDrug = _object.ToRecordId > 0 ? _object.ToRecordId : DbValue.ID(_object.ToNDC);
                    DataRow outRow = null, inRow = null;
                    // For an edit or delete, the drugs are taken from the stored pair, so the
                    // form's drug choice does not move an existing transfer.
                    if (_object.openMode == "1" || _object.openMode == "2")
                    {
                        DataRow edited = Row(tx, DbValue.ID(_object.EditedRecordID));
                        // The pair is found through RefRecordid, which is why a new transfer
                        // writes the link on both rows.
                        DataRow other = Row(tx, Id(edited["RefRecordid"]));
                        // The "Transfered To" row is the outgoing side, whichever of the two rows
                        // was opened for editing.
                        bool editedIsOut = edited["Type"].ToString().EndsWith("To", StringComparison.OrdinalIgnoreCase);
                        outRow = editedIsOut ? edited : other;
                        inRow = editedIsOut ? other : edited;
                        fromDrug = Id(outRow["drugid"]);
                        toDrug = Id(inRow["drugid"]);
                        // Reverses the old transfer: the debited quantity goes back to the source
                        // drug and type, and the credited quantity leaves the target.
                        MoveStock(tx, fromDrug, Id(outRow["InventoryType"]), Dec(outRow["QtyDebited"]));
                        MoveStock(tx, toDrug, Id(inRow["InventoryType"]), -Dec(inRow["QtyCredited"]));
                        if (_object.openMode == "2")
                        {
                            // Both rows are removed together after their stock is reversed, so no
                            // half-transfer is left behind.
                            Exec(tx, "delete from rx_inventoryupdate where recordid in (@Out, @In)", "@Out", Id(outRow["recordid"]), "@In", Id(inRow["recordid"]));
                            return;
                        }
                        // Both rows get the one new Quantity, so the two sides always match; the
                        // final MoveStock calls below then apply it to the new types.
                        Exec(tx, "update rx_inventoryupdate set QtyDebited = @Qty, InventoryType = @Type where recordid = @ID", "@Qty", _object.Quantity, "@Type", _object.FromInventoryType, "@ID", Id(outRow["recordid"]));
                        Exec(tx, "update rx_inventoryupdate set QtyCredited = @Qty, InventoryType = @Type where recordid = @ID", "@Qty", _object.Quantity, "@Type", _object.ToInventoryType, "@ID", Id(inRow["recordid"]));
                    }
                    else
                    {
                        InventoryUpdate from = Side(_object, _object.DrugNameFrom, "Transfered To " + _object.DrugNameTo);
                        InventoryUpdate to = Side(_object, _object.DrugNameTo, "Transfered From " + _object.DrugNameFrom);
                        // The outgoing row is inserted first with no reference, because the
                        // incoming row's id is not known yet.
                        long outId = Insert(tx, from, fromDrug, "Transfered To", 0, _object.Quantity, _object.FromInventoryType, GlobalData.GlobalVariables.CurrentDate, null);
                        // The incoming row references the outgoing one as soon as it is inserted.
                        long inId = Insert(tx, to, toDrug, "Transfered From", _object.Quantity, 0, _object.ToInventoryType, GlobalData.GlobalVariables.CurrentDate, outId);
                        // Closes the link in the other direction, so each row names its partner.
                        Exec(tx, "update rx_inventoryupdate set RefRecordid = @In where recordid = @Out", "@In", inId, "@Out", outId);
                    }
                    // Runs after new, edited (but not deleted) transfers: Quantity 5 takes 5 from
                    // the source type and the next line adds 5 to the target type.
                    MoveStock(tx, fromDrug, _object.FromInventoryType, -_object.Quantity);
                    MoveStock(tx, toDrug, _object.ToInventoryType, _object.Quantity);
                });
                // Success is the empty string here, unlike the other methods, which return
                // Success.
                return "";
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("InventoryUpdate", "TransferQtyDetail", ex.Message, ex);
                return ex.Message;
            }
        }

        /// <summary>
        /// Builds the minimal row for one side of a transfer: only the drug name, particular text,
        /// creator and status are copied, and vendor, invoice and cost stay empty.
        /// </summary>
        static InventoryUpdate Side(InventoryUpdate transfer, string drugName, string particular)
        {
            InventoryUpdate side = new InventoryUpdate();
            side.DrugName = drugName;
            side.Perticular = particular;
            side.CreatedBy = transfer.CreatedBy;
            side.Status = transfer.Status;
            return side;
        }

        #endregion

        #region Ledger

        /// <summary>Every move of the drug, newest first (the running balance Qty Rem is filled by the screens).</summary>
        public DataSet GetAllRecordNorcotic(string DrugID)
        {
            // Null dates and "0" filters make Ledger skip every optional condition.
            return Ledger(DrugID, null, null, "0", "0");
        }

        /// <summary>The drug's moves of the period (MM/dd/yyyy), of one vendor and inventory type when not "0".</summary>
        public DataSet GetIDForNorcotic(string DrugID, string FromDate, string ToDate, string VendorID, string InventoryType)
        {
            return Ledger(DrugID, FromDate, ToDate, VendorID, InventoryType);
        }

        /// <summary>One row "Opening Balance": the drug's quantities credited and debited in the period.</summary>
        public DataSet GetIDForNorcotictotal(string DrugID, string FromDate, string ToDate)
        {
            // Both sums use isnull, so a period with no rows gives 0 and 0 rather than nulls. The
            // other columns match Ledger's so the screens can place this row in the same grid;
            // Dated shows the To date as MM/dd/yyyy.
            SqlCommand command = new SqlCommand("select convert(bit, 0) as 'Select', '' as 'SNo', @ToText as 'Dated', 'Opening Balance' as 'Particular', 'Opening' as 'Type', "
                + "'' as 'InvType', '' as 'Invoice No.', '' as 'vendor', isnull(sum(i.QtyCredited), 0) as 'Qty Credited', isnull(sum(i.QtyDebited), 0) as 'Qty Debited', "
                + "convert(decimal(18,2), 0) as 'Qty Rem', '' as 'Qty in Hand', '' as '222Form#', convert(decimal(18,3), 0) as 'AuditQty', '' as 'Action', "
                + "0 as 'RecordId', 0 as 'InventoryType' from rx_inventoryupdate i where i.drugid = @DrugID and i.PurchaseDate >= @From and i.PurchaseDate < dateadd(day, 1, @To)");
            command.Parameters.AddWithValue("@DrugID", DbValue.ID(DrugID));
            command.Parameters.AddWithValue("@From", Day(FromDate));
            command.Parameters.AddWithValue("@To", Day(ToDate));
            command.Parameters.AddWithValue("@ToText", Day(ToDate).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture));
            DataSet ds = new DataSet();
            ds.Tables.Add(DB.GetData(command));
            return ds;
        }

        /// <summary>
        /// Builds the ledger query step by step, adding a condition and its parameter only when a
        /// filter applies. The date filter is keyed on fromDate only, so a caller giving fromDate
        /// must also give toDate.
        /// </summary>
        DataSet Ledger(string drugID, string fromDate, string toDate, string vendorID, string inventoryType)
        {
            SqlCommand command = new SqlCommand();
            // Particular falls back to Type when it is null; 'Qty in Hand' is the drug's current
            // value repeated on every row, and 'Action' offers EDIT only on audit rows.
            string sql = "select convert(bit, 0) as 'Select', '' as 'SNo', convert(varchar(10), i.PurchaseDate, 101) as 'Dated', isnull(i.Perticular, isnull(i.Type, '')) as 'Particular', "
                + "isnull(i.Type, '') as 'Type', isnull(t.InvType, '') as 'InvType', isnull(i.InvoiceNo, '') as 'Invoice No.', isnull(i.VendorName, '') as 'vendor', "
                + "isnull(i.QtyCredited, 0) as 'Qty Credited', isnull(i.QtyDebited, 0) as 'Qty Debited', convert(decimal(18,2), 0) as 'Qty Rem', "
                + "isnull(d.Qty_In_Hand, '') as 'Qty in Hand', isnull(i.FormNo, '') as '222Form#', isnull(i.AuditQty, convert(decimal(18,3), 0)) as 'AuditQty', "
                + "case when i.Type = 'Audited' then 'EDIT' else '' end as 'Action', i.recordid as 'RecordId', isnull(i.InventoryType, 0) as 'InventoryType' "
                + "from rx_inventoryupdate i left join rx_drug d on d.RecordID = i.drugid left join rx_inventorytype t on t.recordid = i.InventoryType where i.drugid = @DrugID";
            command.Parameters.AddWithValue("@DrugID", DbValue.ID(drugID));
            if (fromDate != null)
            {
                // The upper bound is the day after To, so rows at any time on the To day are
                // included.
                sql += " and i.PurchaseDate >= @From and i.PurchaseDate < dateadd(day, 1, @To)";
                command.Parameters.AddWithValue("@From", Day(fromDate));
                command.Parameters.AddWithValue("@To", Day(toDate));
            }
            // The vendor and type filters apply only to ids above 0, so "0" or text that does not
            // parse lists all.
            if (DbValue.ID(vendorID) > 0)
            {
                sql += " and i.VendorID = @VendorID";
                command.Parameters.AddWithValue("@VendorID", DbValue.ID(vendorID));
            }
            if (DbValue.ID(inventoryType) > 0)
            {
                sql += " and i.InventoryType = @Type";
                command.Parameters.AddWithValue("@Type", DbValue.ID(inventoryType));
            }
            // Newest first; rows of the same date are ordered by record id so their order is
            // stable.
            command.CommandText = sql + " order by i.PurchaseDate desc, i.recordid desc";
            DataSet ds = new DataSet();
            ds.Tables.Add(DB.GetData(command));
            return ds;
        }

        /// <summary>
        /// Reads a date in MM/dd/yyyy regardless of culture; any other form goes through
        /// Convert.ToDateTime under the current culture, which throws on text it cannot read. The
        /// time is dropped so the comparisons cover whole days.
        /// </summary>
        static DateTime Day(string date)
        {
            DateTime day;
            if (!DateTime.TryParseExact((date ?? "").Trim(), "MM/dd/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out day))
            {
                day = Convert.ToDateTime(date);
            }
            return day.Date;
        }

        #endregion

        #region Stock

        /// <summary>
        /// Changes the drug's quantity on hand by change and, for an inventory type that has its
        /// column in rx_drugqty, that type's quantity.
        /// </summary>
        internal static void MoveStock(SqlTransaction tx, long drugId, long inventoryType, decimal change)
        {
            // Qty_In_Hand is text, so a non-numeric value counts as 0 before the change is added
            // and the result is stored back as text. Example: "12.5" with a change of -3 becomes
            // "9.50".
            Exec(tx, "update rx_drug set Qty_In_Hand = convert(varchar(50), convert(decimal(18,2), case when isnumeric(Qty_In_Hand) = 1 then Qty_In_Hand else '0' end) + @Change) "
                + "where RecordID = @DrugID", "@Change", change, "@DrugID", drugId);
            // A type with no inv_ column changes only the overall quantity.
            string column = TypeColumn(tx, inventoryType);
            if (column != null)
            {
                // Makes sure the row exists and holds no nulls first, because an update of a
                // missing rx_drugqty row would change nothing.
                EnsureStockRow(tx, drugId);
                // The column name comes from the table's own schema through TypeColumn and is
                // bracketed.
                Exec(tx, "update rx_drugqty set [" + column + "] = isnull([" + column + "], 0) + @Change where DrugID = @DrugID", "@Change", change, "@DrugID", drugId);
            }
        }

        /// <summary>The drug's quantity of the inventory type (its quantity on hand when the type has no column).</summary>
        internal static decimal StockOf(SqlTransaction tx, long drugId, long inventoryType)
        {
            // Reads the same quantity that MoveStock changes for this type, so an audit's count
            // can be compared with it directly.
            string column = TypeColumn(tx, inventoryType);
            DataTable dt = column == null
                ? Table(tx, "select case when isnumeric(Qty_In_Hand) = 1 then convert(decimal(18,2), Qty_In_Hand) else 0 end from rx_drug where RecordID = @DrugID", "@DrugID", drugId)
                : Table(tx, "select isnull([" + column + "], 0) from rx_drugqty where DrugID = @DrugID", "@DrugID", drugId);
            // A drug with no row counts as 0.
            return dt.Rows.Count > 0 ? Dec(dt.Rows[0][0]) : 0;
        }

        /// <summary>The rx_drugqty column of the inventory type (inv_&lt;id&gt;), or null.</summary>
        static string TypeColumn(SqlTransaction tx, long inventoryType)
        {
            // Type 0 or less means no type column.
            if (inventoryType <= 0)
            {
                return null;
            }
            // Reads only the column list (top 0 returns no rows), so a new inventory type column
            // is found without code changes.
            DataTable columns = Table(tx, "select top 0 * from rx_drugqty");
            // The column is looked up without regard to case, and the name is returned as the
            // table spells it.
            return columns.Columns.Contains("inv_" + inventoryType) ? columns.Columns["inv_" + inventoryType].ColumnName : null;
        }

        /// <summary>Makes the drug's rx_drugqty row, every type 0, when it is missing.</summary>
        static void EnsureStockRow(SqlTransaction tx, long drugId)
        {
            // Builds one assignment per inv_ column; with inv_1 and inv_2 the text is "[inv_1] =
            // isnull([inv_1], 0), [inv_2] = isnull([inv_2], 0)".
            DataTable columns = Table(tx, "select top 0 * from rx_drugqty");
            string zero = "";
            foreach (DataColumn column in columns.Columns)
            {
                if (column.ColumnName.StartsWith("inv_", StringComparison.OrdinalIgnoreCase))
                {
                    zero += (zero == "" ? "" : ", ") + "[" + column.ColumnName + "] = isnull([" + column.ColumnName + "], 0)";
                }
            }
            // Inserts only the DrugID, so the type columns start as their defaults, possibly null,
            // until the update below.
            Exec(tx, "if not exists (select 1 from rx_drugqty where DrugID = @DrugID) insert into rx_drugqty (DrugID) values (@DrugID)", "@DrugID", drugId);
            // A table with no inv_ columns gets no update, which avoids an empty SET clause.
            if (zero != "")
            {
                Exec(tx, "update rx_drugqty set " + zero + " where DrugID = @DrugID", "@DrugID", drugId);
            }
        }

        #endregion

        #region Helpers

        /// <summary>Runs the work in one transaction on a connection of its own.</summary>
        internal static void InTransaction(Action<SqlTransaction> work)
        {
            // Uses a connection separate from DB's other calls, so the reads inside the work must
            // go through tx to see its own uncommitted changes.
            using (SqlConnection connection = new SqlConnection(DB.ConnectionString))
            {
                connection.Open();
                using (SqlTransaction tx = connection.BeginTransaction())
                {
                    // Commit runs only when the work returns; an exception skips it, and disposing
                    // the uncommitted transaction rolls it back.
                    work(tx);
                    tx.Commit();
                }
            }
        }

        /// <summary>
        /// Writes one ledger row from the form object plus the values the caller decides. The
        /// drug's NDC_ProductID is copied at this moment, and returnedQty starts at 0. The command
        /// is run on the transaction's connection, and its scalar result is returned as the new
        /// row's id, which transfers need to link their pair.
        /// </summary>
        internal static long Insert(SqlTransaction tx, InventoryUpdate o, long drugId, string type, decimal credited, decimal debited, long inventoryType, DateTime date, object refId)
        {
            DataTable drug = Table(tx, "select NDC_ProductID from rx_drug where RecordID = @DrugID", "@DrugID", drugId);
            SqlCommand insert = DbValue.Insert("rx_inventoryupdate", "drugid", drugId, "DrugName", DbValue.Text(o.DrugName),
                "NDC_ProductID", drug.Rows.Count > 0 ? drug.Rows[0][0] : DBNull.Value, "VendorID", DbValue.Int(o.VendorID), "VendorName", VendorName(tx, o),
                "Perticular", DbValue.Text(o.Perticular), "InvoiceNo", DbValue.Text(o.InvoiceNO), "PurchaseDate", date, "AcqCost", DbValue.Dec(o.AcqCost),
                "Remark", DbValue.Text(o.Remark), "FormNo", DbValue.Text(o.FormNo), "Type", type, "QtyCredited", credited, "QtyDebited", debited, "returnedQty", 0m,
                "InventoryType", inventoryType, "RefRecordid", refId ?? DBNull.Value, "WholesalerProductID", DbValue.Text(o.WholesalerProductID),
                "CreatedBy", DbValue.Text(o.CreatedBy), "Status", DbValue.Int(o.Status), "CreatedDate", DateTime.Now);
            insert.Connection = tx.Connection;
            insert.Transaction = tx;
            return Convert.ToInt64(insert.ExecuteScalar());
        }

        static object VendorName(SqlTransaction tx, InventoryUpdate o)
        {
            // A vendor id of 0, or text that does not parse, stores no vendor name.
            if (DbValue.ID(o.VendorID) == 0)
            {
                return DBNull.Value;
            }
            DataTable dt = Table(tx, "select VendorName from rx_vendor where RecordID = @VendorID", "@VendorID", DbValue.ID(o.VendorID));
            // An unknown vendor id stores the particular text as the vendor name.
            return dt.Rows.Count > 0 ? dt.Rows[0][0] : DbValue.Text(o.Perticular);
        }

        internal static DataRow Row(SqlTransaction tx, long recordId)
        {
            // Loads the stored row inside the transaction, so edits reverse the values that are
            // actually saved rather than what the form shows.
            DataTable dt = Table(tx, "select * from rx_inventoryupdate where recordid = @ID", "@ID", recordId);
            if (dt.Rows.Count == 0)
            {
                // A missing record throws, which aborts the whole transaction.
                throw new InvalidOperationException("No inventory record " + recordId + ".");
            }
            return dt.Rows[0];
        }

        internal static SqlCommand Command(SqlTransaction tx, string sql, object[] nameValues)
        {
            SqlCommand command = new SqlCommand(sql, tx.Connection, tx);
            // Reads the arguments as name/value pairs; an odd trailing name has no value and is
            // skipped, and a null value is sent as DBNull.Value.
            for (int i = 0; i + 1 < nameValues.Length; i += 2)
            {
                command.Parameters.AddWithValue(nameValues[i].ToString(), nameValues[i + 1] ?? DBNull.Value);
            }
            return command;
        }

        internal static void Exec(SqlTransaction tx, string sql, params object[] nameValues)
        {
            Command(tx, sql, nameValues).ExecuteNonQuery();
        }

        internal static DataTable Table(SqlTransaction tx, string sql, params object[] nameValues)
        {
            DataTable dt = new DataTable();
            using (SqlDataAdapter adapter = new SqlDataAdapter(Command(tx, sql, nameValues)))
            {
                adapter.Fill(dt);
            }
            return dt;
        }

        internal static decimal Qty(string value)
        {
            object number = DbValue.Dec(value);
            // Text that does not parse counts as 0 rather than stopping the operation.
            return number == DBNull.Value ? 0 : (decimal)number;
        }

        internal static decimal Dec(object value)
        {
            // Null and DBNull count as 0; other values are converted with the invariant culture.
            return value == null || value == DBNull.Value ? 0 : Convert.ToDecimal(value, CultureInfo.InvariantCulture);
        }

        internal static long Id(object value)
        {
            // Null and DBNull give 0, which callers treat as "no record" or "no type".
            return value == null || value == DBNull.Value ? 0 : Convert.ToInt64(value);
        }

        #endregion
    }
}
