/*
 * Holds one patient insurance plan as public fields that a form fills and passes to Add or Update.
 * Both methods write the same list of RX_InsurancePlan columns, which Columns builds. Add also
 * stamps the creator and stores the new row's id back in RecordID. Failures are logged and
 * returned as the Failed result rather than thrown. ListCombo reads the active plans back for a
 * selection box, naming each plan by the linked insurance's plan code when there is one.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace GARLADOR.BLL
{
    /// <summary>A patient's insurance plans (RX_InsurancePlan): add, update and the patient's plan combo.</summary>
    public class InsurancePlan
    {
        #region Fields

        /// <summary>
        /// Key of the RX_InsurancePlan row: Add sets it, and Update uses it to find the row to
        /// overwrite.
        /// </summary>
        public long RecordID;
        public string PatientID = "";
        public string PName = "";
        /// <summary>
        /// Written as an integer and matched against rx_insurance.RecordID in ListCombo, which
        /// takes the plan code shown in the combo from that row.
        /// </summary>
        public string Plan_ID = "";
        public string PlanCode = "";
        public string PlanName = "";
        public string Primaryplan = "";
        public string BIN = "";
        public string PCH = "";
        public string Cardholder_Name = "";
        public string CarHolderName = "";
        public string CardID = "";
        public string IdType = "";
        public string CardIdRef = "";
        public string Copay_Per_Brand = "";
        public string Copay_Per_Gen = "";
        public string Dept_Eig = "";
        public string FacilityID = "";
        public string GroupNo = "";
        public string Home_Plan = "";
        /// <summary>
        /// Defaults to active; Columns derives the Active column from it, and ListCombo lists only
        /// rows whose Status is 1 or null.
        /// </summary>
        public string Status = "1";
        public string OP_ID = "";
        public string OP_ID_quali = "";
        public string PersonCode = "";
        public string CarrierId = "";
        public string InsID = "";
        public string InsCode = "";
        public string CustomerDin = "";
        public string ExpiryDate = "";
        public string Relation = "";
        /// <summary>The relation's text as the plan screen showed it (not stored).</summary>
        public string Relation_Text = "";
        public string MediGapId = "";
        public string MedicadId = "";
        public string MedicadState = "";
        public string ProviderAssignment = "";
        public string Agency = "";
        public string CouponType = "";
        /// <summary>The coupon type's text as the plan screen showed it (not stored).</summary>
        public string CouponType_Text = "";
        public string CouponNumber = "";
        public string CouponvalueAmount = "";

        #endregion

        #region Add / Update

        /// <summary>
        /// Builds the shared column list as a flat array of alternating column name and value, so
        /// every even index is a column name and the next item is its value. Add and Update both
        /// use it, so a column added here is written by both. ModifiedBy and Modifieddate are set
        /// on every write, including the first insert.
        /// </summary>
        object[] Columns(InsurancePlan p)
        {
            // Several columns differ from their field names (PlanCode goes to PatientPlanCode,
            // InsID to InsurancePlanID, CarrierId to CarrierID), and Active is computed from
            // Status: " 1" trims to "1" and gives true, while "0", "" or null give false.
            return new object[]
            {
                "PatientID", DbValue.Int(p.PatientID), "PName", DbValue.Text(p.PName), "Plan_ID", DbValue.Int(p.Plan_ID),
                "PatientPlanCode", DbValue.Text(p.PlanCode), "PlanName", DbValue.Text(p.PlanName), "Primaryplan", DbValue.Text(p.Primaryplan),
                "BIN", DbValue.Text(p.BIN), "PCH", DbValue.Text(p.PCH), "Cardholder_Name", DbValue.Text(p.Cardholder_Name),
                "CarHolderName", DbValue.Text(p.CarHolderName), "CardID", DbValue.Text(p.CardID), "IdType", DbValue.Text(p.IdType),
                "CardIdRef", DbValue.Text(p.CardIdRef), "Copay_Per_Brand", DbValue.Dec(p.Copay_Per_Brand),
                "Copay_Per_Gen", DbValue.Dec(p.Copay_Per_Gen), "Dept_Eig", DbValue.Text(p.Dept_Eig), "FacilityID", DbValue.Text(p.FacilityID),
                "GroupNo", DbValue.Text(p.GroupNo), "Home_Plan", DbValue.Text(p.Home_Plan), "Status", DbValue.Int(p.Status),
                "Active", (p.Status ?? "").Trim() == "1", "OP_ID", DbValue.Text(p.OP_ID),
                "OP_ID_quali", DbValue.Text(p.OP_ID_quali), "PersonCode", DbValue.Text(p.PersonCode), "CarrierID", DbValue.Text(p.CarrierId),
                "InsurancePlanID", DbValue.Text(p.InsID), "InsCode", DbValue.Text(p.InsCode), "CustomerDin", DbValue.Text(p.CustomerDin),
                "ExpiryDate", DbValue.Date(p.ExpiryDate), "Relation", DbValue.Int(p.Relation), "MedigapID", DbValue.Text(p.MediGapId),
                "MedicadId", DbValue.Text(p.MedicadId), "MedicadState", DbValue.Text(p.MedicadState),
                "ProviderAssignment", DbValue.Text(p.ProviderAssignment), "Agency", DbValue.Text(p.Agency),
                "CouponType", DbValue.Int(p.CouponType), "CouponNumber", DbValue.Text(p.CouponNumber),
                "CouponvalueAmount", DbValue.Dec(p.CouponvalueAmount), "ModifiedBy", DbValue.Text(GlobalData.GlobalVariables.UserRID),
                "Modifieddate", DateTime.Now
            };
        }

        /// <summary>Adds the plan to the patient (Success when written); RecordID takes the new id.</summary>
        public string Add(InsurancePlan _object)
        {
            try
            {
                object[] columns = Columns(_object);
                // Four extra slots hold the creator name/value pairs at the end; for example, 40
                // pairs (80 items) from Columns become 84 items, with CreatedBy and Createddate as
                // the last two pairs.
                object[] all = new object[columns.Length + 4];
                columns.CopyTo(all, 0);
                all[columns.Length] = "CreatedBy";
                all[columns.Length + 1] = DbValue.Text(GlobalData.GlobalVariables.UserRID);
                all[columns.Length + 2] = "Createddate";
                all[columns.Length + 3] = DateTime.Now;
                // RecordID is assigned only after the insert succeeds, so a failed Add leaves the
                // caller's RecordID unchanged.
                _object.RecordID = DbValue.InsertID(DbValue.Insert("RX_InsurancePlan", all));
                return Utils.Result.Success.ToString();
            }
            catch (Exception ex)
            {
                // The exception is logged and swallowed; callers must compare the returned text
                // with Success to know whether the row was written.
                Errorlog.WriteError("InsurancePlan", "Add", ex.Message, ex);
                return Utils.Result.Failed.ToString();
            }
        }

        /// <summary>Writes the fields to the patient plan of RecordID (Success when written).</summary>
        public string Update(InsurancePlan _object)
        {
            try
            {
                // Only the row whose RecordID matches is rewritten; CreatedBy and Createddate are
                // not in Columns and so keep their first values.
                DB.SetData(DbValue.Update("RX_InsurancePlan", "RecordID", _object.RecordID, Columns(_object)));
                return Utils.Result.Success.ToString();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("InsurancePlan", "Update", ex.Message, ex);
                return Utils.Result.Failed.ToString();
            }
        }

        #endregion

        #region List

        /// <summary>The patient's active plans (all patients' with no patient given): RecordId (of the patient plan) and PlanCode.</summary>
        public DataTable ListCombo(string PatientID)
        {
            // The left join keeps plans with no matching rx_insurance row, and for those the combo
            // shows the plan's own PlanName. "@PatientID = 0" lets an id of 0 return every
            // patient's plans, and a null Status counts as active.
            SqlCommand command = new SqlCommand("select p.RecordID as 'RecordId', isnull(i.PlanCode, p.PlanName) as 'PlanCode', p.Plan_ID, p.Primaryplan "
                + "from RX_InsurancePlan p left join rx_insurance i on i.RecordID = p.Plan_ID where (p.PatientID = @PatientID or @PatientID = 0) and isnull(p.Status,1) = 1 order by p.RecordID");
            // The patient id is converted to a number before it is bound, which is what makes the
            // "= 0" branch of the query reachable.
            command.Parameters.AddWithValue("@PatientID", DbValue.ID(PatientID));
            return DB.GetData(command);
        }

        #endregion
    }
}
