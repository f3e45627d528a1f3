using System;
using System.Data;
using System.Data.SqlClient;

namespace GARLADOR.BLL
{
    /// <summary>
    /// Patients (rx_patient): the patient's record, its allergies (Rx_PatientAlergyMaster) and
    /// plans, one patient by id and the patient searches. A charge account patient
    /// (ChargeAccount 1) has a charge account billing row (rx_billing) that holds his group.
    /// </summary>
    public class Patients
    {
        #region Fields

        public long RecordID;
        public string LName = "";
        public string FName = "";
        public string MName = "";
        public string DOB = "";
        public string Gender = "";
        public string PatientType = "";
        public string Address = "";
        public string AddressLine2 = "";
        public string City = "";
        public string State = "";
        public string Zip = "";
        public string Phone = "";
        public string Cell_Phone = "";
        public string EmailID = "";
        public string ShortRemark = "";
        public string Status = "1";

        /// <summary>1 when the patient has a charge account; ChargeAccGroup is its group (rx_chargeaccountgroup, 0 for none).</summary>
        public string ChargeAccount = "0";
        public string ChargeAccGroup = "0";

        /// <summary>The patient's nursing home (RX_NursingHome, 0 for none).</summary>
        public string NursingID = "0";

        /// <summary>The patient's allergies: columns AlergyType (1 class, 2 drug, 3 other), AlergyID and AlergyText.</summary>
        public DataTable Allergies;

        #endregion

        const string ProfileColumns = "select p.RecordID, p.PName as 'Patient Name', convert(varchar(10),p.DOB,101) as 'DOB', p.Address, p.City, p.Phone from rx_patient p";

        #region Get

        /// <summary>The patient's rx_patient row (no row for an unknown id).</summary>
        public DataTable GetID(string PatientID)
        {
            try
            {
                SqlCommand command = new SqlCommand("select * from rx_patient where RecordID = @RecordID");
                command.Parameters.AddWithValue("@RecordID", ToID(PatientID));
                return DB.GetData(command);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Patients", "GetID", ex.Message, ex);
                return new DataTable();
            }
        }

        /// <summary>Active patients whose name begins with the text, by name.</summary>
        public DataTable SearchPatientDisplayProfile(string PatientName)
        {
            try
            {
                SqlCommand command = new SqlCommand(ProfileColumns + " where p.Status = 1 and p.PName like @PName + '%' order by p.PName");
                command.Parameters.AddWithValue("@PName", (PatientName ?? "").Trim());
                return DB.GetData(command);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Patients", "SearchPatientDisplayProfile", ex.Message, ex);
                return new DataTable();
            }
        }

        /// <summary>The search grid's columns with no rows.</summary>
        public DataTable ListBlank()
        {
            try
            {
                return DB.GetData(ProfileColumns + " where 1 = 0");
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Patients", "ListBlank", ex.Message, ex);
                return new DataTable();
            }
        }

        /// <summary>Patients of every status but deleted whose name, phone or date of birth begins with the text, by name.</summary>
        public DataTable Search(string Text)
        {
            try
            {
                SqlCommand command = new SqlCommand("select p.RecordID, p.PName as 'Patient Name', convert(varchar(10),p.DOB,101) as 'DOB', p.Address, p.City, p.Phone, " +
                    "case isnull(p.Status,0) when 1 then 'Y' else 'N' end as 'Active' from rx_patient p where isnull(p.Status,0) in (0,1) and " +
                    "(p.PName like @Text + '%' or p.LName like @Text + '%' or p.Phone like @Text + '%' or convert(varchar(10),p.DOB,101) = @Text) order by p.PName");
                command.Parameters.AddWithValue("@Text", (Text ?? "").Trim());
                return DbValue.Numbered(DB.GetData(command));
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Patients", "Search", ex.Message, ex);
                return new DataTable();
            }
        }

        /// <summary>The patient's allergies, as Allergies holds them.</summary>
        public DataTable ListAllergy(long PatientID)
        {
            try
            {
                SqlCommand command = new SqlCommand("select alergytype as 'AlergyType', case alergytype when 1 then 'Allergy' when 2 then 'Drug Allergy' else 'Other' end as 'Type', " +
                    "isnull(alergyid,0) as 'AlergyID', alergytext as 'AlergyText' from Rx_PatientAlergyMaster where patientid = @PatientID order by Recordid");
                command.Parameters.AddWithValue("@PatientID", PatientID);
                return DB.GetData(command);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Patients", "ListAllergy", ex.Message, ex);
                return new DataTable();
            }
        }

        /// <summary>The active charge account groups, as the group screens list them.</summary>
        public DataTable ListChargeAccGroup()
        {
            try
            {
                return DB.GetData("select RecordID, GroupName from RX_ChargeAccountGroup where status = 1 order by GroupName");
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Patients", "ListChargeAccGroup", ex.Message, ex);
                return new DataTable();
            }
        }

        /// <summary>The patient's charge account billing row (the active one the copays go on: primary first), with its ChargeAccGroup.</summary>
        public DataTable GetChargeAccount(long PatientID)
        {
            try
            {
                SqlCommand command = new SqlCommand("select top 1 recordid as 'BillingID', isnull(ChargeAccGroup,0) as 'ChargeAccGroup' from rx_billing " +
                    "where patientid = @PatientID and status = 1 order by isnull(isprimary,0) desc, recordid");
                command.Parameters.AddWithValue("@PatientID", PatientID);
                return DB.GetData(command);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Patients", "GetChargeAccount", ex.Message, ex);
                return new DataTable();
            }
        }

        /// <summary>The patient's insurance plans (RX_InsurancePlan with the plan's codes).</summary>
        public DataTable ListPlan(long PatientID)
        {
            try
            {
                SqlCommand command = new SqlCommand("select insp.RecordID, isnull(ins.PlanCode, insp.PlanName) as 'Plan', ins.Plan_Bin as 'BIN', ins.Processor_Control as 'PCN', " +
                    "insp.CardID as 'Card ID', insp.Primaryplan as 'Plan Type', case isnull(insp.Status,0) when 1 then 'Y' else 'N' end as 'Active' " +
                    "from RX_InsurancePlan insp left join rx_insurance ins on ins.recordid = insp.Plan_ID where insp.PatientID = @PatientID order by insp.RecordID");
                command.Parameters.AddWithValue("@PatientID", PatientID);
                return DB.GetData(command);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Patients", "ListPlan", ex.Message, ex);
                return new DataTable();
            }
        }

        #endregion

        #region Add / Update

        object[] Columns(Patients p)
        {
            return new object[]
            {
                "LName", DbValue.Text(p.LName), "FName", DbValue.Text(p.FName), "MName", DbValue.Text(p.MName),
                "PName", (p.LName ?? "").Trim() + "," + (p.FName ?? "").Trim(), "DOB", DbValue.Date(p.DOB), "Gender", DbValue.Int(p.Gender),
                "PatientType", DbValue.Int(p.PatientType), "Address", DbValue.Text(p.Address), "AddressLine2", DbValue.Text(p.AddressLine2),
                "City", DbValue.Text(p.City), "State", DbValue.Int(p.State), "Zip", DbValue.Text(p.Zip), "Phone", DbValue.Text(p.Phone),
                "Cell_Phone", DbValue.Text(p.Cell_Phone), "EmailID", DbValue.Text(p.EmailID), "ShortRemark", DbValue.Text(p.ShortRemark),
                "Status", DbValue.Int(p.Status), "ChargeAccount", DbValue.Int(p.ChargeAccount),
                "nursingid", DbValue.Int(p.NursingID), "ModifiedDate", DateTime.Now
            };
        }

        /// <summary>Adds the patient with its allergies and charge account (Success when written); RecordID takes the new id.</summary>
        public string Add(Patients _object)
        {
            try
            {
                _object.RecordID = DbValue.InsertID(DbValue.Insert("rx_patient", Columns(_object)));
                SaveRemark(_object);
                SaveAllergy(_object);
                SaveChargeAccount(_object);
                return Utils.Result.Success.ToString();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Patients", "Add", ex.Message, ex);
                return ex.Message;
            }
        }

        /// <summary>Writes the patient of RecordID, its allergies and charge account (Success when written).</summary>
        public string Update(Patients _object)
        {
            try
            {
                DB.SetData(DbValue.Update("rx_patient", "RecordID", _object.RecordID, Columns(_object)));
                SaveRemark(_object);
                SaveAllergy(_object);
                SaveChargeAccount(_object);
                return Utils.Result.Success.ToString();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Patients", "Update", ex.Message, ex);
                return ex.Message;
            }
        }

        /// <summary>Sets the Status of the patient of RecordID (Success when written).</summary>
        public string UpdateStatus(Patients _object)
        {
            try
            {
                DB.SetData(DbValue.Update("rx_patient", "RecordID", _object.RecordID, "Status", DbValue.Int(_object.Status), "ModifiedDate", DateTime.Now));
                return Utils.Result.Success.ToString();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Patients", "UpdateStatus", ex.Message, ex);
                return ex.Message;
            }
        }

        /// <summary>
        /// A remark that is not the patient's newest in Rx_PatientRemarks, the remarks the profile
        /// and the remark popups list, is added there.
        /// </summary>
        void SaveRemark(Patients p)
        {
            SqlCommand command = new SqlCommand("insert into Rx_PatientRemarks (PatientID, Remarks) select @PatientID, @Remarks where @Remarks <> '' and " +
                "isnull((select top 1 Remarks from Rx_PatientRemarks where PatientID = @PatientID order by recordid desc),'') <> @Remarks");
            command.Parameters.AddWithValue("@PatientID", p.RecordID);
            command.Parameters.AddWithValue("@Remarks", (p.ShortRemark ?? "").Trim());
            DB.SetData(command);
        }

        /// <summary>The patient's allergy rows become those of Allergies (left as they are when Allergies is null).</summary>
        void SaveAllergy(Patients p)
        {
            if (p.Allergies == null)
            {
                return;
            }
            SqlCommand delete = new SqlCommand("delete from Rx_PatientAlergyMaster where patientid = @PatientID");
            delete.Parameters.AddWithValue("@PatientID", p.RecordID);
            DB.SetData(delete);
            foreach (DataRow row in p.Allergies.Rows)
            {
                if (row.RowState == DataRowState.Deleted)
                {
                    continue;
                }
                DB.SetData(DbValue.Insert("Rx_PatientAlergyMaster", "patientid", p.RecordID, "alergytype", DbValue.Int(row["AlergyType"].ToString()),
                    "alergyid", DbValue.Int(row["AlergyID"].ToString()), "alergytext", DbValue.Text(row["AlergyText"].ToString())));
            }
        }

        /// <summary>
        /// A charge account patient's billing row takes the group; without one, a primary active
        /// row is written as the import writes it: the patient's name, address and phone, the
        /// pharmacy's billing mode (rx_setting, else Paper).
        /// </summary>
        void SaveChargeAccount(Patients p)
        {
            if (DbValue.ID(p.ChargeAccount) != 1)
            {
                return;
            }
            DataTable dt = GetChargeAccount(p.RecordID);
            SqlCommand command;
            if (dt.Rows.Count > 0)
            {
                command = new SqlCommand("update rx_billing set ChargeAccGroup = @ChargeAccGroup where recordid = @BillingID");
                command.Parameters.AddWithValue("@BillingID", Convert.ToInt64(dt.Rows[0]["BillingID"]));
            }
            else
            {
                command = new SqlCommand("insert into rx_billing (ChargeAccGroup, PatientID, PName, Address, City, State, Zip, Phone, EmailID, BillingMode, Status, IsPrimary) " +
                    "select @ChargeAccGroup, p.RecordID, p.PName, p.Address, p.City, p.State, p.Zip, p.Phone, p.EmailID, " +
                    "isnull((select top 1 BillingMode from rx_setting where isnull(BillingMode,0) <> 0), 884), 1, 1 from rx_patient p where p.RecordID = @PatientID");
                command.Parameters.AddWithValue("@PatientID", p.RecordID);
            }
            command.Parameters.AddWithValue("@ChargeAccGroup", DbValue.ID(p.ChargeAccGroup));
            DB.SetData(command);
        }

        #endregion

        static long ToID(string id)
        {
            long value;
            return long.TryParse((id ?? "").Trim(), out value) ? value : 0;
        }
    }
}
