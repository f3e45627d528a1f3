/*
 * Adds, updates and reads drugs and compounds in rx_drug together with their compound detail,
 * ingredient rows and brand/generic links. Columns turns the fields that are set into column/value
 * pairs. Insert and Update add the audit columns and build their commands through DbValue. The
 * public Add and Update methods then replace the detail, the ingredients and the links by deleting
 * the drug's rows and inserting them again. Update first copies the stored row into
 * RX_Drug_History and records any retail price change before it overwrites the row. These steps
 * run one command at a time, and an exception is logged and rethrown with the earlier steps
 * already written.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace GARLADOR.BLL
{
    /// <summary>
    /// Drugs and compounds (rx_drug, with their compound detail in Rx_DrugCompoundDetail, the
    /// ingredients in Rx_DrugCmdDtlCost and brand/generic links in RX_GenDrugBrand): add,
    /// update, status change, get, the drug lists, price history and the inventory lists.
    /// Fields left null are not written.
    /// </summary>
    public class Drug
    {
        #region Fields

        /// <summary>
        /// Update and UpdateStatus write the row with this key. Insert replaces it with the new
        /// identity, or with 0 when no id comes back.
        /// </summary>
        public long RecordId;
        public string SearchDrugName;
        public string DrugImage;
        public string CreatedBy;
        /// <summary>
        /// Written to the Drug_Name column.
        /// </summary>
        public string DrugDescruption;
        /// <summary>
        /// Stored with its dashes removed. DrugPriceHistory and the NDC lookups compare against the
        /// stored value without dashes as well.
        /// </summary>
        public string NDCProductID;
        public string ExternalDrug;
        public string InterventionExceptionCode;
        /// <summary>
        /// Nullable, so it is written only when it has a value. This is unlike the string fields,
        /// where an empty string is still written.
        /// </summary>
        public int? zeromarkup;
        public string UnlistedCompound;
        public string IsFormulary;
        public string Inteven;
        public string Inteven1;
        public int? PriceForCash;
        public int? PriceForCash1;
        public int? PriceForODB;
        public int? PriceForODB1;
        public int? PriceForOther;
        public int? PriceForOther1;
        public string PriceForCash2;
        public string PriceForODB2;
        public string PriceForOther2;
        public string PkgSize;
        public string MedicareNo;
        public string MedicaidNo;
        public string UPC;
        public string ItemNO;
        public string SigInfo;
        public string UnitOfMeasure;
        public string ODBPrice;
        public string FedMecPrice;
        public string AcquisitionCost;
        public string UnitCost;
        public string DrugAWP;
        /// <summary>
        /// Parsed by DbValue.Dec, which drops "$" and commas, so "$1,234.50" is stored as 1234.50.
        /// On Update, a non-null value is also compared with the stored price to record the change.
        /// </summary>
        public string RetailCashPrice;
        public string RetailCashPrice30;
        public string RetailCashPrice60;
        public string RetailCashPrice90;
        public string RetailCashPrice120;
        public string PriceCode;
        public string LexiDrugId;
        public string LexiGenProductId;
        /// <summary>
        /// Written as text. The inventory lists convert Qty_In_Hand to decimal(18,3), so they need
        /// numeric text here.
        /// </summary>
        public string CurrentQtyOnHand;
        public string MinimumQtyOnHand;
        public string MaxQtyOnHand;
        public string DrugType;
        public int? DrugSupply;
        public string FSAType;
        public string ControlClass;
        public string Manufacturer;
        public string RefillsExpireIn;
        /// <summary>
        /// Parsed with the current culture. Text that cannot be parsed stores NULL in Lot_Exp_Date.
        /// </summary>
        public string Barcode;
        public string LotExpDate;
        public string Lot;
        public string TherapeuticClass;
        public string GenericDrug;
        public string CompoundDrug;
        public string ActiveDrug;
        public int? PrintEducMsg;
        public string B_Drug;
        public string Remark;
        public string SideEffect;
        public string MonographImage;
        public string DrugDosageForm;
        public string DrugStrength;
        public string DrugRoute;
        public string Coating;
        public string Schedule;
        public string PotUnitCode;
        public int? DrugUpdate;
        public int? PriceUpdate;
        public string QuickSearchDrug;
        public string DrugShape;
        public string DrugColour;
        public string DrugBColour;
        public string DrugImprint;
        public string DrugBackID;
        /// <summary>
        /// Written as an int. When it is null, Insert writes Active. Status 2 hides the drug from
        /// every list, and a NULL is treated as 1.
        /// </summary>
        public string Status;
        public string ProductIDQualifier;
        public string AbbreviatedIngredient;
        /// <summary>
        /// Only "1" after trimming stores IsFormula true, and any other non-null text stores false.
        /// IsFormula separates the compound lists from the drug lists.
        /// </summary>
        public string isFormulaDrug;
        public string FormulaName;
        public string ParentDrugID;
        public string NYDVSCode;

        // Compound detail (kept in Rx_DrugCompoundDetail).
        public string CompoundType;
        /// <summary>
        /// The compound detail fields are read only from the detail object passed to the Add and
        /// Update methods, and never from the drug being written.
        /// </summary>
        public string DosageDesriptionCode;
        public string DispenseUnit;
        public string RoutOfAdmin;
        public string CompoundTime;
        public string ChargePerMinute;
        public string SubTotal;
        public string MarkUp;
        public string TotalMinute;
        public string TotalMixtureCost;

        /// <summary>The drugs linked by hand as this drug's brands or generics (null slots are skipped).</summary>
        public GARLADOR.BLL.GenericDrug[] genericdrug;

        #endregion

        /// <summary>
        /// Ends with the where clause on Status, so each formula and filter added after it has to
        /// begin with "and". Drug_Type '1' shows as Rx, '2' as OTC, and anything else is left
        /// blank.
        /// </summary>
        const string ListColumns = "select convert(bit,0) as 'Select', D.RecordID as 'RecordId', isnull(D.Drug_Name,'') as 'Drug Name', isnull(D.NDC_ProductID,'') as 'NDC', "
            + "D.Pkg_Size as 'Pkg Size', D.Drug_AWP as 'AWP', D.Acquisition_Cost, isnull(D.Qty_In_Hand,'0') as 'QOH', isnull(D.Manufacturer,'') as 'Manufacturer', "
            + "case isnull(D.Drug_Type,'0') when '1' then 'Rx' when '2' then 'OTC' else '' end as 'DrugType', "
            + "case when isnull(D.Generic_Drug,'0') = '1' then 'Y' else 'N' end as 'Generic', "
            + "case when isnull(D.Active_Drug,0) = 1 then 'Y' else 'N' end as 'Status', convert(bit,0) as 'ChangeActiveStatus', "
            + "isnull(D.Product_ID_Qualifier,0) as 'Product ID Qualifier' from rx_drug D where isnull(D.Status,1) <> 2 ";

        #region Columns

        /// <summary>
        /// A pair is added only when given, so a null field leaves its column out of both the
        /// insert and the update, and an update then keeps the stored value. A given empty string
        /// is still written: as "" through Text, or as NULL through Int or Dec. For example,
        /// PkgSize null leaves Pkg_Size alone, while PkgSize "" sets it to NULL.
        /// </summary>
        static void Put(List<object> columns, string column, object value, bool given)
        {
            if (given)
            {
                columns.Add(column);
                columns.Add(value);
            }
        }

        static void PutText(List<object> columns, string column, string value)
        {
            Put(columns, column, DbValue.Text(value), value != null);
        }

        static void PutInt(List<object> columns, string column, string value)
        {
            Put(columns, column, DbValue.Int(value), value != null);
        }

        static void PutDec(List<object> columns, string column, string value)
        {
            Put(columns, column, DbValue.Dec(value), value != null);
        }

        /// <summary>
        /// For the int? fields, presence is decided by HasValue, because there is no text to test
        /// for null.
        /// </summary>
        static void PutNumber(List<object> columns, string column, int? value)
        {
            Put(columns, column, value, value.HasValue);
        }

        /// <summary>The rx_drug columns of the fields that are set.</summary>
        static object[] Columns(Drug d)
        {
            // The order of the pairs decides the parameter names @p0, @p1, and so on, that DbValue
            // builds.
            List<object> c = new List<object>();
            PutText(c, "Drug_Name", d.DrugDescruption);
            // The null test comes first so that a missing NDC stays null and its column is left
            // out.
            PutText(c, "NDC_ProductID", d.NDCProductID == null ? null : d.NDCProductID.Replace("-", ""));
            PutText(c, "DrugImage", d.DrugImage);
            PutText(c, "externaldrug", d.ExternalDrug);
            PutText(c, "InterventionExceptionCode", d.InterventionExceptionCode);
            PutNumber(c, "ZeroMarkup", d.zeromarkup);
            PutText(c, "UnlistedCompound", d.UnlistedCompound);
            PutInt(c, "IsFormulary", d.IsFormulary);
            PutText(c, "Inteven", d.Inteven);
            PutText(c, "Inteven1", d.Inteven1);
            PutNumber(c, "PriceForCash", d.PriceForCash);
            PutNumber(c, "PriceForCash1", d.PriceForCash1);
            PutNumber(c, "PriceForODB", d.PriceForODB);
            PutNumber(c, "PriceForODB1", d.PriceForODB1);
            PutNumber(c, "PriceForOther", d.PriceForOther);
            PutNumber(c, "PriceForOther1", d.PriceForOther1);
            PutText(c, "PriceForCash2", d.PriceForCash2);
            PutText(c, "PriceForODB2", d.PriceForODB2);
            PutText(c, "PriceForOther2", d.PriceForOther2);
            PutDec(c, "Pkg_Size", d.PkgSize);
            PutText(c, "MedicareNo", d.MedicareNo);
            PutText(c, "MedicaidNo", d.MedicaidNo);
            PutText(c, "upc", d.UPC);
            PutText(c, "McKessonItemNo", d.ItemNO);
            PutText(c, "SigInfo", d.SigInfo);
            PutInt(c, "Unit_Of_Measure", d.UnitOfMeasure);
            PutDec(c, "Direct_Price", d.ODBPrice);
            PutDec(c, "Fed_Mec_Price", d.FedMecPrice);
            PutDec(c, "Acquisition_Cost", d.AcquisitionCost);
            PutDec(c, "UnitCost", d.UnitCost);
            PutDec(c, "Drug_AWP", d.DrugAWP);
            PutDec(c, "RetailCashPrice", d.RetailCashPrice);
            PutText(c, "RetailCashPrice30", d.RetailCashPrice30);
            PutText(c, "RetailCashPrice60", d.RetailCashPrice60);
            PutText(c, "RetailCashPrice90", d.RetailCashPrice90);
            PutText(c, "RetailCashPrice120", d.RetailCashPrice120);
            PutText(c, "Price_Code", d.PriceCode);
            PutText(c, "Lexi_Drug_ID", d.LexiDrugId);
            PutInt(c, "Lexi_Genproduct_ID", d.LexiGenProductId);
            PutText(c, "Qty_In_Hand", d.CurrentQtyOnHand);
            PutDec(c, "Min_Qty_On_Hand", d.MinimumQtyOnHand);
            PutDec(c, "MaxQtyOnHand", d.MaxQtyOnHand);
            PutText(c, "Drug_Type", d.DrugType);
            PutNumber(c, "SupplyItem", d.DrugSupply);
            PutInt(c, "fsatype", d.FSAType);
            PutInt(c, "Control_Class", d.ControlClass);
            PutText(c, "Manufacturer", d.Manufacturer);
            PutText(c, "Refills_Expire_In", d.RefillsExpireIn);
            PutText(c, "Barcode", d.Barcode);
            // A LotExpDate that is given but cannot be parsed writes NULL instead of leaving the
            // column out.
            Put(c, "Lot_Exp_Date", DbValue.Date(d.LotExpDate), d.LotExpDate != null);
            PutText(c, "Lot", d.Lot);
            PutText(c, "TherapeuticClass", d.TherapeuticClass);
            PutText(c, "Generic_Drug", d.GenericDrug);
            PutText(c, "Compound_Drug", d.CompoundDrug);
            PutInt(c, "Active_Drug", d.ActiveDrug);
            PutNumber(c, "PrintEduMsg", d.PrintEducMsg);
            PutInt(c, "340B_Drug", d.B_Drug);
            PutText(c, "Remark", d.Remark);
            PutText(c, "SideEffect", d.SideEffect);
            PutText(c, "MonographImage", d.MonographImage);
            PutText(c, "DrugDosageForm", d.DrugDosageForm);
            PutText(c, "DrugStrength", d.DrugStrength);
            PutText(c, "DrugRoute", d.DrugRoute);
            PutText(c, "Coating", d.Coating);
            PutText(c, "Schedule", d.Schedule);
            PutText(c, "PotUnitCode", d.PotUnitCode);
            PutNumber(c, "DrugUpdate", d.DrugUpdate);
            PutNumber(c, "PriceUpdate", d.PriceUpdate);
            PutText(c, "QuickSearchdrug", d.QuickSearchDrug);
            PutText(c, "DrugShape", d.DrugShape);
            PutText(c, "DrugColour", d.DrugColour);
            PutText(c, "DrugBColor", d.DrugBColour);
            PutText(c, "DrugImprint", d.DrugImprint);
            PutText(c, "BackID", d.DrugBackID);
            PutInt(c, "Status", d.Status);
            PutInt(c, "Product_ID_Qualifier", d.ProductIDQualifier);
            PutText(c, "AbbreviatedIngredient", d.AbbreviatedIngredient);
            // Written as a bool rather than as text or an int.
            Put(c, "IsFormula", (d.isFormulaDrug ?? "").Trim() == "1", d.isFormulaDrug != null);
            PutText(c, "FormulaName", d.FormulaName);
            PutInt(c, "ParentDrugID", d.ParentDrugID);
            PutText(c, "NY_DVS_Code", d.NYDVSCode);
            return c.ToArray();
        }

        #endregion

        #region Add / Update

        /// <summary>
        /// Adds CreatedBy, Created_Date from the local clock, and an Active status when Status is
        /// null. A given Status is already among the columns, so this test keeps the column from
        /// being listed twice in the insert.
        /// </summary>
        long Insert(Drug d)
        {
            List<object> c = new List<object>(Columns(d));
            c.Add("CreatedBy"); c.Add(DbValue.Int(d.CreatedBy));
            c.Add("Created_Date"); c.Add(DateTime.Now);
            if (d.Status == null)
            {
                c.Add("Status"); c.Add((int)Utils.Status.Active);
            }
            // The same id is returned and also kept in RecordId, which the Add methods use for the
            // detail, ingredient and link rows.
            d.RecordId = DbValue.InsertID(DbValue.Insert("rx_drug", c.ToArray()));
            return d.RecordId;
        }

        /// <summary>
        /// The order matters. The history row copies the stored values before they change, and
        /// RetailPriceChange has to read the old price before the update overwrites it. Running
        /// either step after the update would record the new values as old.
        /// </summary>
        void Update(Drug d)
        {
            SqlCommand history = new SqlCommand("insert into RX_Drug_History (recordid, Drug_Name, NDC_ProductID, DrugDosageForm, DrugStrength, DrugRoute, DrugShape, DrugColour, DrugImprint, "
                + "Pkg_Size, Acquisition_Cost, Drug_AWP, RetailPrice, Manufacturer, Generic_Drug, Control_Class, Status, createdBy, Created_Date, Modified_Date, ModifiedBy) "
                + "select RecordID, Drug_Name, NDC_ProductID, DrugDosageForm, DrugStrength, DrugRoute, DrugShape, DrugColour, DrugImprint, "
                + "Pkg_Size, Acquisition_Cost, Drug_AWP, RetailPrice, Manufacturer, Generic_Drug, Control_Class, Status, CreatedBy, Created_Date, Modified_Date, ModifiedBy from rx_drug where RecordID = @RecordID");
            history.Parameters.AddWithValue("@RecordID", d.RecordId);
            DB.SetData(history);

            // Runs only when a retail price is given, because a null field leaves the stored price
            // unchanged.
            if (d.RetailCashPrice != null)
            {
                RetailPriceChange("RecordID", d.RecordId, DbValue.Dec(d.RetailCashPrice));
            }

            List<object> c = new List<object>(Columns(d));
            // ModifiedBy comes from UserRID, while the price-change rows use UserId.
            c.Add("ModifiedBy"); c.Add(DbValue.Int(GlobalData.GlobalVariables.UserRID));
            c.Add("Modified_Date"); c.Add(DateTime.Now);
            DB.SetData(DbValue.Update("rx_drug", "RecordID", d.RecordId, c.ToArray()));
        }

        /// <summary>
        /// Keeps for Retail Price Change History (Rx_InsertRetailPrice) the old and new retail cash
        /// price of the drugs whose keyColumn holds key, where price (a decimal or DBNull) differs
        /// from theirs; called before the price is written.
        /// </summary>
        public static void RetailPriceChange(string keyColumn, object key, object price)
        {
            // The key column name is joined into the SQL text. Every drug with a matching key is
            // checked, so a key column other than RecordID can cover several rows.
            SqlCommand drugs = new SqlCommand("select RecordID, Drug_Name, NDC_ProductID, RetailCashPrice from rx_drug where " + keyColumn + " = @Key");
            drugs.Parameters.AddWithValue("@Key", key);
            foreach (DataRow drug in DB.GetData(drugs).Rows)
            {
                // Both sides are compared as boxed decimals or DBNull, so 10 and 10.00 count as
                // equal and two NULLs count as equal. For example, stored 10.00 with new "10"
                // records nothing, while new "10.5" records OldPrice "10.00" and NewPrice "10.50".
                // A NULL side is formatted as an empty string.
                object old = drug["RetailCashPrice"] == DBNull.Value ? DBNull.Value : (object)Convert.ToDecimal(drug["RetailCashPrice"]);
                if (!Equals(old, price))
                {
                    DB.SetData(DbValue.Insert("Rx_InsertRetailPrice", "CreatedBy", GlobalData.GlobalVariables.UserId, "Drug_Name", drug["Drug_Name"], "drugid", drug["RecordID"],
                        "ModifiedDate", DateTime.Now, "NDC", drug["NDC_ProductID"], "NewPrice", string.Format("{0:0.00}", price), "OldPrice", string.Format("{0:0.00}", old)));
                }
            }
        }

        /// <summary>Keeps the compound detail of the drug (one row a drug).</summary>
        static void SaveCompoundDetail(long drugID, Drug detail)
        {
            // A null detail leaves the stored detail as it is, because the delete below is skipped
            // too.
            if (detail == null)
            {
                return;
            }
            // The delete before the insert keeps a single detail row for each drug.
            SqlCommand delete = new SqlCommand("delete from Rx_DrugCompoundDetail where DrugID = @DrugID");
            delete.Parameters.AddWithValue("@DrugID", drugID);
            DB.SetData(delete);
            DB.SetData(DbValue.Insert("Rx_DrugCompoundDetail", "DrugID", drugID, "CompoundType", DbValue.Text(detail.CompoundType),
                "Dos_fr_des_code", DbValue.Text(detail.DosageDesriptionCode), "Dis_unit_form", DbValue.Text(detail.DispenseUnit),
                "Route_admin", DbValue.Text(detail.RoutOfAdmin), "CompoundTime", DbValue.Text(detail.CompoundTime),
                "ChargePerMinute", DbValue.Text(detail.ChargePerMinute), "SubTotal", DbValue.Text(detail.SubTotal),
                "MarkUp", DbValue.Text(detail.MarkUp), "TotalMinute", DbValue.Text(detail.TotalMinute),
                "TotalMixtureCost", DbValue.Text(detail.TotalMixtureCost)));
        }

        /// <summary>
        /// Lets the parallel arrays differ in length. A missing position reads as null, which Text,
        /// Dec and Date turn into DBNull.
        /// </summary>
        static string At(string[] values, int i)
        {
            return values != null && i < values.Length ? values[i] : null;
        }

        static void DeleteIngredients(long drugID)
        {
            SqlCommand delete = new SqlCommand("delete from Rx_DrugCmdDtlCost where refrecordid = @DrugID");
            delete.Parameters.AddWithValue("@DrugID", drugID);
            DB.SetData(delete);
        }

        /// <summary>The ingredients of the drug screen: drug, unit cost, subtotal, quantity and base.</summary>
        static void SaveIngredients(long drugID, string[] compCode, string[] compUnitCost, string[] compSubTotal, string[] compBaseType, string[] compQty)
        {
            // The delete runs even when compCode is null, so a null or empty list clears every
            // ingredient of the drug.
            DeleteIngredients(drugID);
            for (int i = 0; compCode != null && i < compCode.Length; i++)
            {
                // Skips rows whose drug id is blank, not numeric or not positive. Reading the
                // other arrays by the same i keeps each value paired with its own row.
                if (DbValue.ID(compCode[i]) <= 0)
                {
                    continue;
                }
                DB.SetData(DbValue.Insert("Rx_DrugCmdDtlCost", "refrecordid", drugID, "DrugID", DbValue.ID(compCode[i]),
                    "UnitCost", DbValue.Dec(At(compUnitCost, i)), "SubTotal", DbValue.Dec(At(compSubTotal, i)),
                    "Quantity", DbValue.Dec(At(compQty, i)), "BaseType", DbValue.Text(At(compBaseType, i)),
                    "Status", (int)Utils.Status.Active, "CreatedDate", DateTime.Now));
            }
        }

        /// <summary>The ingredients of the compound screen: drug, AWP, cost, lot, qualifier, quantity, basis of cost and modifier.</summary>
        static void SaveCompoundIngredients(long drugID, string[] DrugId, string[] AWP, string[] AcqCost, string[] LotNo, string[] LotExpDate,
            string[] DPQualifierId, string[] Quan, string[] CmpBasisCost, string[] ModifierCode)
        {
            DeleteIngredients(drugID);
            for (int i = 0; DrugId != null && i < DrugId.Length; i++)
            {
                if (DbValue.ID(DrugId[i]) <= 0)
                {
                    continue;
                }
                // The count is the number of comma-separated parts. "A,B" gives 2, "" or spaces
                // give 0, and "A," gives 2 because Split also counts the empty part.
                string modifiers = At(ModifierCode, i) ?? "";
                DB.SetData(DbValue.Insert("Rx_DrugCmdDtlCost", "refrecordid", drugID, "DrugID", DbValue.ID(DrugId[i]),
                    "AWP", DbValue.Dec(At(AWP, i)), "Cost", DbValue.Dec(At(AcqCost, i)), "LotNo", DbValue.Text(At(LotNo, i)),
                    "LotExpDate", DbValue.Date(At(LotExpDate, i)), "ProductIDQualif", DbValue.Text(At(DPQualifierId, i)),
                    "Quantity", DbValue.Dec(At(Quan, i)), "BasisOfCost", DbValue.Int(At(CmpBasisCost, i)),
                    "ModifierCode", DbValue.Text(modifiers), "ModifierCodeCount", modifiers.Trim() == "" ? 0 : modifiers.Split(',').Length,
                    "Status", (int)Utils.Status.Active, "CreatedDate", DateTime.Now));
            }
        }

        /// <summary>The brand/generic drugs linked by hand to the drug.</summary>
        static void SaveGenericLinks(long drugID, Drug links)
        {
            // A null links object or array keeps the stored links. An empty array deletes them
            // all.
            if (links == null || links.genericdrug == null)
            {
                return;
            }
            SqlCommand delete = new SqlCommand("delete from RX_GenDrugBrand where refrecordid = @DrugID");
            delete.Parameters.AddWithValue("@DrugID", drugID);
            DB.SetData(delete);
            foreach (GARLADOR.BLL.GenericDrug link in links.genericdrug)
            {
                // Null slots and links without a positive GenericDrugID are skipped.
                if (link != null && DbValue.ID(link.GenericDrugID) > 0)
                {
                    SqlCommand insert = new SqlCommand("insert into RX_GenDrugBrand (Drugid, refrecordid) values (@Drugid, @DrugID)");
                    insert.Parameters.AddWithValue("@Drugid", DbValue.ID(link.GenericDrugID));
                    insert.Parameters.AddWithValue("@DrugID", drugID);
                    DB.SetData(insert);
                }
            }
        }

        /// <summary>Adds the drug of the drug screen with its compound detail, ingredients and links; iDrugId takes the new id.</summary>
        public string AddDrugDetail(Drug _object, Drug compoundDetail, string[] compCode, string[] compMonographFilePath, string[] compUnitCost,
            string[] compSubTotal, string[] compPercentage, string[] compPotUnitCode, string[] compBaseType, string[] compQty, string[] compButtonPress,
            string[] compEmergency, Drug genericLinks, ref string iDrugId)
        {
            try
            {
                // The drug row is inserted first, and its new id ties the detail, the ingredients
                // and the links to it.
                long id = Insert(_object);
                SaveCompoundDetail(id, compoundDetail);
                SaveIngredients(id, compCode, compUnitCost, compSubTotal, compBaseType, compQty);
                SaveGenericLinks(id, genericLinks);
                // iDrugId is set only after every step has succeeded. On an exception it keeps the
                // caller's value.
                iDrugId = id.ToString();
                return Utils.Result.Success.ToString();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Drug", "AddDrugDetail", ex.Message, ex);
                throw;
            }
        }

        /// <summary>Writes the drug of RecordId with its compound detail, ingredients and links.</summary>
        public string UpdateDrugDescription(Drug _object, Drug compoundDetail, string[] compCode, string[] compMonographFilePath, string[] compUnitCost,
            string[] compSubTotal, string[] compPercentage, string[] compPotUnitCode, string[] compBaseType, string[] compQty, string[] compButtonPress,
            string[] compEmergency, Drug genericLinks)
        {
            try
            {
                // Update has to run first, because its history row and price check depend on the
                // row before these changes.
                Update(_object);
                SaveCompoundDetail(_object.RecordId, compoundDetail);
                SaveIngredients(_object.RecordId, compCode, compUnitCost, compSubTotal, compBaseType, compQty);
                SaveGenericLinks(_object.RecordId, genericLinks);
                return Utils.Result.Success.ToString();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Drug", "UpdateDrugDescription", ex.Message, ex);
                throw;
            }
        }

        /// <summary>Adds the compound of the compound screen with its detail and ingredients; iDrugId takes the new id.</summary>
        public string AddDrugCompoundDetail(Drug _object, Drug drugdetail, string[] DrugId, string[] Qty, string[] AWP, string[] AcqCost, string[] LotNo,
            string[] LotExpDate, string[] DPQualifierId, string[] Quan, string[] CmpBasisCost, string[] ModifierCode, out string iDrugId)
        {
            try
            {
                long id = Insert(_object);
                SaveCompoundDetail(id, drugdetail);
                // Uses the compound screen's arrays, which are saved with AWP, cost, lot,
                // qualifier and modifier columns instead of unit cost and base.
                SaveCompoundIngredients(id, DrugId, AWP, AcqCost, LotNo, LotExpDate, DPQualifierId, Quan, CmpBasisCost, ModifierCode);
                iDrugId = id.ToString();
                return Utils.Result.Success.ToString();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Drug", "AddDrugCompoundDetail", ex.Message, ex);
                throw;
            }
        }

        /// <summary>Writes the compound of RecordId with its detail and ingredients.</summary>
        public string UpdateDrugCompoundDescription(Drug _object, Drug drugdetail, string[] DrugId, string[] Qty, string[] AWP, string[] AcqCost,
            string[] LotNo, string[] LotExpDate, string[] DPQualifierId, string[] Quan, string[] CmpBasisCost, string[] ModifierCode)
        {
            try
            {
                Update(_object);
                SaveCompoundDetail(_object.RecordId, drugdetail);
                SaveCompoundIngredients(_object.RecordId, DrugId, AWP, AcqCost, LotNo, LotExpDate, DPQualifierId, Quan, CmpBasisCost, ModifierCode);
                return Utils.Result.Success.ToString();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Drug", "UpdateDrugCompoundDescription", ex.Message, ex);
                throw;
            }
        }

        /// <summary>Sets the status of the drug of RecordId (2 deletes it from the lists); Success when written.</summary>
        public string UpdateStatus(Drug _object)
        {
            try
            {
                // Writes only Status and the audit columns. Text that cannot be parsed stores
                // NULL, which the lists treat as 1, so the drug stays visible.
                DB.SetData(DbValue.Update("rx_drug", "RecordID", _object.RecordId, "Status", DbValue.Int(_object.Status),
                    "ModifiedBy", DbValue.Int(GlobalData.GlobalVariables.UserRID), "Modified_Date", DateTime.Now));
                return Utils.Result.Success.ToString();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Drug", "UpdateStatus", ex.Message, ex);
                // Unlike the Add and Update methods, this returns the exception's message instead
                // of rethrowing it, so any text other than Success means failure.
                return ex.Message;
            }
        }

        /// <summary>
        /// Records a price of the drug in Rx_DrugPriceHistory when it differs from the last one
        /// recorded; DrugID "0" (a vendor price file) records it for each drug of the NDC (a blank
        /// or unknown drug records nothing).
        /// </summary>
        public bool DrugPriceHistory(string DrugID, string NDC, string AcqCost, string AWP, string UserID, string Source)
        {
            try
            {
                // A DrugID that is blank, not numeric or not positive means the price came from a
                // vendor file and is spread to each drug that has the NDC.
                long id = DbValue.ID(DrugID);
                if (id <= 0)
                {
                    // The "@NDC <> ''" test makes a blank NDC match no drug, so the method returns
                    // false without writing anything.
                    SqlCommand byNdc = new SqlCommand("select RecordID from rx_drug where replace(NDC_ProductID,'-','') = @NDC and @NDC <> ''");
                    byNdc.Parameters.AddWithValue("@NDC", (NDC ?? "").Replace("-", "").Trim());
                    bool recorded = false;
                    foreach (DataRow drug in DB.GetData(byNdc).Rows)
                    {
                        // The call recurses with each drug's own positive id, so it never fans out
                        // again. The non-short-circuit | makes every drug get its call. With ||
                        // the loop would stop recording once one call had returned true. The
                        // result is true when any drug recorded its price or already had it.
                        recorded = DrugPriceHistory(drug["RecordID"].ToString(), NDC, AcqCost, AWP, UserID, Source) | recorded;
                    }
                    return recorded;
                }
                // Only the latest history row, the one with the highest RecordID, is compared.
                SqlCommand last = new SqlCommand("select top 1 AcqCost, AWP from Rx_DrugPriceHistory where DrugID = @DrugID order by RecordID desc");
                last.Parameters.AddWithValue("@DrugID", id);
                DataTable dt = DB.GetData(last);
                object cost = DbValue.Dec(AcqCost);
                object awp = DbValue.Dec(AWP);
                // Both costs have to match for nothing to be written. For example, a last row of
                // 5.00/6.00 with new "5"/"6" returns true without inserting.
                if (dt.Rows.Count > 0 && Equals(dt.Rows[0]["AcqCost"] == DBNull.Value ? DBNull.Value : (object)Convert.ToDecimal(dt.Rows[0]["AcqCost"]), cost)
                    && Equals(dt.Rows[0]["AWP"] == DBNull.Value ? DBNull.Value : (object)Convert.ToDecimal(dt.Rows[0]["AWP"]), awp))
                {
                    return true;
                }
                // Returns DB.SetData's result for the insert. Both costs go through DbValue.Dec,
                // so text that cannot be parsed is stored as NULL.
                return DB.SetData(DbValue.Insert("Rx_DrugPriceHistory", "DrugID", id, "NDC", DbValue.Text((NDC ?? "").Replace("-", "")), "AcqCost", cost,
                    "AWP", awp, "CreatedBy", DbValue.Int(UserID), "CreatedDate", DateTime.Now, "Source", DbValue.Text(Source)));
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Drug", "DrugPriceHistory", ex.Message, ex);
                return false;
            }
        }

        #endregion

        #region Get

        /// <summary>The drug's rx_drug row.</summary>
        public DataTable GetID(long RecordID)
        {
            SqlCommand command = new SqlCommand("select * from rx_drug where RecordID = @RecordID");
            command.Parameters.AddWithValue("@RecordID", RecordID);
            return DB.GetData(command);
        }

        /// <summary>A drug waiting in the import table (Temp_RX_Drug).</summary>
        public DataTable GetTempDrug(string RecordID)
        {
            // A RecordID that is not numeric becomes 0.
            SqlCommand command = new SqlCommand("select * from Temp_RX_Drug where RecordId = @RecordID");
            command.Parameters.AddWithValue("@RecordID", DbValue.ID(RecordID));
            return DB.GetData(command);
        }

        /// <summary>
        /// The drug's brands/generics: the ones linked by hand (IsManual 1) and the active drugs
        /// of the same generic product, strength and unit (IsManual 0).
        /// </summary>
        public DataTable GetGenDrugBrand(long RecordID)
        {
            // The first part lists the links made by hand. The second part finds active, not
            // deleted drugs with the same Lexi generic product, strength (NULL read as empty) and
            // unit. It skips the drug itself and any drug already linked by hand, so none appears
            // twice. A drug without a generic product id gets only its manual links.
            SqlCommand command = new SqlCommand("select '1' as 'IsManual', d.RecordID as 'GenDrugID', g.refrecordid as 'GenericDrugRecordId', isnull(d.Drug_Name,'') as 'Drug Name', "
                + "isnull(d.NDC_ProductID,'') as 'NDC', case when isnull(d.Active_Drug,0) = 1 then 'Y' else 'N' end as 'Active' "
                + "from RX_GenDrugBrand g inner join rx_drug d on d.RecordID = g.Drugid where g.refrecordid = @RecordID "
                + "union all select '0', d.RecordID, s.RecordID, isnull(d.Drug_Name,''), isnull(d.NDC_ProductID,''), case when isnull(d.Active_Drug,0) = 1 then 'Y' else 'N' end "
                + "from rx_drug s inner join rx_drug d on d.Lexi_Genproduct_ID = s.Lexi_Genproduct_ID and isnull(d.DrugStrength,'') = isnull(s.DrugStrength,'') "
                + "and isnull(d.Unit_Of_Measure,0) = isnull(s.Unit_Of_Measure,0) and d.RecordID <> s.RecordID and isnull(d.Status,1) <> 2 "
                + "where s.RecordID = @RecordID and isnull(s.Lexi_Genproduct_ID,0) <> 0 "
                + "and d.RecordID not in (select Drugid from RX_GenDrugBrand where refrecordid = @RecordID)");
            command.Parameters.AddWithValue("@RecordID", RecordID);
            return DbValue.Numbered(DB.GetData(command));
        }

        /// <summary>The active documents kept for the drug (Rx_PatientDocument).</summary>
        public DataTable GetDocInfo(string DrugID)
        {
            // A DrugID that is not numeric becomes 0.
            SqlCommand command = new SqlCommand("select RecordID, FileName, FileDesc, CreatedDate from Rx_PatientDocument where Drugid = @DrugID and active = 1 order by RecordID");
            command.Parameters.AddWithValue("@DrugID", DbValue.ID(DrugID));
            return DB.GetData(command);
        }

        /// <summary>The drug's compound detail.</summary>
        public DataTable SearchDrugCompDetail(long RecordID)
        {
            SqlCommand command = new SqlCommand("select * from Rx_DrugCompoundDetail where DrugID = @DrugID");
            command.Parameters.AddWithValue("@DrugID", RecordID);
            return DB.GetData(command);
        }

        /// <summary>
        /// The compound's ingredients with their drug, quantity and costs, numbered in SNo. Each
        /// value comes as text, as the drug screens build the ingredient they add to this table.
        /// </summary>
        public DataTable SearchDrugCompDetailCost(long RecordID)
        {
            // DIN repeats the NDC. The qualifier is joined by turning the rx_master id into text,
            // because ProductIDQualif is stored as text.
            SqlCommand command = new SqlCommand("select c.RecordID, c.DrugID, isnull(d.Drug_Name,'') as 'DrugName', isnull(d.NDC_ProductID,'') as 'NDC', "
                + "isnull(d.NDC_ProductID,'') as 'DIN', isnull(d.DrugDosageForm,'') as 'DrugDosageForm', isnull(d.DrugStrength,'') as 'DrugStrength', "
                + "d.Pkg_Size as 'Pack', c.Quantity as 'Qty', c.UnitCost, c.SubTotal, isnull(c.BaseType,'') as 'Base', c.AWP, c.Cost as 'AcqCost', "
                + "isnull(c.LotNo,'') as 'LotNo', convert(varchar(10), c.LotExpDate, 101) as 'LotExpDate', isnull(c.ProductIDQualif,'') as 'DPQualifierId', "
                + "isnull(q.Code,'') as 'DPQualifier', isnull(c.ModifierCode,'') as 'ModifierCode', c.BasisOfCost as 'CmpBasisCost', isnull(b.Code,'') as 'BasisOfCost', "
                + "case when isnull(d.Active_Drug,0) = 1 then 'Y' else 'N' end as 'Active' "
                + "from Rx_DrugCmdDtlCost c left join rx_drug d on d.RecordID = c.DrugID left join rx_master b on b.RecordID = c.BasisOfCost "
                + "left join rx_master q on convert(varchar(20), q.RecordID) = c.ProductIDQualif where c.refrecordid = @DrugID order by c.RecordID");
            command.Parameters.AddWithValue("@DrugID", RecordID);
            DataTable dt = DB.GetData(command);
            // Clone copies only the schema, into a table that is still empty, so the column types
            // can still be changed to string. The rows added next then carry their numbers and
            // dates as text, and NULLs stay DBNull.
            DataTable text = dt.Clone();
            foreach (DataColumn column in text.Columns)
            {
                column.DataType = typeof(string);
            }
            foreach (DataRow row in dt.Rows)
            {
                text.Rows.Add(row.ItemArray);
            }
            return DbValue.Numbered(text);
        }

        #endregion

        #region Lists

        /// <summary>The drug list with the caller's conditions (" and ...", maybe an order by).</summary>
        static DataTable List(string formula, string strFilter)
        {
            // The formula and the caller's filter go after the where clause of ListColumns as they
            // are, so the filter must start with "and". If the filter contains "order by" in any
            // case, the name order is not added, so the caller's order by must come last.
            string filter = strFilter ?? "";
            string sql = ListColumns + formula + " " + filter;
            if (filter.ToLower().IndexOf("order by") < 0)
            {
                sql += " order by D.Drug_Name";
            }
            return DbValue.Numbered(DB.GetData(sql));
        }

        /// <summary>
        /// isnull makes a NULL IsFormula count as a plain drug, never as a compound.
        /// </summary>
        const string NotCompound = " and isnull(D.IsFormula,0) = 0 ";
        const string Compound = " and isnull(D.IsFormula,0) = 1 ";

        /// <summary>The drugs (not compounds) meeting the caller's conditions.</summary>
        public DataTable ListAddedFilter(string strFilter)
        {
            // Only strFilter narrows the list here, on top of the plain-drug condition.
            return List(NotCompound, strFilter);
        }

        /// <summary>The drugs whose name, NDC, UPC or barcode the caller's conditions search.</summary>
        public DataTable SearchDrugByNameAddedFilters(string strDrugName, string strFilter)
        {
            return List(NotCompound, strFilter);
        }

        /// <summary>The drug the caller's conditions name by record id.</summary>
        public DataTable SearchDrugAddedFilter(string strDrugID, string strFilter)
        {
            return List(NotCompound, strFilter);
        }

        /// <summary>The compounds meeting the caller's conditions.</summary>
        public DataTable ListAddedCompoundFilter(string strFilter)
        {
            // Same as the drug lists, but limited to drugs whose IsFormula is 1.
            return List(Compound, strFilter);
        }

        public DataTable SearchDrugByCompoundFilters(string strDrugName, string strFilter)
        {
            return List(Compound, strFilter);
        }

        public DataTable SearchDrugCompoundFilter(string strDrugID, string strFilter)
        {
            return List(Compound, strFilter);
        }

        #endregion

        #region Inventory

        /// <summary>
        /// The drug's inventory entries of one kind (Purchased when none is named; a name with a
        /// dot, e.g. "Transfered.Data", is taken up to the dot), numbered in SNo: the inventory
        /// type's id (InventoryType) and name (InvType), and for a transfer the ids its screen
        /// reads (RefRecordID, DrugID), its side (To, From) and the other side's inventory type
        /// (TranferInvType).
        /// </summary>
        public DataTable SearchInventory(string DrugID, string Type = "Purchased")
        {
            // Keeps the part before the first dot and uses it as a LIKE prefix on Type. For
            // example, "Transfered.Data" gives "Transfered", which matches both sides of a
            // transfer. A null Type means Purchased.
            string type = (Type ?? "Purchased").Split('.')[0].Trim();
            bool transfer = type == "Transfered";
            // Transfers add the columns that their screen reads. TransferType is Type with its
            // "Transfered " prefix removed, and the self-join on RefRecordid gives the other
            // side's inventory type. QTY shows the credited quantity for purchases and the debited
            // quantity for everything else.
            SqlCommand command = new SqlCommand("select i.RecordID, " + (transfer ? "i.RefRecordid as 'RefRecordID', i.drugid as 'DrugID', " : "") + "convert(varchar(10), i.PurchaseDate, 101) as 'Dated', "
                + "isnull(d.Drug_Name, i.DrugName) as 'Drug Name', isnull(i.NDC_ProductID, d.NDC_ProductID) as 'NDC #', isnull(i.InvoiceNo,'') as 'Invoice No.', "
                + "i.Type, " + (transfer ? "replace(i.Type, 'Transfered ', '') as 'TransferType', " : "") + "isnull(t.InvType,'') as 'InvType', i.InventoryType as 'InventoryType', "
                + (transfer ? "r.InventoryType as 'TranferInvType', " : "")
                + "case when i.Type = 'Purchased' then i.QtyCredited else i.QtyDebited end as 'QTY', i.QtyCredited as 'QTY Credited', i.QtyDebited as 'QTY Debited', "
                + "isnull(d.Qty_In_Hand,'0') as 'QOH', i.AcqCost, isnull(i.VendorName,'') as 'Vendor', isnull(i.Remark,'') as 'Remark' "
                + "from rx_inventoryupdate i left join rx_drug d on d.RecordID = i.drugid left join rx_inventorytype t on t.RecordID = i.InventoryType left join rx_inventoryupdate r on r.recordid = i.RefRecordid "
                + "where i.drugid = @DrugID and i.Type like @Type + '%' order by i.PurchaseDate desc, i.RecordID desc");
            // A DrugID that is not numeric becomes 0 and matches no entry.
            command.Parameters.AddWithValue("@DrugID", DbValue.ID(DrugID));
            command.Parameters.AddWithValue("@Type", type);
            return DbValue.Numbered(DB.GetData(command));
        }

        /// <summary>Drugs of a control class (narcotic, C1 or C2, or not) by quantity on hand: 0 all, 1 above zero, 2 below zero, 3 zero.</summary>
        static DataTable ClassList(bool narcotic, string qty, long drugID)
        {
            // Narcotic means control class 2 or 3. The regular list takes every other class, and a
            // NULL class counts as 0.
            string sql = "select D.RecordID as 'RecordId', isnull(D.Control_Class,0) as 'Class', isnull(D.Drug_Name,'') as 'Drug Name', isnull(D.NDC_ProductID,'') as 'NDC', "
                + "isnull(D.Qty_In_Hand,'0') as 'QOH', isnull(D.Manufacturer,'') as 'Manufacturer' from rx_drug D where isnull(D.Status,1) <> 2 and "
                + (narcotic ? "isnull(D.Control_Class,0) in (2,3)" : "isnull(D.Control_Class,0) not in (2,3)");
            SqlCommand command = new SqlCommand();
            // A drugID of 0 or less lists every drug of the class.
            if (drugID > 0)
            {
                sql += " and D.RecordID = @DrugID";
                command.Parameters.AddWithValue("@DrugID", drugID);
            }
            // Any qty other than "1", "2" or "3" (including null, "" and "0") adds no quantity
            // condition. The three conditions convert Qty_In_Hand to decimal(18,3).
            switch ((qty ?? "0").Trim())
            {
                case "1": sql += " and convert(decimal(18,3), isnull(D.Qty_In_Hand,'0')) > 0"; break;
                case "2": sql += " and convert(decimal(18,3), isnull(D.Qty_In_Hand,'0')) < 0"; break;
                case "3": sql += " and convert(decimal(18,3), isnull(D.Qty_In_Hand,'0')) = 0"; break;
            }
            command.CommandText = sql + " order by D.Drug_Name";
            return DbValue.Numbered(DB.GetData(command));
        }

        public DataTable NarcoticDrugList(string qty)
        {
            return ClassList(true, qty, 0);
        }

        public DataTable NarcoticDrugNameList(string DrugID)
        {
            return ClassList(true, "0", DbValue.ID(DrugID));
        }

        public DataTable RegularDrugList(string qty)
        {
            return ClassList(false, qty, 0);
        }

        public DataTable RegularDrugNameList(string DrugID)
        {
            return ClassList(false, "0", DbValue.ID(DrugID));
        }

        /// <summary>
        /// Two tables: the drugs used by prescriptions filled in the period (with the quantity
        /// used) and the drugs whose quantity on hand is below their minimum; both limited to the
        /// drug ids listed (comma separated) when some are.
        /// </summary>
        public DataSet ReOrderInventoryReport(string FromDate, string ToDate, string DrugIDs)
        {
            List<string> ids = new List<string>();
            SqlCommand used = new SqlCommand();
            SqlCommand reorder = new SqlCommand();
            // Entries that are blank, not numeric or not positive are dropped. When none is left,
            // both tables cover every drug.
            foreach (string id in (DrugIDs ?? "").Split(','))
            {
                long value = DbValue.ID(id);
                if (value > 0)
                {
                    string name = "@d" + ids.Count;
                    ids.Add(name);
                    used.Parameters.AddWithValue(name, value);
                    // Each command gets its own parameter for each name, because one SqlParameter
                    // object cannot belong to two commands.
                    reorder.Parameters.AddWithValue(name, value);
                }
            }
            string only = ids.Count > 0 ? " and D.RecordID in (" + string.Join(",", ids.ToArray()) + ")" : "";
            used.CommandText = "select isnull(D.Drug_Name,'') as 'Drug Name', isnull(D.Control_Class,0) as 'Class', D.Pkg_Size as 'Pkg Size', "
                + "isnull(D.NDC_ProductID,'') as 'DIN', isnull(D.Qty_In_Hand,'0') as 'QOH', sum(isnull(P.QtyFilled,0)) as 'QtyUsed', D.Drug_AWP as 'AWP', "
                + "case when isnull(D.Generic_Drug,'0') = '1' then 'Y' else 'N' end as 'Generic' from rx_process P inner join rx_drug D on D.RecordID = P.drugid "
                + "where P.fill_date >= @From and P.fill_date < dateadd(day, 1, @To)" + only
                + " group by D.RecordID, D.Drug_Name, D.Control_Class, D.Pkg_Size, D.NDC_ProductID, D.Qty_In_Hand, D.Drug_AWP, D.Generic_Drug order by D.Drug_Name";
            // Here the dates go through DbValue.Date. Text that cannot be parsed becomes NULL, and
            // the fill_date comparisons then match nothing, which leaves the first table empty.
            used.Parameters.AddWithValue("@From", DbValue.Date(FromDate));
            used.Parameters.AddWithValue("@To", DbValue.Date(ToDate));
            // Takes only active drugs that are not deleted and whose numeric quantity on hand is
            // below their minimum. This second table does not depend on the dates.
            reorder.CommandText = "select isnull(D.Drug_Name,'') as 'Drug Name', isnull(D.Control_Class,0) as 'Class', D.Pkg_Size as 'Pkg Size', "
                + "isnull(D.NDC_ProductID,'') as 'NDC', isnull(D.Qty_In_Hand,'0') as 'QOH', isnull(D.Min_Qty_On_Hand,0) as 'MinQty', isnull(D.MaxQtyOnHand,0) as 'MaxQty', "
                + "D.Drug_AWP as 'AWP', case when isnull(D.Generic_Drug,'0') = '1' then 'Y' else 'N' end as 'Generic' from rx_drug D "
                + "where isnull(D.Status,1) <> 2 and isnull(D.Active_Drug,0) = 1 and convert(decimal(18,3), isnull(D.Qty_In_Hand,'0')) < isnull(D.Min_Qty_On_Hand,0)" + only
                + " order by D.Drug_Name";
            DataSet ds = new DataSet();
            // The order is fixed for the caller: Tables[0] holds the quantities used and Tables[1]
            // the drugs to reorder, each with its own SNo.
            ds.Tables.Add(DbValue.Numbered(DB.GetData(used)));
            ds.Tables.Add(DbValue.Numbered(DB.GetData(reorder)));
            return ds;
        }

        #endregion
    }
}
