using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GARLADOR.BLL;
using GlobalData;
using Xunit;

namespace GARLADOR.Tests
{
    /// <summary>The patient profile (Rx Profile > Display Profile) as the main window opens it.</summary>
    [Collection("Database")]
    public class ProfileTests : MessageCapture
    {
        static int Scalar(string sql, params object[] nameValues)
        {
            SqlCommand cmd = new SqlCommand(sql);
            for (int i = 0; i + 1 < nameValues.Length; i += 2)
            {
                cmd.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1]);
            }
            return Convert.ToInt32(DB.GetData(cmd).Rows[0][0]);
        }

        /// <summary>A prescription of the patient saved as the Rx screen saves it, filled on the day given.</summary>
        static int NewRx(int patientId, string drug, DateTime fillDate, bool active = true)
        {
            Rxprocessing rx = new Rxprocessing();
            rx.PatientID = patientId.ToString();
            rx.DrugID = Scalar("insert into rx_drug (Drug_Name, NDC_ProductID, Status) values (@D, '00093310905', 1); select convert(int, scope_identity())", "@D", drug).ToString();
            rx.PrescriberID = Scalar("insert into rx_prescriber (PrescriberName, Active_Presciber) values ('SMITH, JOHN', 1); select convert(int, scope_identity())").ToString();
            rx.WrittenDate = fillDate.Date;
            rx.FillDate = fillDate.Date;
            rx.ExpiryDate = fillDate.Date.AddYears(1);
            rx.Days = 30;
            rx.QtyOrdered = 30;
            rx.QtyFilled = 30;
            rx.Refills = 2;
            rx.Total = 12;
            rx.Copay = 12;
            rx.RxStatus = "5";
            rx.Status = active ? "1" : "0";
            rx.UserID = "1";
            return Convert.ToInt32(rx.SaveRx().Rows[0]["RecordID"]);
        }

        /// <summary>
        /// The profile as Display Profile opens it, with the name typed into its search box and
        /// the patient chosen from the rows its drop-down lists (the first unless told).
        /// </summary>
        static profile OpenProfile(string lastName, int listed = 1, int chosen = 0)
        {
            GlobalVariables.PatientRID_2 = "";
            GlobalVariables.DTRxMaster = DB.GetData("Select * from  Rx_Master WHERE status = 1 order by [type]");
            using (Login login = new Login(DateTime.Now))
            {
                typeof(Login).GetMethod("LoadPatient", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(login, null);
            }
            profile form = new profile();
            form.LoadDataOnFormLoad();
            form.Show();
            Application.DoEvents();
            GARLADOR.Controls.SearchCombo box = Field<GARLADOR.Controls.SearchCombo>(form, "txtPName");
            box.TextBox1.Text = lastName;
            Application.DoEvents();
            DataGridView found = Field<DataGridView>(form, "DGVPName");
            Assert.Equal(listed, found.Rows.Count);
            found.Rows[chosen].Selected = true;
            typeof(GARLADOR.Controls.SearchCombo).GetMethod("TextBox1_KeyPress_1", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(box, new object[] { box.TextBox1, new KeyPressEventArgs('\r') });
            return form;
        }

        [Fact]
        public void ProfileListsThePatientsPrescriptions()
        {
            int patientId = Scalar("insert into rx_patient (PName, FName, LName, DOB, Status) values ('PROFILER, PAT', 'PAT', 'PROFILER', '03/04/1955', 1); select convert(int, scope_identity())");
            int first = NewRx(patientId, "ATENOLOL 25 MG TABLET", DateTime.Today.AddDays(-10));
            int second = NewRx(patientId, "SIMVASTATIN 20 MG TABLET", DateTime.Today);

            using (profile form = OpenProfile("PROFILER"))
            {
                Click(form, "btnSearch_Click");

                DataGridView grid = Field<DataGridView>(form, "dgvPatient");
                Assert.Equal(2, grid.Rows.Count);
                Assert.Equal(new Rxprocessing().GetRxPrintID(second.ToString()), grid.Rows[0].Cells["RxPrintID"].Value.ToString());
                Assert.Equal("SIMVASTATIN 20 MG TABLET", grid.Rows[0].Cells["DrugName"].Value.ToString());
                Assert.Equal(first.ToString(), grid.Rows[1].Cells["RecordId"].Value.ToString());
                Assert.Equal(DateTime.Today.AddDays(-10).ToString("MM/dd/yyyy"), grid.Rows[1].Cells["FillDate"].Value.ToString());
                Assert.Equal("PROFILER, PAT", Field<GARLADOR.Controls.SearchCombo>(form, "txtPName").TextBox1.Text);
                Assert.Empty(Messages);
            }
        }

        /// <summary>
        /// A name that several patients start with lists them all in the drop-down (which has to
        /// settle on its column widths and stop repainting) and the one chosen is shown.
        /// </summary>
        [Fact]
        public void PatientIsChosenAmongSeveralOfTheName()
        {
            Scalar("insert into rx_patient (PName, FName, LName, DOB, Status) values ('LOOPA, ONE', 'ONE', 'LOOPA', '01/02/1960', 1); select convert(int, scope_identity())");
            int second = Scalar("insert into rx_patient (PName, FName, LName, DOB, Status) values ('LOOPB, TWO', 'TWO', 'LOOPB', '02/03/1961', 1); select convert(int, scope_identity())");

            using (profile form = OpenProfile("LOOP", 2, 1))
            {
                GARLADOR.Controls.SearchCombo box = Field<GARLADOR.Controls.SearchCombo>(form, "txtPName");
                Assert.Equal("LOOPB, TWO", box.TextBox1.Text);
                Assert.Equal(second.ToString(), box.Tag.ToString());
                Assert.Empty(Messages);
            }
        }

        /// <summary>
        /// An inactive Rx (its Active box cleared on the Rx screen) stays in the profile, marked
        /// INA; sorted by In-Active it comes first, by Active last.
        /// </summary>
        [Fact]
        public void InactiveRxIsMarkedAndSortedByItsStatus()
        {
            int patientId = Scalar("insert into rx_patient (PName, FName, LName, DOB, Status) values ('SORTER, SAM', 'SAM', 'SORTER', '05/06/1970', 1); select convert(int, scope_identity())");
            int active = NewRx(patientId, "AMLODIPINE 5 MG TABLET", DateTime.Today.AddDays(-5));
            int inactive = NewRx(patientId, "WARFARIN 5 MG TABLET", DateTime.Today.AddDays(-20), false);

            using (profile form = OpenProfile("SORTER"))
            {
                ComboBox sort = Field<ComboBox>(form, "cmbSort");
                DataGridView grid = Field<DataGridView>(form, "dgvPatient");

                sort.SelectedIndex = 3;
                Click(form, "btnSearch_Click");
                Assert.Equal(2, grid.Rows.Count);
                Assert.Equal(inactive.ToString(), grid.Rows[0].Cells["RecordId"].Value.ToString());
                Assert.Equal("INA", grid.Rows[0].Cells["RxS"].Value.ToString());
                Assert.NotEqual("INA", grid.Rows[1].Cells["RxS"].Value.ToString());

                sort.SelectedIndex = 2;
                Click(form, "btnSearch_Click");
                Assert.Equal(active.ToString(), grid.Rows[0].Cells["RecordId"].Value.ToString());
                Assert.Equal(inactive.ToString(), grid.Rows[1].Cells["RecordId"].Value.ToString());
                Assert.Equal("INA", grid.Rows[1].Cells["RxS"].Value.ToString());
            }
        }

        /// <summary>
        /// Rx Profile > Print Profile's Print of an Rx heads the profile with the pharmacy as File >
        /// Pharmacy Info saved it: its state by its code.
        /// </summary>
        [Fact]
        public void PrintedProfileHeadsWithThePharmacysState()
        {
            DB.GetData("delete from rx_pharmacy");
            GlobalVariables.DTRxMaster = DB.GetData("Select * from  Rx_Master WHERE status = 1 order by [type]");
            using (NewPharmacyInfo pharmacy = new NewPharmacyInfo())
            {
                pharmacy.Show();
                Application.DoEvents();
                Set(pharmacy, "txtPharmacyName", "STATE STREET PHARMACY");
                Set(pharmacy, "txtPhrmNameAddress", "1 STATE ST");
                Set(pharmacy, "txtPhrmCity", "ALBANY");
                Set(pharmacy, "txtPhrmNcpop", "0512345");
                Set(pharmacy, "txtPhrmNPI", "1234567893");
                Field<ComboBox>(pharmacy, "cmbPhrmState").SelectedValue = "2032";
                Field<ComboBox>(pharmacy, "cmbPharmacyServiceType").SelectedIndex = 1;
                Click(pharmacy, "btnPhmySaveExit_Click");
            }
            int patientId = Scalar("insert into rx_patient (PName, FName, LName, DOB, Status) values ('PRINTER, PIA', 'PIA', 'PRINTER', '03/04/1955', 1); select convert(int, scope_identity())");
            int rx = NewRx(patientId, "LISINOPRIL 10 MG TABLET", DateTime.Today);
            GlobalVariables.PatientRID_2 = patientId.ToString();
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "tlstripMenuPrintProfile_Click");
                Form form = Field<Panel>(window, "panel___Container").Controls.OfType<Form>().Single(f => f.GetType().Name == "PrintProfile");
                Click(form, "btnGenReport_Click");
                DataGridView list = Field<DataGridView>(form, "dgvList");
                list.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["recordid"].Value.ToString() == rx.ToString()).Cells["select"].Value = true;
                AdminTests.WithDialog<Form>(d => d.Close(), () => Click(form, "btnPrintLog_Click"));
                string[] lines = new System.IO.StreamReader(Field<CrystalDecisions.CrystalReports.Engine.ReportDocument>(form, "crReportDocument")
                    .ExportToStream(CrystalDecisions.Shared.ExportFormatType.TabSeperatedText)).ReadToEnd().Split(new[] { "\r\n" }, StringSplitOptions.None);
                int header = Array.FindIndex(lines, l => l.Split('\t').Contains("PhState"));
                Assert.Equal("NY", lines[header + 1].Split('\t')[Array.IndexOf(lines[header].Split('\t'), "PhState")]);
            }
            GlobalVariables.PatientRID_2 = "";
        }
    }
}
