using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using GARLADOR.BLL;
using Xunit;

namespace GARLADOR.Tests
{
    /// <summary>The MAR of a nursing home: which prescriptions go on it, by home, period and status.</summary>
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

        static int Home(string name)
        {
            return Insert("insert into RX_NursingHome (Nursing_HomeName, Status) values (@Name, 1)", "@Name", name);
        }

        static int Patient(string name, int home)
        {
            return Insert("insert into rx_patient (PName, nursingid, status) values (@Name, @Home, 1)", "@Name", name, "@Home", home);
        }

        /// <summary>A fill of Rx# group (a new group when group is 0) filled on the day given.</summary>
        static int Fill(int patient, string drug, string timings, DateTime filled, int group = 0, int status = 1, int prn = 0)
        {
            int drugID = Insert("insert into rx_drug (Drug_Name) values (@Drug)", "@Drug", drug);
            int id = Insert("insert into rx_process (patientid, drugid, fill_date, Timings, siginfo, status, rxstatus, IsPRN, PRNType) " +
                            "values (@Patient, @Drug, @Fill, @Timings, 'TAKE 1 TABLET', @Status, 1, @PRN, 'anyday')",
                            "@Patient", patient, "@Drug", drugID, "@Fill", filled, "@Timings", timings, "@Status", status, "@PRN", prn);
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
        public void NursingHomeMasterAddsAHomeWithItsMarFormAndWantsAName()
        {
            int form = Insert("insert into RX_FormType (Name, Type) values ('MAR TEST FORM', 1)");
            using (NursingHome screen = new NursingHome())
            {
                screen.Show();
                Click(screen, "btnSave_Click");
                Assert.Contains("Please enter the nursing home name.", Messages);

                Set(screen, "txtName", "MASTER TEST HOME");
                Set(screen, "txtHighCopay", "25");
                Set(screen, "txtMorning", "08:00 AM");
                ((System.Windows.Forms.ComboBox)screen.GetType().GetField("cmbDefaultForm", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(screen)).SelectedValue = form;
                Click(screen, "btnSave_Click");
            }
            DataTable home = DB.GetData("select * from RX_NursingHome where Nursing_HomeName = 'MASTER TEST HOME'");
            Assert.Equal(1, home.Rows.Count);
            Assert.Equal(form.ToString(), home.Rows[0]["DefaultForm"].ToString());
            Assert.Equal(25m, Convert.ToDecimal(home.Rows[0]["HighCopayTrackLimit"]));
            Assert.Equal("08:00 AM", home.Rows[0]["Morning"]);
            Assert.Equal("1", home.Rows[0]["Status"].ToString());
        }

        [Fact]
        public void MarHoldsTheLastFillOfEachActiveRxOfTheHomeFilledByThePeriodsEnd()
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
    }
}
