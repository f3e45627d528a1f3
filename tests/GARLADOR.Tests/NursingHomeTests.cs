using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using GARLADOR.BLL;
using Xunit;

namespace GARLADOR.Tests
{
    /// <summary>
    /// Nursing homes: the homes Nursing Home Master adds and deletes in the homes' list; the MAR of a
    /// home (which prescriptions go on it, by home, period and status).
    /// </summary>
    [Collection("Database")]
    public class NursingHomeTests : MessageCapture
    {
        static int Insert(string sql, params object[] nameValues)
        {
            SqlCommand command = new SqlCommand(sql + "; select convert(int, SCOPE_IDENTITY()) as ID");
            for (int i = 0; i + 1 < nameValues.Length; i += 2)
            {
                command.Parameters.AddWithValue(nameValues[i].ToString(), nameValues[i + 1]);
            }
            return Convert.ToInt32(DB.GetData(command).Rows[0]["ID"]);
        }

        static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
        }

        static int Home(string name)
        {
            return Insert("insert into RX_NursingHome (Nursing_HomeName, Status) values (@Name, 1)", "@Name", name);
        }

        static int Patient(string name, int home)
        {
            return Insert("insert into rx_patient (PName, nursingid, status) values (@Name, @Home, 1)", "@Name", name, "@Home", home);
        }

        /// <summary>A fill of Rx# group (a new group when group is 0) filled on the day given.</summary>
        static int Fill(int patient, string drug, string timings, DateTime filled, int group = 0, int status = 1, int prn = 0, int onMar = 1)
        {
            int drugID = Insert("insert into rx_drug (Drug_Name) values (@Drug)", "@Drug", drug);
            int id = Insert("insert into rx_process (patientid, drugid, fill_date, Timings, siginfo, status, rxstatus, IsPRN, PRNType, PrintonMar) " +
                            "values (@Patient, @Drug, @Fill, @Timings, 'TAKE 1 TABLET', @Status, 1, @PRN, 'anyday', @OnMar)",
                            "@Patient", patient, "@Drug", drugID, "@Fill", filled, "@Timings", timings, "@Status", status, "@PRN", prn, "@OnMar", onMar);
            DB.ExecuteQuery("update rx_process set rxgroupid = '" + (group == 0 ? id : group) + "', RxPrintID = '" + (group == 0 ? id : group) + "-0', parentrxid = " + (group == 0 ? id : group) + " where recordid = " + id);
            return id;
        }

        static NursingHomeReports Mar(int home, string from, string to, string prn)
        {
            NursingHomeReports report = new NursingHomeReports();
            report.NursingHomeCode = home.ToString();
            report.FromDate = from;
            report.ToDate = to;
            report.PatientID = "";
            report.IsPRN = prn;
            report.FromTime = "12:00 AM";
            report.ToTime = "11:30 PM";
            return report;
        }

        [Fact]
        public void RxLogShowsTheHomesFillsOfTheDateRangeOnly()
        {
            int home = Home("RX LOG HOME");
            int fay = Patient("RXLOG, FAY", home);
            int april = Fill(fay, "RXLOG APRIL", "08:00 AM,,,,,", new DateTime(2026, 4, 10));
            Fill(fay, "RXLOG MAY", "08:00 AM,,,,,", new DateTime(2026, 5, 10));
            using (NursingHomeRxLog screen = new NursingHomeRxLog())
            {
                screen.Show();
                Field<System.Windows.Forms.ComboBox>(screen, "cmbNursingHome").SelectedValue = home;
                Field<System.Windows.Forms.DateTimePicker>(screen, "DtpFrom").Value = new DateTime(2026, 4, 1);
                Field<System.Windows.Forms.DateTimePicker>(screen, "DtpTo").Value = new DateTime(2026, 4, 30);
                Click(screen, "btnGenReport_Click_1");
                System.Windows.Forms.DataGridView grid = Field<System.Windows.Forms.DataGridView>(screen, "dgvSearch");
                Assert.Equal(new[] { april }, grid.Rows.Cast<System.Windows.Forms.DataGridViewRow>().Select(r => Convert.ToInt32(r.Cells["RecordId"].Value)).ToArray());

                Field<System.Windows.Forms.DateTimePicker>(screen, "DtpFrom").Value = new DateTime(2026, 3, 1);
                Field<System.Windows.Forms.DateTimePicker>(screen, "DtpTo").Value = new DateTime(2026, 3, 31);
                Click(screen, "btnGenReport_Click_1");
                Assert.Equal("Record not found..!!", Messages[Messages.Count - 1]);
            }
        }

        [Fact]
        public void MarHoldsTheLastFillOfEachActiveRxOnMarOfTheHomeFilledByThePeriodsEnd()
        {
            int home = Home("MAR HOME A");
            int other = Home("MAR HOME B");
            int ann = Patient("MAR, ANN", home);
            int bob = Patient("MAR, BOB", home);
            int carl = Patient("MAR, CARL", other);

            int first = Fill(ann, "MAR ASPIRIN", "08:00 AM,,08:00 PM,,,", new DateTime(2026, 4, 2));
            int refill = Fill(ann, "MAR ASPIRIN", "08:00 AM,,08:00 PM,,,", new DateTime(2026, 4, 30), first);
            int lisinopril = Fill(bob, "MAR LISINOPRIL", "09:00 AM,,,,,", new DateTime(2026, 4, 20));
            Fill(bob, "MAR LATER", "09:00 AM,,,,,", new DateTime(2026, 6, 2));
            Fill(bob, "MAR INACTIVE", "09:00 AM,,,,,", new DateTime(2026, 4, 20), 0, 0);
            Fill(bob, "MAR NOT ON MAR", "09:00 AM,,,,,", new DateTime(2026, 4, 20), 0, 1, 0, 0);
            Fill(carl, "MAR OTHER HOME", "09:00 AM,,,,,", new DateTime(2026, 4, 20));

            DataTable mar = Mar(home, "05/01/2026", "05/31/2026", "0").PrintMAR();

            Assert.Equal(new[] { refill, lisinopril }, mar.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["RecordID"])).OrderBy(i => i).ToArray());
            DataRow aspirin = mar.Select("RecordID = " + refill)[0];
            Assert.Equal("08:00 AM,,08:00 PM,,,", aspirin["Timings"]);
            Assert.Equal("08:00", aspirin["Sorttime1"]);
            Assert.Equal("20:00", aspirin["Sorttime2"]);
            Assert.Equal("2", aspirin["TotalTiming"]);
            Assert.Equal(false, aspirin["Select"]);
        }

        [Fact]
        public void PrnPrescriptionsComeOnlyOnThePrnMarAndScheduledOnesOnlyWithinTheTimeRange()
        {
            int home = Home("MAR HOME PRN");
            int dora = Patient("MAR, DORA", home);
            int morning = Fill(dora, "MAR MORNING", "08:00 AM,,,,,", new DateTime(2026, 4, 2));
            int night = Fill(dora, "MAR NIGHT", "10:00 PM,,,,,", new DateTime(2026, 4, 2));
            int prn = Fill(dora, "MAR PRN", "", new DateTime(2026, 4, 2), 0, 1, 1);

            NursingHomeReports report = Mar(home, "05/01/2026", "05/31/2026", "0");
            report.FromTime = "06:00 AM";
            report.ToTime = "12:00 PM";
            Assert.Equal(new[] { morning }, report.PrintMAR().Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["RecordID"])).ToArray());

            DataTable prnMar = Mar(home, "05/01/2026", "05/31/2026", "1").PrintMAR();
            Assert.Equal(new[] { prn }, prnMar.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["RecordID"])).ToArray());
            Assert.Equal("PRN", prnMar.Rows[0]["Timings"]);
            Assert.DoesNotContain(night, prnMar.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["RecordID"])));
        }

        /// <summary>Patients put in a home on the Patient screen are the home's patients on the LTC patient listing.</summary>
        [Fact]
        public void PatientsPutInAHomeOnThePatientScreenAreListedAsItsPatients()
        {
            int home = Home("PATIENT SCREEN HOME");
            GlobalData.GlobalVariables.DTRxMaster = DB.GetData("Select * from  Rx_Master WHERE status = 1 order by [type]");
            using (BelmeRix.Administration.Patient form = new BelmeRix.Administration.Patient())
            {
                form.Show();
                foreach (string first in new[] { "ELLA", "FRED" })
                {
                    Click(form, "btnAdd_Click");
                    Set(form, "txtLName", "HOMED");
                    Set(form, "txtFName", first);
                    Field<System.Windows.Forms.ComboBox>(form, "cmbNursingHome").SelectedValue = home;
                    Click(form, "btnSave_Click");
                }
            }
            using (ListNursing screen = new ListNursing())
            {
                screen.Show();
                CheckedComboBox homes = Field<CheckedComboBox>(screen, "ccbNursingHome");
                homes.SetItemChecked(homes.Items.Cast<CCBoxItem>().ToList().FindIndex(item => item.Value == home), true);
                Click(screen, "btnGenerate_Click_1");
                Assert.Equal(new[] { "LTC - PATIENT SCREEN HOME (2) PATIENT'S", "HOMED,ELLA", "HOMED,FRED" },
                             Field<System.Windows.Forms.DataGridView>(screen, "dgvSearch").Rows.Cast<System.Windows.Forms.DataGridViewRow>().Select(r => r.Cells["Patient Name"].Value.ToString()).ToArray());
            }
        }

        /// <summary>A home added on Nursing Home Master with a form type of Form Master is in the homes' list with that MAR form.</summary>
        [Fact]
        public void HomeAddedOnNursingHomeMasterIsListedWithItsMarForm()
        {
            FormType form = new FormType { FormName = "NHM WEEKLY" };
            Assert.Equal(Utils.Result.Success.ToString(), form.AddForm());
            using (NursingHomeMaster screen = new NursingHomeMaster())
            {
                screen.Show();
                Set(screen, "txtNursingHomeName", "NHM SUNRISE");
                Set(screen, "txtPhone", "5551234567");
                Field<System.Windows.Forms.ComboBox>(screen, "cmbDefaultForm").SelectedValue = form.RecordID;
                Click(screen, "btnSave_Click");
            }
            DataRow home = new nursing().ListCombo().Select("Nursing_HomeName = 'NHM SUNRISE'").Single();
            Assert.Equal(form.RecordID.ToString(), home["DefaultForm"]);
        }

        /// <summary>A home deleted on Nursing Home Master leaves the homes' list and the screen's own list.</summary>
        [Fact]
        public void HomeDeletedOnNursingHomeMasterLeavesTheLists()
        {
            using (NursingHomeMaster screen = new NursingHomeMaster())
            {
                screen.Show();
                Set(screen, "txtNursingHomeName", "NHM CLOSED");
                Click(screen, "btnSave_Click");
                Set(screen, "txtSearchName", "NHM CLOSED");
                Click(screen, "btnSearch_Click");
                screen.GetType().GetMethod("grdListAll_CellClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                      .Invoke(screen, new object[] { null, new System.Windows.Forms.DataGridViewCellEventArgs(1, 0) });
                Assert.Equal("NHM CLOSED", Field<System.Windows.Forms.TextBox>(screen, "txtNursingHomeName").Text);
                Click(screen, "btnDelete_Click");
                Assert.Equal("Record Not Found..!!", Messages[Messages.Count - 1]);
            }
            Assert.Empty(new nursing().ListCombo().Select("Nursing_HomeName = 'NHM CLOSED'"));
        }
    }
}
