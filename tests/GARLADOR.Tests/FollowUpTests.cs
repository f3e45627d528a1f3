using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using GARLADOR;
using GARLADOR.BLL;
using GARLADOR.Controls;
using GlobalData;
using Xunit;

namespace GARLADOR.Tests
{
    /// <summary>
    /// Rules the main window's save rests on: what it sends to the pharmacist's Verify Q, and the
    /// drug's class kept on each Rx entered one after another.
    /// </summary>
    [Collection("Database")]
    public class FollowUpTests : MessageCapture
    {
        static DataTable Rows(string sql, params object[] nameValues)
        {
            SqlCommand cmd = new SqlCommand(sql);
            for (int i = 0; i + 1 < nameValues.Length; i += 2)
                cmd.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1]);
            return DB.GetData(cmd);
        }

        static string Insert(string sql)
        {
            return Rows(sql + "; select convert(int, scope_identity()) as 'ID'").Rows[0]["ID"].ToString();
        }

        static void Call(ProcessRx form, string method, params object[] args)
        {
            typeof(ProcessRx).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
        }

        static object Field(ProcessRx form, string name)
        {
            return typeof(ProcessRx).GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>A record picked in a search box and the box left, as a scanner or the search grid fills it.</summary>
        static void Pick(ProcessRx form, SearchComboNew box, string id, string text, string leaveHandler)
        {
            box.locktextchange = true;
            box.TextBox1.Text = text;
            box.Tag = id;
            box.locktextchange = false;
            Call(form, leaveHandler, box.TextBox1, EventArgs.Empty);
        }

        /// <summary>A new Rx of the patient, prescriber and drug given, entered and saved on the window; its record id.</summary>
        static string EnterRx(ProcessRx form, string patient, string prescriber, string drug)
        {
            Call(form, "btnAdd_Click", form, EventArgs.Empty);
            Pick(form, form.txtPatient, patient, "QUEUE, PAT", "txtPatient_Leave");
            Pick(form, form.txtPrescriber, prescriber, "SMITH, JOHN", "txtPrescriber_Leave");
            Pick(form, form.txtDrug, drug, "ATENOLOL 25 MG TABLET", "txtDrug_Leave");
            ((TextBox)Field(form, "txtQtyOrdered")).Text = "30";
            ((TextBox)Field(form, "txtQtyFilled")).Text = "30";
            ((NumGARLADORCtrl)Field(form, "txtDays")).textBox1.Text = "30";
            ((TextBox)Field(form, "txtRefill")).Text = "3";
            ((TextBox)Field(form, "txtSig")).Text = "1 TAB PO QD";
            Call(form, "btnSaveRx_Click", form, EventArgs.Empty);
            return Rows("select max(recordid) as 'ID' from rx_process where patientid = @P", "@P", int.Parse(patient)).Rows[0]["ID"].ToString();
        }

        [Fact]
        public void SavedRxWaitsInTheVerifyQAndARefillOnlyWhenNotOnlyNewRxAreVerified()
        {
            string patient = Insert("insert into rx_patient (PName, DOB, status) values ('QUEUE, PAT', '02/02/1950', 1)");
            string prescriber = Insert("insert into rx_prescriber (PrescriberName, NPI, DEA_Number, Active_Presciber) values ('SMITH, JOHN', '1234567893', 'AS1234563', 1)");
            string drug = Insert("insert into rx_drug (Drug_Name, NDC_ProductID, Pkg_Size, Acquisition_Cost, Control_Class, Status) values ('ATENOLOL 25 MG TABLET', '00378-0218-01', 100, 10, 1, 1)");
            DataTable settings = Rows("select RecordID, Apply_Verification_Queue, Status from RX_Miscellaneous");
            Rows(settings.Rows.Count == 0 ? "insert into RX_Miscellaneous (Apply_Verification_Queue, Status) values (1, 1)" : "update RX_Miscellaneous set Apply_Verification_Queue = 1, Status = 1");
            GlobalVariables.IsNewRxInVerfyQ = true;
            try
            {
                using (ProcessRx form = new ProcessRx(0))
                {
                    form.ProcessRx_Load_Once();
                    form.Show();
                    string rx = EnterRx(form, patient, prescriber, drug);
                    Assert.Equal(1, Rows("select * from Rx_VerificationQueue where RXId = @ID and isnull(isVerified, 0) = 0", "@ID", int.Parse(rx)).Rows.Count);

                    foreach (bool onlyNewRx in new bool[] { true, false })
                    {
                        GlobalVariables.IsNewRxInVerfyQ = onlyNewRx;
                        form.OpenMode = 4;
                        form.RxRecordIDForEdit = rx;
                        form.LoadRxForm();
                        Call(form, "btnSaveRx_Click", form, EventArgs.Empty);
                        string refill = Rows("select max(recordid) as 'ID' from rx_process where patientid = @P", "@P", int.Parse(patient)).Rows[0]["ID"].ToString();
                        Assert.NotEqual(rx, refill);
                        Assert.Equal(onlyNewRx ? 0 : 1, Rows("select * from Rx_VerificationQueue where RXId = @ID", "@ID", int.Parse(refill)).Rows.Count);
                        rx = refill;
                    }
                }
            }
            finally
            {
                if (settings.Rows.Count == 0)
                    Rows("delete from RX_Miscellaneous");
                foreach (DataRow r in settings.Rows)
                    Rows("update RX_Miscellaneous set Apply_Verification_Queue = @A, Status = @S where RecordID = @ID", "@A", r["Apply_Verification_Queue"], "@S", r["Status"], "@ID", r["RecordID"]);
                GlobalVariables.IsNewRxInVerfyQ = false;
            }
        }

        [Fact]
        public void SecondRxOfTheSameDrugKeepsTheDrugsClass()
        {
            string patient = Insert("insert into rx_patient (PName, DOB, status) values ('QUEUE, PAT', '02/02/1950', 1)");
            string prescriber = Insert("insert into rx_prescriber (PrescriberName, NPI, DEA_Number, Active_Presciber) values ('SMITH, JOHN', '1234567893', 'AS1234563', 1)");
            string drug = Insert("insert into rx_drug (Drug_Name, NDC_ProductID, Pkg_Size, Acquisition_Cost, Control_Class, Status) values ('ATENOLOL 25 MG TABLET', '00378-0218-01', 100, 10, 1, 1)");
            using (ProcessRx form = new ProcessRx(0))
            {
                form.ProcessRx_Load_Once();
                form.Show();
                EnterRx(form, patient, prescriber, drug);
                EnterRx(form, patient, prescriber, drug);
            }
            DataTable classes = Rows("select o.RXcontrolClass from rx_process p left join rx_rxother o on o.rxid = p.recordid where p.patientid = @P", "@P", int.Parse(patient));
            Assert.Equal(2, classes.Rows.Count);
            foreach (DataRow r in classes.Rows)
                Assert.Equal("1", r["RXcontrolClass"].ToString());
        }

        [Fact]
        public void NewBusinessAddedCountsTheFirstRxOfAPatientAddedInTheDays()
        {
            string patient = Insert("insert into rx_patient (PName, DOB, status, CreatedDate) values ('NEWBIZ, NINA', '03/03/1970', 1, getdate())");
            Rows("insert into rx_process (patientid, drugid, fill_date, rxstatus, isrefill, status, InsurancePlanID, RxTotal, Total, Copay) values (@P, 0, getdate(), 5, 0, 1, 0, 12, 12, 12)", "@P", int.Parse(patient));
            using (NewBusinessAdded form = new NewBusinessAdded())
            {
                form.Show();
                // the To day counts from its midnight, so a patient added today is in up to tomorrow
                ((DateTimePicker)typeof(NewBusinessAdded).GetField("dtpTo", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).Value = DateTime.Today.AddDays(1);
                typeof(NewBusinessAdded).GetMethod("genReport", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
                DataTable dt = (DataTable)((DataGridView)typeof(NewBusinessAdded).GetField("dgvNonPaid", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).DataSource;
                DataRow[] rows = dt.Select("Patient = 'NEWBIZ, NINA'");
                Assert.Single(rows);
                Assert.Equal(1, Convert.ToInt32(rows[0]["RxCount"]));
                Assert.Equal(12.0, Convert.ToDouble(rows[0]["CaRx"]));
            }
        }

        [Fact]
        public void PmpHistoryKeepsItsButtonsWhenReloadedFromAnAddResponseClick()
        {
            Rows("insert into rx_pmpprocess (TransControlNo, IsSent, CreatedDate, FromDate, ToDate, IsAccepted) values ('FU0001', 1, getdate(), getdate(), getdate(), 0)");
            using (GARLADOR.Reports.PMPSendedReport form = new GARLADOR.Reports.PMPSendedReport())
            {
                form.Show();
                DataGridView grid = (DataGridView)typeof(GARLADOR.Reports.PMPSendedReport).GetField("dgvReport", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                MethodInfo getData = typeof(GARLADOR.Reports.PMPSendedReport).GetMethod("GetData", BindingFlags.NonPublic | BindingFlags.Instance);
                getData.Invoke(form, null);
                // the Add Response button clicked: its cell is the current one when the list is read again
                grid.CurrentCell = grid.Rows[0].Cells["AddResponse"];
                getData.Invoke(form, null);
                Assert.True(grid.Columns.Contains("Request") && grid.Columns.Contains("ReadResponse") && grid.Columns.Contains("AddResponse"));
                Assert.Empty(Messages);
            }
        }
    }
}
