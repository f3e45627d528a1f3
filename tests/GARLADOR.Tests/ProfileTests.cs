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

        /// <summary>The Rx master rows and the patients the search boxes list, as sign-in loads them.</summary>
        static void LoadPatients()
        {
            GlobalVariables.DTRxMaster = DB.GetData("Select * from  Rx_Master WHERE status = 1 order by [type]");
            using (Login login = new Login(DateTime.Now))
            {
                typeof(Login).GetMethod("LoadPatient", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(login, null);
            }
        }

        /// <summary>
        /// The profile as Display Profile opens it, with the name typed into its search box and
        /// the patient chosen from the rows its drop-down lists (the first unless told).
        /// </summary>
        static profile OpenProfile(string lastName, int listed = 1, int chosen = 0)
        {
            GlobalVariables.PatientRID_2 = "";
            LoadPatients();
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
            int patientId = Scalar("insert into rx_patient (PName, FName, LName, DOB, Gender, Status) values ('PROFILER, PAT', 'PAT', 'PROFILER', '03/04/1955', 0, 1); select convert(int, scope_identity())");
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
        /// Rx Profile > Print Profile of a patient entered on the patient screen as female in New
        /// York, printed (the print dialog cancelled): the report's data has her gender and state,
        /// and the pharmacy's state, as words and codes, not as their list record ids; the list
        /// shows the Rx's amounts in dollars and cents, as Display Profile does.
        /// </summary>
        [Fact]
        public void PrintProfileShowsGenderAndStatesAsText()
        {
            DB.GetData("delete from rx_pharmacy; insert into rx_pharmacy (Name, State, status) values ('STATE PHARMACY', 2044, 1)");
            GlobalVariables.DTRxMaster = DB.GetData("Select * from  Rx_Master WHERE status = 1 order by [type]");
            using (BelmeRix.Administration.Patient patient = new BelmeRix.Administration.Patient())
            {
                patient.Show();
                Application.DoEvents();
                Field<TextBox>(patient, "txtLName").Text = "Printer";
                Field<TextBox>(patient, "txtFName").Text = "Pia";
                Field<DateTimePicker>(patient, "dtpDOB").Value = new DateTime(1962, 5, 6);
                Field<ComboBox>(patient, "cmbGender").SelectedValue = "879";
                Field<ComboBox>(patient, "cmbState").SelectedValue = "2032";
                Click(patient, "btnSave_Click");
                Assert.Equal("Patient details saved Successfully.", Messages[Messages.Count - 1]);
            }
            int patientId = Scalar("select RecordID from rx_patient where LName = 'PRINTER'");
            NewRx(patientId, "LISINOPRIL 10 MG TABLET", DateTime.Today);

            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "tlstripMenuPrintProfile_Click");
                Form form = Field<Panel>(window, "panelContainer").Controls.OfType<Form>().Single();
                GARLADOR.Controls.SearchCombo box = Field<GARLADOR.Controls.SearchCombo>(form, "txtPName");
                box.locktextchange = true;
                box.TextBox1.Text = "PRINTER,PIA";
                box.locktextchange = false;
                box.Tag = patientId.ToString();
                Click(form, "btnGenReport_Click");
                DataGridViewRow listed = Field<DataGridView>(form, "dgvList").Rows[0];
                Assert.Equal(new object[] { "12.00", "0.00", "12.00" }, new[] { "Total", "InsPaid", "Pat Paid" }.Select(c => listed.Cells[c].FormattedValue));
                Click(form, "btnSelectAll_Click");
                AdminTests.WithDialog<Form>(d => d.Close(), () => Click(form, "btnPrintLog_Click"));

                string shown = Field<Reportview>(form, "objReportview").Rpt.Controls.OfType<TextBox>().Single().Text;
                Assert.Matches(@"PaName\s*: PRINTER,PIA", shown);
                Assert.Matches(@"PaGender\s*: Female", shown);
                Assert.Matches(@"PaState\s*: NY", shown);
                Assert.Matches(@"PhState\s*: TX", shown);
            }
        }

        /// <summary>
        /// A remark typed for a patient on File > Patient > Patient File is shown in the Remark
        /// box of the patient's Display Profile.
        /// </summary>
        [Fact]
        public void ProfileShowsTheRemarkOfThePatientScreen()
        {
            GlobalVariables.DTRxMaster = DB.GetData("Select * from  Rx_Master WHERE status = 1 order by [type]");
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "patientToolStripMenuItem_Click");
                Form patient = Field<Panel>(window, "panelContainer").Controls.OfType<BelmeRix.Administration.Patient>().Single();
                Field<TextBox>(patient, "txtLName").Text = "Remarker";
                Field<TextBox>(patient, "txtFName").Text = "Rita";
                Field<DateTimePicker>(patient, "dtpDOB").Value = new DateTime(1958, 7, 8);
                Field<TextBox>(patient, "txtRemark").Text = "Hard of hearing";
                Click(patient, "btnSave_Click");
            }
            using (profile form = OpenProfile("REMARKER"))
            {
                Click(form, "btnSearch_Click");
                Assert.StartsWith("Hard of hearing", Field<TextBox>(form, "txtRemark").Text);
            }
        }

        /// <summary>
        /// The MAR timing of an Rx from the profile (its MAR cell): Other Time, 1- Alternate Day at
        /// 8:00 AM, quantity 2, saved; opened again it shows the quantity as typed, "2".
        /// </summary>
        [Fact]
        public void MarOtherTimeQuantityShowsBackAsTyped()
        {
            int patientId = Scalar("insert into rx_patient (PName, FName, LName, DOB, Status) values ('MARTIMER, MIA', 'MIA', 'MARTIMER', '07/08/1950', 1); select convert(int, scope_identity())");
            string rx = NewRx(patientId, "FUROSEMIDE 20 MG TABLET", DateTime.Today).ToString();
            string shown = null;

            using (profile form = OpenProfile("MARTIMER"))
            {
                Action open = () => typeof(profile).GetMethod("DisplayMARTiming", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { rx });
                AdminTests.WithDialog<Rx_AddInfo>(d =>
                {
                    Field<CheckBox>(d, "chkOtherTime").Checked = true;
                    Field<ComboBox>(d, "cmbOtherTime").SelectedIndex = 1;
                    Field<ComboBox>(d, "cmbOtherTime1").SelectedItem = "8:00";
                    Set(d, "txtOtherQty1", "2");
                    Click(d, "button4_Click");
                }, open);
                AdminTests.WithDialog<Rx_AddInfo>(d => { shown = Field<TextBox>(d, "txtOtherQty1").Text; d.Close(); }, open);
            }
            Assert.Equal("2", shown);
            Assert.Empty(Messages);
        }

        /// <summary>
        /// The amounts of an Rx saved with total and copay 12 (12.00 on the Rx screen) show in
        /// cents in Display Profile's row and in the Rx's refill history that a right-click on
        /// its Rx# opens, not as 12.0000; the history gives its 2 refills as 2, not 2.00.
        /// </summary>
        [Fact]
        public void ProfileShowsTheRxAmountsInCents()
        {
            int patientId = Scalar("insert into rx_patient (PName, FName, LName, DOB, Gender, Status) values ('CENTSON, CY', 'CY', 'CENTSON', '09/10/1966', 0, 1); select convert(int, scope_identity())");
            NewRx(patientId, "NAPROXEN 500 MG TABLET", DateTime.Today);
            string history = null;
            LoadPatients();

            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "tlstripMenuDisplayProfile_Click");
                profile form = Field<Panel>(window, "panelContainer").Controls.OfType<profile>().Single();
                GARLADOR.Controls.SearchCombo box = Field<GARLADOR.Controls.SearchCombo>(form, "txtPName");
                box.TextBox1.Text = "CENTSON";
                Application.DoEvents();
                Field<DataGridView>(form, "DGVPName").Rows[0].Selected = true;
                typeof(GARLADOR.Controls.SearchCombo).GetMethod("TextBox1_KeyPress_1", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(box, new object[] { box.TextBox1, new KeyPressEventArgs('\r') });
                Click(form, "btnSearch_Click");
                DataGridView grid = Field<DataGridView>(form, "dgvPatient");
                Assert.Equal("12.00 12.00 0.00", grid.Rows[0].Cells["Total"].FormattedValue + " " + grid.Rows[0].Cells["PatPaid"].FormattedValue + " " + grid.Rows[0].Cells["InsPaid"].FormattedValue);

                System.Drawing.Rectangle cell = grid.GetCellDisplayRectangle(grid.Columns["RxPrintID"].Index, 0, false);
                AdminTests.WithDialog<ProfileHistory>(h =>
                {
                    DataGridViewRow row = Field<DataGridView>(h, "dgvRefills").Rows[0];
                    history = row.Cells["Total"].FormattedValue + " " + row.Cells["CoPay"].FormattedValue + " " + row.Cells["Ref"].FormattedValue;
                    h.Close();
                }, () => typeof(profile).GetMethod("dgvPatient_MouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(form, new object[] { grid, new MouseEventArgs(MouseButtons.Right, 1, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0) }));
            }
            Assert.Equal("12.00 12.00 2", history);
            Assert.Empty(Messages);
        }

        /// <summary>
        /// A patient who owes nothing on a charge account has no OverDue Balance shown on Display
        /// Profile (it read "OverDue Balance : 0.00").
        /// </summary>
        [Fact]
        public void ProfileShowsNoOverdueBalanceWhenNothingIsOwed()
        {
            int patientId = Scalar("insert into rx_patient (PName, FName, LName, DOB, Gender, Status) values ('OWENOT, OLA', 'OLA', 'OWENOT', '11/12/1970', 0, 1); select convert(int, scope_identity())");
            NewRx(patientId, "CETIRIZINE 10 MG TABLET", DateTime.Today);

            using (profile form = OpenProfile("OWENOT"))
            {
                Click(form, "btnSearch_Click");
                Assert.False(Field<Label>(form, "lblTotalDue").Visible);
                Assert.Empty(Messages);
            }
        }

        /// <summary>
        /// Quick Refill of an Rx with 2 refills, its row ticked on the profile: the new fill shows
        /// the one refill it leaves (Ref 1), as a refill from the Refill screen does, not 0.
        /// </summary>
        [Fact]
        public void QuickRefillShowsTheRefillsLeft()
        {
            int patientId = Scalar("insert into rx_patient (PName, FName, LName, DOB, Gender, Status) values ('QUICKER, QUINN', 'QUINN', 'QUICKER', '04/05/1964', 0, 1); select convert(int, scope_identity())");
            NewRx(patientId, "LORATADINE 10 MG TABLET", DateTime.Today.AddDays(-25));

            using (profile form = OpenProfile("QUICKER"))
            {
                Click(form, "btnSearch_Click");
                DataGridView grid = Field<DataGridView>(form, "dgvPatient");
                ClickCell(grid, "DrugName", 0);
                Click(form, "btnQuickRefill_Click");
                Assert.StartsWith("Following Rx# are refilled Successfully", Messages.Single());

                Click(form, "btnSearch_Click");
                Assert.Equal(DateTime.Today.ToString("MM/dd/yyyy"), grid.Rows[0].Cells["FillDate"].Value.ToString());
                Assert.Equal("1", grid.Rows[0].Cells["Ref"].Value.ToString());
            }
        }

        /// <summary>
        /// Quick Refill of an Rx saved Profile Only, ticked on Display Profile (opened from the
        /// main window's menu): the Rx is passed over and the profile stays, where the Rx screen
        /// was opened for no Rx and said "Rx not found..!!".
        /// </summary>
        [Fact]
        public void QuickRefillPassesOverAProfileOnlyRx()
        {
            int patientId = Scalar("insert into rx_patient (PName, FName, LName, DOB, Gender, Status) values ('PROONLY, PIA', 'PIA', 'PROONLY', '04/05/1964', 0, 1); select convert(int, scope_identity())");
            int rx = NewRx(patientId, "LORATADINE 10 MG TABLET", DateTime.Today.AddDays(-25));
            DB.GetData("update rx_process set rxstatus = 12, profileonly = 1 where recordid = " + rx);
            GlobalVariables.IsRefillProfileOnlyRx = false;
            LoadPatients();
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                profile form = ClaimScreensTests.SearchedProfile(window, "PROONLY");
                ClickCell(Field<DataGridView>(form, "dgvPatient"), "DrugName", 0);
                Click(form, "btnQuickRefill_Click");
                Assert.Same(form, Field<Panel>(window, "panelContainer").Controls.OfType<profile>().Single());
            }
            Assert.Empty(Messages);
        }

        /// <summary>
        /// File > Patient > Eligibility Verification from the main window's menu, a patient with a card
        /// of a plan picked: the screen shows the patient's birth date and zip, and Transmit sends
        /// the card picked to the claim switch, which answers PATIENT ELIGIBLE in the response
        /// screen (it read "invalid insurance plan selected." when the card's record id was not
        /// its plan's).
        /// </summary>
        [Fact]
        public void EligibilityVerificationOfAPickedPatientIsAnsweredEligible()
        {
            System.Diagnostics.Process claimSwitch = ClaimScreensTests.StartClaimSwitch();
            try
            {
                Scalar("insert into rx_insuranceplan (PatientID, Plan_ID, CardID, Status) values (0, 0, 'OTHER', 1); select convert(int, scope_identity())");
                string rx = ClaimScreensTests.QueuedRx("ELIGIBLE");
                string patient = DB.GetData("select patientid from rx_process where recordid = " + rx).Rows[0][0].ToString();
                GlobalVariables.PharmacyRID = DB.GetData("select top 1 recordid from rx_pharmacy").Rows[0][0].ToString();
                using (ProcessRx window = new ProcessRx(0))
                {
                    window.ProcessRx_Load_Once();
                    window.Show();
                    Click(window, "elogibilityVerificationToolStripMenuItem_Click");
                    Form form = Field<Panel>(window, "panelContainer").Controls.OfType<EligibilityVarification>().Single();
                    GARLADOR.Controls.SearchCombo box = Field<GARLADOR.Controls.SearchCombo>(form, "txtRXPPName");
                    box.locktextchange = true;
                    box.TextBox1.Text = "ELIGIBLE, QUINN";
                    box.Tag = patient;
                    box.locktextchange = false;
                    typeof(EligibilityVarification).GetMethod("txtRXPPName_Leave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { box.TextBox1, EventArgs.Empty });
                    Assert.Equal("03/04/1961 10001", Field<Label>(form, "lblDOB").Text + " " + Field<Label>(form, "lblzip2").Text);
                    Assert.Equal("Queue Plan", Field<ComboBox>(form, "cmbEVPlan").Text);

                    Click(form, "btnEVTransmitt_Click_1");
                    Assert.Single(Field<Panel>(window, "panelContainer").Controls.OfType<BelmeRix.RxProcess.ShowEligibilityResponse>());
                }
                Assert.Contains("PATIENT ELIGIBLE", GlobalVariables.EligibilityResponse);
                Assert.Empty(Messages);
            }
            finally
            {
                claimSwitch.Kill();
            }
        }

        /// <summary>
        /// Gen New Rx of an Rx ticked on Display Profile (opened from the main window's menu),
        /// answered Yes to its warning that the Rx is made inactive: the Rx screen shows it as NEW
        /// and, saved there, the profile lists the new Rx# and the old one as INA.
        /// </summary>
        [Fact]
        public void GenNewRxMakesTheOldRxInactive()
        {
            int patientId = Scalar("insert into rx_patient (PName, FName, LName, DOB, Gender, Status) values ('GENNEW, GIL', 'GIL', 'GENNEW', '04/05/1964', 0, 1); select convert(int, scope_identity())");
            int old = NewRx(patientId, "ROSUVASTATIN 10 MG TABLET", DateTime.Today.AddDays(-3));
            GlobalVariables.CurrentDate = DateTime.Today;
            LoadPatients();
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                profile form = ClaimScreensTests.SearchedProfile(window, "GENNEW");
                DataGridView grid = Field<DataGridView>(form, "dgvPatient");
                ClickCell(grid, "DrugName", 0);
                Click(form, "btnNewRx_Click");
                Assert.Equal("NEW", Field<TextBox>(window, "txtRxNo").Text);
                Set(window, "txtSig", "1 TAB PO QD");
                Field<Button>(window, "btnSaveRx").Focus();
                Click(window, "btnSaveRx_Click");

                Click(form, "btnSearch_Click");
                Assert.Equal(2, grid.Rows.Count);
                DataGridViewRow oldRow = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["RecordId"].Value.ToString() == old.ToString());
                DataGridViewRow newRow = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["RecordId"].Value.ToString() != old.ToString());
                Assert.Equal("INA", oldRow.Cells["RxS"].Value.ToString());
                Assert.NotEqual("INA", newRow.Cells["RxS"].Value.ToString());
                Assert.Equal("ROSUVASTATIN 10 MG TABLET", newRow.Cells["DrugName"].Value.ToString());
            }
        }

        /// <summary>
        /// Edit of an Rx ticked on Display Profile, its Active box cleared on the Rx screen with the
        /// reason "DC BY MD" typed in the popup, saved: the profile lists the Rx as INA and the Rx
        /// keeps the reason typed, which the profile shows over its Rx#.
        /// </summary>
        [Fact]
        public void RxMadeInactiveFromTheProfileKeepsItsReason()
        {
            int patientId = Scalar("insert into rx_patient (PName, FName, LName, DOB, Gender, Status) values ('EDITINA, EVE', 'EVE', 'EDITINA', '04/05/1964', 0, 1); select convert(int, scope_identity())");
            int rx = NewRx(patientId, "DILTIAZEM 120 MG CAPSULE", DateTime.Today.AddDays(-3));
            LoadPatients();
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                profile form = ClaimScreensTests.SearchedProfile(window, "EDITINA");
                DataGridView grid = Field<DataGridView>(form, "dgvPatient");
                ClickCell(grid, "DrugName", 0);
                Click(form, "btnEdit_Click_1");
                Set(window, "txtSig", "1 TAB PO QD");
                AdminTests.WithDialog<Rx_Reason>(d => { Field<TextBox>(d, "txtReason").Text = "DC BY MD"; Click(d, "btnOK_Click"); }, () => Field<CheckBox>(window, "chkActive").Checked = false);
                Field<Button>(window, "btnSaveRx").Focus();
                Click(window, "btnSaveRx_Click");

                Click(form, "btnSearch_Click");
                Assert.Equal("INA", grid.Rows[0].Cells["RxS"].Value.ToString());
            }
            Assert.Equal("DC BY MD", DB.GetData("select reason from rx_process where recordid = " + rx).Rows[0][0].ToString());
        }

        /// <summary>
        /// File > Patient > Merge Patient from the main window's menu, a patient with one Rx merged
        /// into another with one: Display Profile of the patient kept lists both Rxs.
        /// </summary>
        [Fact]
        public void ProfileOfTheKeptPatientListsTheMergedPatientsRxs()
        {
            int from = Scalar("insert into rx_patient (PName, FName, LName, DOB, Gender, Status) values ('MERGA, MO', 'MO', 'MERGA', '04/05/1964', 0, 1); select convert(int, scope_identity())");
            int to = Scalar("insert into rx_patient (PName, FName, LName, DOB, Gender, Status) values ('MERGB, MO', 'MO', 'MERGB', '04/05/1964', 0, 1); select convert(int, scope_identity())");
            int merged = NewRx(from, "DOXYCYCLINE 100 MG CAPSULE", DateTime.Today.AddDays(-3));
            NewRx(to, "IBUPROFEN 800 MG TABLET", DateTime.Today.AddDays(-2));
            LoadPatients();
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "mergePatientToolStripMenuItem_Click");
                GARLADOR.MergePatient.MergePatient merge = Field<Panel>(window, "panelContainer").Controls.OfType<GARLADOR.MergePatient.MergePatient>().Single();
                foreach (var pick in new[] { Tuple.Create("txtFromPatientName", "MERGA, MO", from, "txtPatientName_Leave"), Tuple.Create("txtToPName", "MERGB, MO", to, "txtPName_Leave") })
                {
                    GARLADOR.Controls.SearchCombo box = Field<GARLADOR.Controls.SearchCombo>(merge, pick.Item1);
                    box.locktextchange = true;
                    box.TextBox1.Text = pick.Item2;
                    box.locktextchange = false;
                    box.Tag = pick.Item3.ToString();
                    typeof(GARLADOR.MergePatient.MergePatient).GetMethod(pick.Item4, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(merge, new object[] { box.TextBox1, EventArgs.Empty });
                }
                Click(merge, "BtnMergePatient_Click");
                Assert.Equal("Patient merged Successfully", Messages.Last());

                profile form = ClaimScreensTests.SearchedProfile(window, "MERGB");
                DataGridView grid = Field<DataGridView>(form, "dgvPatient");
                Assert.Equal(2, grid.Rows.Count);
                Assert.Equal(merged.ToString(), grid.Rows[1].Cells["RecordId"].Value.ToString());
            }
        }

        /// <summary>
        /// File > Patient > Patient File, a new patient's allergies listed sorted by the Allergy
        /// column (as a click on its header sorts them): Remove Allergy of the row picked removes
        /// that allergy, not the one that stood in its place before the sort.
        /// </summary>
        [Fact]
        public void PatientScreenRemovesThePickedAllergyOfASortedList()
        {
            GlobalVariables.DTRxMaster = DB.GetData("Select * from  Rx_Master WHERE status = 1 order by [type]");
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "patientToolStripMenuItem_Click");
                Form patient = Field<Panel>(window, "panelContainer").Controls.OfType<BelmeRix.Administration.Patient>().Single();
                Set(patient, "txtLName", "Allersort");
                Set(patient, "txtFName", "Al");
                Field<DateTimePicker>(patient, "dtpDOB").Value = new DateTime(1957, 8, 9);
                foreach (string allergy in new[] { "zinc", "aspirin" })
                {
                    Set(patient, "txtAllergy", allergy);
                    Click(patient, "btnAddAllergy_Click");
                }
                DataGridView grid = Field<DataGridView>(patient, "dgvAllergy");
                grid.Sort(grid.Columns["AlergyText"], System.ComponentModel.ListSortDirection.Ascending);
                grid.CurrentCell = grid.Rows[0].Cells["AlergyText"];
                Click(patient, "btnRemoveAllergy_Click");
                Click(patient, "btnSave_Click");
            }
            int patientId = Scalar("select RecordID from rx_patient where LName = 'ALLERSORT'");
            Assert.Equal("ZINC", new Patients().ListAllergy(patientId).Rows.Cast<DataRow>().Single()["AlergyText"].ToString());
        }

        /// <summary>
        /// File > Patient > Patient File, a patient's plan opened with Edit Plan and another
        /// insurance plan picked in its Plan box, saved: the patient's plans list that plan, and
        /// the plan opened again shows it with its BIN, not the plan first saved.
        /// </summary>
        [Fact]
        public void PatientPlanEditedToAnotherPlanKeepsThePlanPicked()
        {
            DB.GetData("insert into rx_insurance (PlanCode, PlanName, Plan_Bin, Processor_Control, Status) values ('SWAPONE', 'SWAP ONE', '610101', 'SW1', 1); " +
                "insert into rx_insurance (PlanCode, PlanName, Plan_Bin, Processor_Control, Status) values ('SWAPTWO', 'SWAP TWO', '610202', 'SW2', 1)");
            using (Login login = new Login(DateTime.Now))
            {
                typeof(Login).GetMethod("LoadInsurance", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(login, null);
            }
            GlobalVariables.DTRxMaster = DB.GetData("Select * from  Rx_Master WHERE status = 1 order by [type]");
            string reopened = null;
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "patientToolStripMenuItem_Click");
                Form patient = Field<Panel>(window, "panelContainer").Controls.OfType<BelmeRix.Administration.Patient>().Single();
                Set(patient, "txtLName", "Planswap");
                Set(patient, "txtFName", "Sam");
                Field<DateTimePicker>(patient, "dtpDOB").Value = new DateTime(1959, 9, 10);
                Click(patient, "btnSave_Click");
                foreach (var step in new[] { Tuple.Create("btnAddPlan_Click", "SWAPO"), Tuple.Create("btnEditPlan_Click", "SWAPT"), Tuple.Create("btnEditPlan_Click", "") })
                {
                    AdminTests.WithDialog<BelmeRix.InsurancePlan.PatientPlan>(d =>
                    {
                        GARLADOR.Controls.SearchCombo box = Field<GARLADOR.Controls.SearchCombo>(d, "txtInsPlan");
                        if (step.Item2 == "")
                        {
                            reopened = box.TextBox1.Text + " " + Field<TextBox>(d, "txtInsBIN").Text;
                            d.Close();
                            return;
                        }
                        box.TextBox1.Text = step.Item2;
                        Application.DoEvents();
                        typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box.TextBox1, new object[] { new KeyPressEventArgs('\r') });
                        Set(d, "txtCardID", "SWAPCARD");
                        Click(d, "btnPSave_Click");
                    }, () => Click(patient, step.Item1));
                }
                DataGridViewRow plan = Field<DataGridView>(patient, "dgvPlans").Rows.Cast<DataGridViewRow>().Single();
                Assert.Equal("SWAPTWO 610202", plan.Cells["Plan"].Value + " " + plan.Cells["BIN"].Value);
            }
            Assert.Equal("SWAPTWO 610202", reopened);
            Assert.Equal("Patient Plan update successfully.", Messages.Last());
        }

        /// <summary>
        /// The MAR timing of an Rx from the profile in text format, Morning and Evening ticked
        /// (Noon and Bed Time not), daily, one each: the timings are saved each in its own slot,
        /// Evening in the third (it was saved in Noon's, the slots of Noon and Bed Time left out).
        /// </summary>
        [Fact]
        public void MarTextTimingsAreSavedInTheirSlots()
        {
            int patientId = Scalar("insert into rx_patient (PName, FName, LName, DOB, Status) values ('TEXTTIMER, TOM', 'TOM', 'TEXTTIMER', '07/08/1950', 1); select convert(int, scope_identity())");
            string rx = NewRx(patientId, "FUROSEMIDE 20 MG TABLET", DateTime.Today).ToString();

            using (profile form = OpenProfile("TEXTTIMER"))
            {
                AdminTests.WithDialog<Rx_AddInfo>(d =>
                {
                    Field<CheckBox>(d, "chkTextFormat").Checked = true;
                    Field<CheckBox>(d, "chkMorning").Checked = true;
                    Field<CheckBox>(d, "chkEvening").Checked = true;
                    Set(d, "txtQty1", "1");
                    Set(d, "txtQty3", "1");
                    Field<CheckBox>(d, "chkDaily1").Checked = true;
                    Field<CheckBox>(d, "chkDaily3").Checked = true;
                    Click(d, "button4_Click");
                }, () => typeof(profile).GetMethod("DisplayMARTiming", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { rx }));
            }
            Assert.Equal("06:00 AM,,06:00 PM,,,", DB.GetData("select Timings from rx_process where recordid = " + rx).Rows[0][0]);
        }

        /// <summary>
        /// Rx Profile > Print Profile of a patient allergic to penicillin, printed, then printed
        /// again after a name of no patient was typed into the patient box: the report still gives
        /// the listed patient's allergy (it gave "PENICILLI", the text kept from the first print
        /// and cut by one letter).
        /// </summary>
        [Fact]
        public void PrintProfileAgainWithThePatientBoxEmptiedKeepsTheAllergy()
        {
            GlobalVariables.DTRxMaster = DB.GetData("Select * from  Rx_Master WHERE status = 1 order by [type]");
            int patientId = Scalar("insert into rx_patient (PName, FName, LName, DOB, Gender, Status) values ('ALLERGIC, AL', 'AL', 'ALLERGIC', '02/03/1961', 0, 1); select convert(int, scope_identity())");
            Scalar("insert into Rx_PatientAlergyMaster (alergytext, alergytype, patientid) values ('PENICILLIN', 1, @P); select count(*) from Rx_PatientAlergyMaster", "@P", patientId);
            NewRx(patientId, "AMOXICILLIN 500 MG CAPSULE", DateTime.Today);
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "tlstripMenuPrintProfile_Click");
                Form form = Field<Panel>(window, "panelContainer").Controls.OfType<Form>().Single();
                GARLADOR.Controls.SearchCombo box = Field<GARLADOR.Controls.SearchCombo>(form, "txtPName");
                box.locktextchange = true;
                box.TextBox1.Text = "ALLERGIC,AL";
                box.locktextchange = false;
                box.Tag = patientId.ToString();
                Click(form, "btnGenReport_Click");
                Click(form, "btnSelectAll_Click");
                string[] printed = new string[2];
                for (int i = 0; i < 2; i++)
                {
                    AdminTests.WithDialog<Form>(d => d.Close(), () => Click(form, "btnPrintLog_Click"));
                    printed[i] = Field<Reportview>(form, "objReportview").Rpt.Controls.OfType<TextBox>().Single().Text;
                    box.TextBox1.Text = "NOSUCHPATIENT";
                    Application.DoEvents();
                    box.Tag = "";
                }
                Assert.All(printed, shown => Assert.Matches(@"Alergy\s*: PENICILLIN\b", shown));
            }
        }

        /// <summary>
        /// Display Profile, two Rxs of a patient ticked and MTS pressed (OK in its fill date box)
        /// with an MTS printer set: each Rx's label is printed, each on a page of its own (only
        /// the first Rx of the sheet was drawn; the second never got its label).
        /// </summary>
        [Fact]
        public void MtsPrintsTheLabelOfEachTickedRx()
        {
            int patientId = Scalar("insert into rx_patient (PName, FName, LName, DOB, Gender, Status) values ('MTSLABEL, MIA', 'MIA', 'MTSLABEL', '06/07/1948', 1, 1); select convert(int, scope_identity())");
            int first = NewRx(patientId, "METFORMIN 500 MG TABLET", DateTime.Today.AddDays(-1));
            int second = NewRx(patientId, "LISINOPRIL 10 MG TABLET", DateTime.Today);
            string printer = GlobalVariables.MTSPrinter;
            GlobalVariables.MTSPrinter = "MTS LABELS";
            labelDocuments.Clear();
            drawnOnLabels.Clear();
            HarmonyLib.Harmony harmony = new HarmonyLib.Harmony("GARLADOR.Tests.ProfileMtsLabels");
            // Mono reads a printer's settings through CUPS when a document is given a printer's name
            harmony.Patch(HarmonyLib.AccessTools.Method("System.Drawing.Printing.PrintingServicesUnix:LoadPrinterSettings"), new HarmonyLib.HarmonyMethod(typeof(ProfileTests), "NoPrintSystem"));
            harmony.Patch(typeof(System.Drawing.Printing.PrinterSettings).GetProperty("PaperSources").GetGetMethod(), new HarmonyLib.HarmonyMethod(typeof(ProfileTests), "NoTrays"));
            harmony.Patch(typeof(System.Drawing.Printing.PrintDocument).GetMethod("Print"), new HarmonyLib.HarmonyMethod(typeof(ProfileTests), "SentToThePrinter"));
            try
            {
                using (profile form = OpenProfile("MTSLABEL"))
                {
                    Click(form, "btnSearch_Click");
                    DataGridView grid = Field<DataGridView>(form, "dgvPatient");
                    ClickCell(grid, "DrugName", 0);
                    ClickCell(grid, "DrugName", 1);
                    AdminTests.WithDialog<MTSFillDatePopup>(popup => Click(popup, "btnOK_Click"), () => Click(form, "btnMTSWeekly_Click"));
                    Assert.Empty(Messages);
                    harmony.UnpatchAll(harmony.Id);
                    // the documents sent to the MTS printer, printed on pictures; what each page draws is kept
                    harmony.Patch(HarmonyLib.AccessTools.Method("System.Drawing.Printing.PrintingServicesUnix:IsPrinterValid"), new HarmonyLib.HarmonyMethod(typeof(ProfileTests), "AnyPrinter"));
                    harmony.Patch(typeof(profile).GetMethod("drawStringDoc"), new HarmonyLib.HarmonyMethod(typeof(ProfileTests), "DrawnOnALabel"));
                    foreach (System.Drawing.Printing.PrintDocument document in labelDocuments)
                    {
                        document.PrintController = new System.Drawing.Printing.PreviewPrintController();
                        document.PrintPage += (s, e) => drawnOnLabels.Add("(page)");
                        document.Print();
                    }
                }
            }
            finally
            {
                harmony.UnpatchAll(harmony.Id);
                GlobalVariables.MTSPrinter = printer;
            }
            // each label's page draws the Rx# line of its Rx
            Rxprocessing rxs = new Rxprocessing();
            Assert.Equal(new[] { "Rx " + rxs.GetRxPrintID(first.ToString()), "(page)", "Rx " + rxs.GetRxPrintID(second.ToString()), "(page)" }.OrderBy(t => t),
                         drawnOnLabels.Where(t => t == "(page)" || t.StartsWith("Rx ")).OrderBy(t => t));
        }

        static readonly System.Collections.Generic.List<System.Drawing.Printing.PrintDocument> labelDocuments = new System.Collections.Generic.List<System.Drawing.Printing.PrintDocument>();

        static readonly System.Collections.Generic.List<string> drawnOnLabels = new System.Collections.Generic.List<string>();

        static void DrawnOnALabel(string Value)
        {
            drawnOnLabels.Add(Value);
        }

        /// <summary>Stands in for the printer: keeps the document sent to it.</summary>
        static bool SentToThePrinter(System.Drawing.Printing.PrintDocument __instance)
        {
            labelDocuments.Add(__instance);
            return false;
        }

        static bool NoPrintSystem()
        {
            return false;
        }

        /// <summary>The MTS printer has no trays of its own to pick.</summary>
        static bool NoTrays(ref System.Drawing.Printing.PrinterSettings.PaperSourceCollection __result)
        {
            __result = new System.Drawing.Printing.PrinterSettings.PaperSourceCollection(new System.Drawing.Printing.PaperSource[0]);
            return false;
        }

        static bool AnyPrinter(ref bool __result)
        {
            __result = true;
            return false;
        }

        /// <summary>
        /// The refill history of an inactive Rx filled twice (a right-click on its Rx# in Display
        /// Profile): a click on the empty status cell of the earlier fill does nothing; it asked
        /// for a reason and made the Rx active again.
        /// </summary>
        [Fact]
        public void HistoryClickOnAnEmptyStatusCellLeavesTheRxInactive()
        {
            int patientId = Scalar("insert into rx_patient (PName, FName, LName, DOB, Gender, Status) values ('LAPSED, LEE', 'LEE', 'LAPSED', '07/08/1958', 0, 1); select convert(int, scope_identity())");
            int rx = NewRx(patientId, "WARFARIN 2 MG TABLET", DateTime.Today.AddDays(-40), false);
            Scalar("insert into rx_process (patientid, drugid, prescriberid, parentrxid, RxPrintID, rxsearchid, fill_date, QtyFilled, days, RxTotal, Copay, rxstatus, Dispense_Status, status) " +
                "select patientid, drugid, prescriberid, parentrxid, RxPrintID, rxsearchid, dateadd(day, 30, fill_date), QtyFilled, days, RxTotal, Copay, rxstatus, Dispense_Status, status from rx_process where recordid = @R; select count(*) from rx_process", "@R", rx);
            bool asked = false;
            LoadPatients();
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "tlstripMenuDisplayProfile_Click");
                profile form = Field<Panel>(window, "panelContainer").Controls.OfType<profile>().Single();
                GARLADOR.Controls.SearchCombo box = Field<GARLADOR.Controls.SearchCombo>(form, "txtPName");
                box.TextBox1.Text = "LAPSED";
                Application.DoEvents();
                Field<DataGridView>(form, "DGVPName").Rows[0].Selected = true;
                typeof(GARLADOR.Controls.SearchCombo).GetMethod("TextBox1_KeyPress_1", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(box, new object[] { box.TextBox1, new KeyPressEventArgs('\r') });
                Click(form, "btnSearch_Click");
                DataGridView grid = Field<DataGridView>(form, "dgvPatient");
                System.Drawing.Rectangle cell = grid.GetCellDisplayRectangle(grid.Columns["RxPrintID"].Index, 0, false);
                AdminTests.WithDialog<ProfileHistory>(h =>
                {
                    using (Timer user = new Timer { Interval = 200 })
                    {
                        user.Tick += (s, e) =>
                        {
                            Rx_Reason reason = Application.OpenForms.OfType<Rx_Reason>().FirstOrDefault(f => f.Visible && f.Modal);
                            if (reason == null)
                                return;
                            user.Stop();
                            asked = true;
                            Click(reason, "btnOK_Click");
                        };
                        user.Start();
                        ClickCell(Field<DataGridView>(h, "dgvRefills"), "Status", 1);
                    }
                    h.Close();
                }, () => typeof(profile).GetMethod("dgvPatient_MouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(form, new object[] { grid, new MouseEventArgs(MouseButtons.Right, 1, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0) }));
            }
            Assert.Equal(0, Scalar("select count(*) from rx_process where parentrxid = @R and isnull(status, 1) <> 0", "@R", rx));
            Assert.False(asked);
        }
    }
}
