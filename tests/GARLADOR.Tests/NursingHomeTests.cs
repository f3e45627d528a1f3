/*
 * Exercises the pharmacy's nursing-home features against a live database. The static helpers seed
 * homes, patients and fills, and then either a business class is called directly or a screen is
 * shown and its private handlers are run. Results are read from returned tables, screen grids,
 * captured messages, a written pack file, a drawn bitmap, or the arguments of print methods that
 * Harmony intercepts. The class sits in the "Database" xUnit collection, so its tests do not run
 * in parallel. That matters because the static fields `printedOn` and `labels`, the
 * `GlobalVariables` settings and the `RX_Miscellaneous` row are shared. Each test that changes a
 * shared setting or patches a method restores or unpatches it in a `finally` block.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using GARLADOR.BLL;
using Xunit;

namespace GARLADOR.Tests
{
    /// <summary>
    /// Nursing homes: the homes Nursing Home Master adds and deletes in the homes' list; the MAR of a
    /// home (which prescriptions go on it, by home, period and status), that an Rx filled for a
    /// home's patient goes on it and how its page is drawn; the home's patient listing, its Rx log
    /// and the Dispill multi-dose pack of one patient.
    /// </summary>
    [Collection("Database")]
    public class NursingHomeTests : MessageCapture
    {
        /// <summary>
        /// Runs an insert and returns the identity it created. The SQL is followed by a
        /// SCOPE_IDENTITY select in the same batch, so the id belongs to this insert and not to one
        /// a trigger made. The insert must create an identity value, because the ID column is
        /// converted straight to an int.
        /// </summary>
        static int Insert(string sql, params object[] nameValues)
        {
            // The command has no connection of its own and is handed to `DB.GetData`, which runs
            // it and returns the selected ID row.
            SqlCommand command = new SqlCommand(sql + "; select convert(int, SCOPE_IDENTITY()) as ID");
            // `nameValues` is read as name/value pairs. The loop needs both halves of a pair, so
            // an odd trailing value is skipped. For example, ("@A", 1, "@B") adds only @A.
            for (int i = 0; i + 1 < nameValues.Length; i += 2)
            {
                command.Parameters.AddWithValue(nameValues[i].ToString(), nameValues[i + 1]);
            }
            // Row 0 is the single row of the trailing select.
            return Convert.ToInt32(DB.GetData(command).Rows[0]["ID"]);
        }

        /// <summary>
        /// Adds an active home (Status 1) and returns its record id, which the MAR and the screens
        /// use as the home's value.
        /// </summary>
        static int Home(string name)
        {
            return Insert("insert into RX_NursingHome (Nursing_HomeName, Status) values (@Name, 1)", "@Name", name);
        }

        /// <summary>
        /// Adds an active patient linked to the home through `nursingid`. The home's MAR and lists
        /// find the patient through that link.
        /// </summary>
        static int Patient(string name, int home)
        {
            return Insert("insert into rx_patient (PName, nursingid, status) values (@Name, @Home, 1)", "@Name", name, "@Home", home);
        }

        /// <summary>A fill of Rx# group (a new group when group is 0) filled on the day given.</summary>
        static int Fill(int patient, string drug, string timings, DateTime filled, int group = 0, int status = 1, int prn = 0, int onMar = 1)
        {
            // Each fill gets a drug row of its own, so two fills of the same drug name (the
            // aspirin fill and refill) have different drug ids.
            int drugID = Insert("insert into rx_drug (Drug_Name) values (@Drug)", "@Drug", drug);
            // The sig is always 'TAKE 1 TABLET' and PRNType always 'anyday'. The sig test relies
            // on that text coming back from the timing dialog. Timings holds six comma-separated
            // slots, for example "08:00 AM,,08:00 PM,,,".
            int id = Insert("insert into rx_process (patientid, drugid, fill_date, Timings, siginfo, status, rxstatus, IsPRN, PRNType, PrintonMar) " +
                            "values (@Patient, @Drug, @Fill, @Timings, 'TAKE 1 TABLET', @Status, 1, @PRN, 'anyday', @OnMar)",
                            "@Patient", patient, "@Drug", drugID, "@Fill", filled, "@Timings", timings, "@Status", status, "@PRN", prn, "@OnMar", onMar);
            // Puts the fill in its Rx group after the insert, because a new group's id is the
            // fill's own record id. For example, fill 57 with group 0 gets rxgroupid '57',
            // RxPrintID '57-0' and parentrxid 57. A refill passed group 57 gets the same three
            // values. The pack test expects the "-0" suffix.
            DB.ExecuteQuery("update rx_process set rxgroupid = '" + (group == 0 ? id : group) + "', RxPrintID = '" + (group == 0 ? id : group) + "-0', parentrxid = " + (group == 0 ? id : group) + " where recordid = " + id);
            // Returns the fill's record id, which the MAR rows and screen grids report as
            // RecordID.
            return id;
        }

        /// <summary>
        /// Builds the MAR query for a whole home: the patient filter is empty, and `prn` is "0" for
        /// the scheduled MAR or "1" for the PRN MAR. The dates are passed in MM/dd/yyyy text, the
        /// same form the Rx screen test builds from the current date.
        /// </summary>
        static NursingHomeReports Mar(int home, string from, string to, string prn)
        {
            NursingHomeReports report = new NursingHomeReports();
            report.NursingHomeCode = home.ToString();
            report.FromDate = from;
            report.ToDate = to;
            report.PatientID = "";
            report.IsPRN = prn;
            // The time window defaults to 12:00 AM through 11:30 PM. A caller that does not change
            // it gets the full day's scheduled times; the PRN test narrows it to exclude a night
            // dose.
            report.FromTime = "12:00 AM";
            report.ToTime = "11:30 PM";
            return report;
        }

        /// <summary>
        /// Nursing Home Rx Log lists the home's fills of the dates given only, with the Rx's
        /// maintenance mark and its drug's type as the screens save them.
        /// </summary>
        [Fact]
        public void RxLogShowsTheHomesFillsOfTheDateRangeOnly()
        {
            // Two fills a month apart for one patient. Only the April one may be listed for an
            // April range.
            int home = Home("RX LOG HOME");
            int fay = Patient("RXLOG, FAY", home);
            int april = Fill(fay, "RXLOG APRIL", "08:00 AM,,,,,", new DateTime(2026, 4, 10));
            Fill(fay, "RXLOG MAY", "08:00 AM,,,,,", new DateTime(2026, 5, 10));
            // `april` is the record id, so only the April fill is marked. Its grid row must then
            // show "Yes" while another fill would not be checked.
            DB.ExecuteQuery("update rx_process set IsTreatment = 1 where recordid = " + april); // Maint "Yes" on the MAR timings dialog
            DB.ExecuteQuery("update rx_drug set Drug_Type = '1' where Drug_Name = 'RXLOG APRIL'"); // Rx, as the Drug screen saves its Drug Type
            using (NursingHomeRxLog screen = new NursingHomeRxLog())
            {
                screen.Show();
                // The screen's controls are private, so `Field` reaches them. Setting
                // SelectedValue picks the home by its record id.
                Field<System.Windows.Forms.ComboBox>(screen, "cmbNursingHome").SelectedValue = home;
                Field<System.Windows.Forms.DateTimePicker>(screen, "DtpFrom").Value = new DateTime(2026, 4, 1);
                Field<System.Windows.Forms.DateTimePicker>(screen, "DtpTo").Value = new DateTime(2026, 4, 30);
                // Runs the private button handler by name instead of clicking through the UI.
                Click(screen, "btnGenReport_Click_1");
                System.Windows.Forms.DataGridView grid = Field<System.Windows.Forms.DataGridView>(screen, "dgvSearch");
                // Compares the whole RecordId column to one id. This proves the May fill is
                // excluded and no other home's fills appear.
                Assert.Equal(new[] { april }, grid.Rows.Cast<System.Windows.Forms.DataGridViewRow>().Select(r => Convert.ToInt32(r.Cells["RecordId"].Value)).ToArray());
                Assert.Equal("Yes", grid.Rows[0].Cells["MaintMAR"].Value);
                Assert.Equal("Rx", grid.Rows[0].Cells["DrugType"].Value);

                // A March range holds neither fill, so generating again must report that nothing
                // was found.
                Field<System.Windows.Forms.DateTimePicker>(screen, "DtpFrom").Value = new DateTime(2026, 3, 1);
                Field<System.Windows.Forms.DateTimePicker>(screen, "DtpTo").Value = new DateTime(2026, 3, 31);
                Click(screen, "btnGenReport_Click_1");
                // The message is read from the end of the captured messages, so earlier messages
                // in the test do not affect it.
                Assert.Equal("Record not found..!!", Messages[Messages.Count - 1]);
            }
        }

        [Fact]
        public void MarHoldsTheLastFillOfEachActiveRxOnMarOfTheHomeFilledByThePeriodsEnd()
        {
            // A second home with its own patient (carl) checks that the MAR keeps to the home
            // asked for.
            int home = Home("MAR HOME A");
            int other = Home("MAR HOME B");
            int ann = Patient("MAR, ANN", home);
            int bob = Patient("MAR, BOB", home);
            int carl = Patient("MAR, CARL", other);

            // The first fill and its refill share one group, because `first` is passed as the
            // refill's group.
            int first = Fill(ann, "MAR ASPIRIN", "08:00 AM,,08:00 PM,,,", new DateTime(2026, 4, 2));
            // Filled 04/30, the refill is the group's latest fill on or before the period end
            // (05/31). It replaces the 04/02 fill on the MAR.
            int refill = Fill(ann, "MAR ASPIRIN", "08:00 AM,,08:00 PM,,,", new DateTime(2026, 4, 30), first);
            int lisinopril = Fill(bob, "MAR LISINOPRIL", "09:00 AM,,,,,", new DateTime(2026, 4, 20));
            // Filled 06/02, after the period end of 05/31, so it must be left off.
            Fill(bob, "MAR LATER", "09:00 AM,,,,,", new DateTime(2026, 6, 2));
            // The positional arguments give a new group (0) and status 0, which makes the Rx
            // inactive.
            Fill(bob, "MAR INACTIVE", "09:00 AM,,,,,", new DateTime(2026, 4, 20), 0, 0);
            // The positional arguments are group 0, status 1, prn 0 and onMar 0, so PrintonMar is
            // off.
            Fill(bob, "MAR NOT ON MAR", "09:00 AM,,,,,", new DateTime(2026, 4, 20), 0, 1, 0, 0);
            Fill(carl, "MAR OTHER HOME", "09:00 AM,,,,,", new DateTime(2026, 4, 20));

            // May's MAR is built from April's fills plus one June fill. It shows which fills count
            // as current by the period's end.
            DataTable mar = Mar(home, "05/01/2026", "05/31/2026", "0").PrintMAR();

            // Sorting makes the check independent of the MAR's row order. Exactly the refill and
            // lisinopril remain out of the seven fills made.
            Assert.Equal(new[] { refill, lisinopril }, mar.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["RecordID"])).OrderBy(i => i).ToArray());
            DataRow aspirin = mar.Select("RecordID = " + refill)[0];
            Assert.Equal("08:00 AM,,08:00 PM,,,", aspirin["Timings"]);
            // Sorttime1 and Sorttime2 hold the first and third slots in 24-hour form: "08:00 AM"
            // becomes "08:00" and "08:00 PM" becomes "20:00". The empty second slot is skipped, so
            // a time does not take its slot number.
            Assert.Equal("08:00", aspirin["Sorttime1"]);
            Assert.Equal("20:00", aspirin["Sorttime2"]);
            // Counts the filled slots of the six, not the slots: 2 for "08:00 AM,,08:00 PM,,,".
            Assert.Equal("2", aspirin["TotalTiming"]);
            // The Select column starts unticked.
            Assert.Equal(false, aspirin["Select"]);
        }

        [Fact]
        public void PrnPrescriptionsComeOnlyOnThePrnMarAndScheduledOnesOnlyWithinTheTimeRange()
        {
            int home = Home("MAR HOME PRN");
            int dora = Patient("MAR, DORA", home);
            // The 08:00 AM dose is inside 06:00 AM–12:00 PM, while the 10:00 PM dose below is
            // outside it.
            int morning = Fill(dora, "MAR MORNING", "08:00 AM,,,,,", new DateTime(2026, 4, 2));
            int night = Fill(dora, "MAR NIGHT", "10:00 PM,,,,,", new DateTime(2026, 4, 2));
            // The arguments are group 0, status 1 and prn 1. The PRN fill has no timings at all.
            int prn = Fill(dora, "MAR PRN", "", new DateTime(2026, 4, 2), 0, 1, 1);

            NursingHomeReports report = Mar(home, "05/01/2026", "05/31/2026", "0");
            report.FromTime = "06:00 AM";
            report.ToTime = "12:00 PM";
            // The scheduled MAR in the narrowed window holds only the morning Rx. The night Rx
            // falls outside the hours, and the PRN Rx is excluded because `prn` is "0".
            Assert.Equal(new[] { morning }, report.PrintMAR().Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["RecordID"])).ToArray());

            // Same home and period with `prn` "1". Only the PRN Rx may come back.
            DataTable prnMar = Mar(home, "05/01/2026", "05/31/2026", "1").PrintMAR();
            Assert.Equal(new[] { prn }, prnMar.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["RecordID"])).ToArray());
            // An Rx with empty timings is shown with "PRN" in its Timings cell.
            Assert.Equal("PRN", prnMar.Rows[0]["Timings"]);
            // Redundant with the exact check above, but it names the scheduled night Rx directly.
            Assert.DoesNotContain(night, prnMar.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["RecordID"])));
        }

        /// <summary>Patients put in a home on the Patient screen are the home's patients on the LTC patient listing.</summary>
        [Fact]
        public void PatientsPutInAHomeOnThePatientScreenAreListedAsItsPatients()
        {
            int home = Home("PATIENT SCREEN HOME");
            // Fills the global master-data table that the Patient form reads, with active
            // Rx_Master rows ordered by type, before the form is created.
            GlobalData.GlobalVariables.DTRxMaster = DB.GetData("Select * from  Rx_Master WHERE status = 1 order by [type]");
            using (BelmeRix.Administration.Patient form = new BelmeRix.Administration.Patient())
            {
                form.Show();
                // Each pass adds a patient with the same last name and a different first name,
                // which gives the listing a count of 2.
                foreach (string first in new[] { "ELLA", "FRED" })
                {
                    Click(form, "btnAdd_Click");
                    Set(form, "txtLName", "HOMED");
                    Set(form, "txtFName", first);
                    // The home is chosen by record id. Saving then links the patient to it.
                    Field<System.Windows.Forms.ComboBox>(form, "cmbNursingHome").SelectedValue = home;
                    Click(form, "btnSave_Click");
                }
            }
            using (ListNursing screen = new ListNursing())
            {
                screen.Show();
                CheckedComboBox homes = Field<CheckedComboBox>(screen, "ccbNursingHome");
                // Ticks the entry of the home whose Value equals the home's record id. FindIndex
                // returns -1 when the home is not offered, and SetItemChecked then fails on that
                // index.
                homes.SetItemChecked(homes.Items.Cast<CCBoxItem>().ToList().FindIndex(item => item.Value == home), true);
                Click(screen, "btnGenerate_Click_1");
                // The first grid row is the home's header, which includes its patient count (2).
                // The patients follow under it as "LAST,FIRST" with no space after the comma.
                Assert.Equal(new[] { "LTC - PATIENT SCREEN HOME (2) PATIENT'S", "HOMED,ELLA", "HOMED,FRED" },
                             Field<System.Windows.Forms.DataGridView>(screen, "dgvSearch").Rows.Cast<System.Windows.Forms.DataGridViewRow>().Select(r => r.Cells["Patient Name"].Value.ToString()).ToArray());
            }
        }

        /// <summary>An Rx filled on the Rx screen for a patient of a home is printed on the home's MAR.</summary>
        [Fact]
        public void RxFilledOnTheRxScreenForAHomesPatientGoesOnItsMar()
        {
            int home = Home("RX SCREEN HOME");
            int gus = Patient("SCREEN, GUS", home);
            // Active prescriber and drug rows for the Rx screen to pick. The drug has a package
            // size, cost and control class because the save path reads them.
            int prescriber = Insert("insert into rx_prescriber (PrescriberName, FName, LName, NPI, Active_Presciber) values ('SMITH, JOHN', 'JOHN', 'SMITH', '1234567893', 1)");
            int drug = Insert("insert into rx_drug (Drug_Name, NDC_ProductID, Pkg_Size, Acquisition_Cost, Control_Class, Status) values ('MAR SCREEN DRUG', '00093733901', 100, 50, 1, 1)");
            using (ProcessRx form = new ProcessRx(0))
            {
                // `ProcessRx_Load_Once` is called before `Show` in every test that opens this
                // window.
                form.ProcessRx_Load_Once();
                form.Show();
                Click(form, "btnAdd_Click");
                // Each search box is filled as if a row had been picked from it: display text,
                // then the record id in Tag, then the box's Leave handler, which takes up the
                // pick.
                foreach (Tuple<GARLADOR.Controls.SearchComboNew, int, string> pick in new[] { Tuple.Create(form.txtPatient, gus, "txtPatient_Leave"),
                                                                                            Tuple.Create(form.txtPrescriber, prescriber, "txtPrescriber_Leave"),
                                                                                            Tuple.Create(form.txtDrug, drug, "txtDrug_Leave") })
                {
                    // The text write happens between locktextchange true and false. The Leave
                    // handler then reads the id from Tag, not from the text.
                    pick.Item1.locktextchange = true;
                    pick.Item1.TextBox1.Text = "PICKED";
                    pick.Item1.Tag = pick.Item2.ToString();
                    pick.Item1.locktextchange = false;
                    Click(form, pick.Item3);
                }
                Set(form, "txtQtyOrdered", "30");
                Set(form, "txtQtyFilled", "30");
                // The days box is a numeric control whose inner textBox1 holds the text, so it is
                // written directly.
                Field<GARLADOR.Controls.NumGARLADORCtrl>(form, "txtDays").textBox1.Text = "30";
                Set(form, "txtSig", "1 TAB PO QD");
                Click(form, "btnSaveRx_Click");
            }
            // The saved Rx is filled on the program's current date. A MAR for just that day must
            // include it.
            string today = GlobalData.GlobalVariables.CurrentDate.ToString("MM/dd/yyyy");
            // The home's only Rx is the one saved through the screen, so the drug-name list has
            // exactly one entry.
            Assert.Equal(new[] { "MAR SCREEN DRUG" }, Mar(home, today, today, "0").PrintMAR().Rows.Cast<DataRow>().Select(r => r["DrugName"].ToString()).ToArray());
        }

        /// <summary>The MAR page of the form's layout draws each Rx: its Rx# line and its times.</summary>
        [Fact]
        public void MarPageDrawsTheRxAndItsTimesWhereTheFormsLayoutPutsThem()
        {
            int home = Home("MAR PAGE HOME");
            int rx = Fill(Patient("PAGE, JO", home), "MAR PAGE DRUG", "08:00 AM,,,,,", new DateTime(2026, 4, 2));
            // The written date is set in MM/dd/yyyy text, the same form the MAR queries use.
            DB.ExecuteQuery("update rx_process set Written_Date = '04/01/2026' where recordid = " + rx);
            // A new form type gets a copy of every default layout item, so the page is drawn with
            // the default positions.
            int form = Insert("insert into RX_FormType (Name, Status) values ('MAR PAGE FORM', 1)");
            // Every item is copied with the font family set to 'DejaVu Sans', so that drawing uses
            // that font and not the defaults' font.
            DB.ExecuteQuery("insert into Rx_MARReport (formtype, Item, CrLeft, CrTop, Rx_SectionGap, LineBreak, LiteralOrderLineBreak, LinesPerBlockOfLiteralOrder, TotalSigCharPerBlock, FontFamily, Font, IsVisible, IsBold) " +
                            "select " + form + ", Item, CrLeft, CrTop, Rx_SectionGap, LineBreak, LiteralOrderLineBreak, LinesPerBlockOfLiteralOrder, TotalSigCharPerBlock, 'DejaVu Sans', Font, IsVisible, IsBold from Rx_MARDefaultReport");
            // Draws onto an 850×1100 bitmap instead of a printer, so the ink can be read back
            // pixel by pixel.
            using (PrintMAR screen = new PrintMAR())
            using (Bitmap sheet = new Bitmap(850, 1100))
            using (Graphics page = Graphics.FromImage(sheet))
            {
                screen.Show();
                // Selecting the form loads the copied layout that `DrawMARString` draws from.
                Field<System.Windows.Forms.ComboBox>(screen, "cmbForm").SelectedValue = form;
                // the allergy box width the print reads from the layout before it draws its pages
                typeof(PrintMAR).GetField("AllergyBoxWidth", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(screen, "50");
                // A white background is needed, because `inked` treats any pixel with red below
                // 128 as ink.
                page.Clear(Color.White);
                // The data row comes from the PRN report view with IsLiteral 0 and an empty
                // TotalPage added, the columns the draw reads. The page and margin rectangles are
                // the whole sheet.
                screen.DrawMARString(new PrintPageEventArgs(page, new Rectangle(0, 0, 850, 1100), new Rectangle(0, 0, 850, 1100), null),
                                     DB.GetData("Select *,0 IsLiteral,'' as 'TotalPage' from dbo.RXV_PRNReport where recordid = " + rx), true);
                // True when any pixel in the w×h box at (x, y) is dark. For example, (30, 118,
                // 200, 16) scans x 30–229 and y 118–133.
                Func<int, int, int, int, bool> inked = (x, y, w, h) => Enumerable.Range(x, w).Any(i => Enumerable.Range(y, h).Any(j => sheet.GetPixel(i, j).R < 128));
                // Ink where the layout puts the Rx# line.
                Assert.True(inked(30, 118, 200, 16));
                // Ink in the time column level with the Rx line, for the one 08:00 AM time.
                Assert.True(inked(260, 118, 80, 16));
                // The band just below the time, y 136–145, stays blank because the Rx has only one
                // time.
                Assert.False(inked(260, 136, 80, 10));
            }
        }

        /// <summary>
        /// Send To Dispill writes the multi-dose pack of the patient searched: the patient and each
        /// ticked tablet Rx with its doses by morning, noon, evening and bed time.
        /// </summary>
        [Fact]
        public void DispillPackOfOnePatientHoldsItsTabletRxWithItsDosesByTimeOfDay()
        {
            int home = Home("DISPILL HOME");
            int hal = Patient("DISPILL, HAL", home);
            // Two doses, at 08:00 AM and 08:00 PM. The second patient's Rx in the same home must
            // not reach this patient's pack.
            int rx = Fill(hal, "DISPILL METOPROLOL", "08:00 AM,08:00 PM,,,,", new DateTime(2026, 4, 2));
            Fill(Patient("DISPILL, IDA", home), "DISPILL OTHER", "08:00 AM,,,,,", new DateTime(2026, 4, 2));
            // `dispillqty` gives one tablet in each of the two timing slots. The discontinue date
            // is twenty years after the fill. The profile rows link both DISPILL fills to their
            // patients.
            DB.ExecuteQuery("update rx_process set dispillqty = '1,1,,,,', QtyFilled = 60, DiscontinueDate = '04/02/2046' where recordid = " + rx +
                            "; update rx_drug set Unit_Of_Measure = 1201 where Drug_Name like 'DISPILL%'" +
                            "; insert into rx_patientprofile (rxid, patientid, rxgroupid) select p.recordid, p.patientid, p.rxgroupid from rx_process p inner join rx_drug d on d.recordid = p.drugid where d.Drug_Name like 'DISPILL%'");
            // The pharmacy header globals are static and shared between tests. They are set to
            // empty so the pack's content does not depend on an earlier test.
            GlobalData.GlobalVariables.PharmacyName = GlobalData.GlobalVariables.PhAddress = GlobalData.GlobalVariables.PhCity = "";
            GlobalData.GlobalVariables.PhState = GlobalData.GlobalVariables.PhZip = GlobalData.GlobalVariables.PhPhone = "";
            // The pack is written to DispillRx.txt under the local path for c:\GARLADORDispill. It
            // is deleted first, so the lines read afterwards come from this run.
            string pack = Path.Combine(ClsGeneral.LocalPath("c:\\GARLADORDispill"), "DispillRx.txt");
            File.Delete(pack);
            using (BelmeRix.NursingHome.DispillMultiDose screen = new BelmeRix.NursingHome.DispillMultiDose())
            {
                screen.Show();
                // With the option ticked, the search goes by the one patient set in Tag instead of
                // by home.
                Field<System.Windows.Forms.CheckBox>(screen, "chkOption").Checked = true;
                Field<GARLADOR.Controls.SearchCombo>(screen, "txtPName").Tag = hal.ToString();
                Click(screen, "btnGenReport_Click");
                System.Windows.Forms.DataGridView grid = Field<System.Windows.Forms.DataGridView>(screen, "dgvSearch");
                // Only this Rx is ticked. `Single` fails if the grid lists it zero times or more
                // than once.
                grid.Rows.Cast<System.Windows.Forms.DataGridViewRow>().Single(r => r.Cells["RecordID"].Value.ToString() == rx.ToString()).Cells["Select"].Value = true;
                // The pack is built for 7 days.
                Set(screen, "txtDispillDay", "7");
                Click(screen, "btnPrint_Click");
            }
            string[] lines = File.ReadAllLines(pack);
            // Exactly one F line, and it names the patient by record id first.
            Assert.StartsWith("F" + hal + ",", lines.Single(l => l.StartsWith("F")));
            string[] dose = lines.Single(l => l.StartsWith("M")).Split(',');
            // The M line opens with "M" and the RxPrintID (the fill id followed by "-0"), then the
            // drug name and the "TAB" form.
            Assert.Equal(new[] { "M" + rx + "-0", "DISPILL METOPROLOL", "TAB" }, dose.Take(3).ToArray());
            // The second-to-last field gives the doses as morning;noon;evening;bed. The two doses
            // come out as "1;0;0;1": morning and bed time, with nothing at noon or evening.
            Assert.Equal("1;0;0;1", dose[dose.Length - 2]);
        }

        /// <summary>
        /// Edit Dispill Time of an Rx whose MAR timings were set from Print MAR (its Timings cell)
        /// shows the Rx's sig, which the pack prints, and saves the Rx's Dispill timing as it is.
        /// </summary>
        [Fact]
        public void DispillTimeOfAnRxWithMarTimingsShowsTheRxsSig()
        {
            int home = Home("DISPILL SIG HOME");
            // The Rx has no timings, so its only MAR timing is the one set through the Print MAR
            // dialog below.
            int rx = Fill(Patient("DISPILL, JAN", home), "DISPILL SIG DRUG", "", new DateTime(2026, 4, 2));
            DB.ExecuteQuery("update rx_drug set Unit_Of_Measure = 1201 where Drug_Name = 'DISPILL SIG DRUG'" +
                            "; insert into rx_patientprofile (rxid, patientid, rxgroupid) select recordid, patientid, rxgroupid from rx_process where recordid = " + rx);
            // Captured inside the dialog action and checked once the windows are closed.
            string shown = null;
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                System.Windows.Forms.Panel container = Field<System.Windows.Forms.Panel>(window, "panelContainer");
                // The menu opens Print MAR inside the main window's container panel. `Single`
                // fails if it is not there or is there twice.
                Click(window, "tlstripMenuPrintMAR_Click");
                PrintMAR mar = container.Controls.OfType<PrintMAR>().Single();
                Field<System.Windows.Forms.ComboBox>(mar, "cmbNursingHome").SelectedValue = home;
                Click(mar, "btnGenReport_Click");
                // The action runs on the Rx_AddInfo dialog that clicking the Rx's Timings cell
                // opens. It sets 8:00, one tablet and daily, then saves with `button4_Click`.
                AdminTests.WithDialog<Rx_AddInfo>(d =>
                {
                    Field<System.Windows.Forms.ComboBox>(d, "cmbTime1").SelectedItem = "8:00";
                    Set(d, "txtQty1", "1");
                    Field<System.Windows.Forms.CheckBox>(d, "chkDaily1").Checked = true;
                    Click(d, "button4_Click");
                }, () => CellClick(mar, "Timings", rx));

                // The multi-dose screen opens in the same panel, which still holds Print MAR. Each
                // screen is found by its own type.
                Click(window, "multiDosePackagingToolStripMenuItem_Click");
                BelmeRix.NursingHome.DispillMultiDose dispill = container.Controls.OfType<BelmeRix.NursingHome.DispillMultiDose>().Single();
                Field<System.Windows.Forms.ComboBox>(dispill, "cmbNursingHome").SelectedValue = home;
                Click(dispill, "btnGenReport_Click");
                // Clicking the Rx's EditTiming cell opens the timing dialog. Its sig box is read
                // and the timing is saved unchanged.
                AdminTests.WithDialog<BelmeRix.NursingHome.EditDispillTiming>(d =>
                {
                    shown = Field<System.Windows.Forms.TextBox>(d, "txtSig").Text;
                    Click(d, "btnSave_Click");
                    d.Close();
                }, () => CellClick(dispill, "EditTiming", rx));
            }
            // The sig shown is the one `Fill` stored on the Rx.
            Assert.Equal("TAKE 1 TABLET", shown);
            Assert.Equal("Dispill timing saved successfully.", Messages.Last());
            // The saved row joins Sig and days1 with '|'. A daily timing is saved as all seven
            // days, 1 to 7.
            Assert.Equal("TAKE 1 TABLET|1,2,3,4,5,6,7", DB.GetData("select Sig + '|' + days1 from rx_dispilltiming where rxid = " + rx).Rows[0][0]);
        }

        /// <summary>Clicks the cell of the column given on the screen's list row of the Rx.</summary>
        static void CellClick(System.Windows.Forms.Form screen, string column, int rx)
        {
            // Every screen passed here keeps its list in a grid named dgvSearch with a RecordID
            // column.
            System.Windows.Forms.DataGridView grid = Field<System.Windows.Forms.DataGridView>(screen, "dgvSearch");
            // `Single` fails unless exactly one row holds the Rx.
            int row = grid.Rows.Cast<System.Windows.Forms.DataGridViewRow>().Single(r => r.Cells["RecordID"].Value.ToString() == rx.ToString()).Index;
            // Invokes the screen's private cell-click handler with the grid as sender, at the
            // named column's index and the Rx's row. This is what a real click on that cell would
            // raise.
            screen.GetType().GetMethod("dgvSearch_CellClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                  .Invoke(screen, new object[] { grid, new System.Windows.Forms.DataGridViewCellEventArgs(grid.Columns[column].Index, row) });
        }

        /// <summary>A home added on Nursing Home Master with a form type of Form Master is in the homes' list with that MAR form.</summary>
        [Fact]
        public void HomeAddedOnNursingHomeMasterIsListedWithItsMarForm()
        {
            // A form type added through the business class. `AddForm` reports success as the text
            // of `Utils.Result.Success`, and it fills `RecordID`, which the home then refers to.
            FormType form = new FormType { FormName = "NHM WEEKLY" };
            Assert.Equal(Utils.Result.Success.ToString(), form.AddForm());
            using (NursingHomeMaster screen = new NursingHomeMaster())
            {
                screen.Show();
                Set(screen, "txtNursingHomeName", "NHM SUNRISE");
                Set(screen, "txtPhone", "5551234567");
                // The default form combo is chosen by the form's record id.
                Field<System.Windows.Forms.ComboBox>(screen, "cmbDefaultForm").SelectedValue = form.RecordID;
                Click(screen, "btnSave_Click");
            }
            // `Single` also proves the save added exactly one home with that name.
            DataRow home = new nursing().ListCombo().Select("Nursing_HomeName = 'NHM SUNRISE'").Single();
            // DefaultForm is compared as text against the form id.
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
                // A search by the new name, so the list's first row (row 0) is the new home.
                Click(screen, "btnSearch_Click");
                // Runs the list's private cell-click handler on row 0, column 1 with no sender.
                // That loads the home into the edit fields, which are checked before deleting.
                screen.GetType().GetMethod("grdListAll_CellClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                      .Invoke(screen, new object[] { null, new System.Windows.Forms.DataGridViewCellEventArgs(1, 0) });
                Assert.Equal("NHM CLOSED", Field<System.Windows.Forms.TextBox>(screen, "txtNursingHomeName").Text);
                Click(screen, "btnDelete_Click");
                // After the delete the screen searches its list again, finds no match for the name
                // and reports that.
                Assert.Equal("Record Not Found..!!", Messages[Messages.Count - 1]);
            }
            // The business-class home list no longer has the name either.
            Assert.Empty(new nursing().ListCombo().Select("Nursing_HomeName = 'NHM CLOSED'"));
        }

        /// <summary>A form deleted on Form Master is no longer offered by Print MAR and MAR Setting.</summary>
        [Fact]
        public void FormDeletedOnFormMasterLeavesTheMarFormLists()
        {
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                System.Windows.Forms.Panel container = Field<System.Windows.Forms.Panel>(window, "panelContainer");
                // This menu opens the form manager inside the main window's container panel.
                Click(window, "tlstripMenuNursingHomeFromManager_Click");
                NursingHomeFormManager forms = container.Controls.OfType<NursingHomeFormManager>().Single();
                Set(forms, "txtFormName", "RETIRED MAR");
                Click(forms, "btnSave_Click_1");
                // The list of forms is displayed and then filtered by name, so row 0 of the grid
                // is the new form.
                Click(forms, "btnDesplay_Click");
                Set(forms, "txtSearchFormName", "RETIRED MAR");
                Click(forms, "btnsearchiconSearch_Click");
                // Clicking the form's name cell selects it for delete.
                ClickCell(Field<System.Windows.Forms.DataGridView>(forms, "grdListAll"), "Form Name", 0);
                Click(forms, "btnDelete_Click_1");
                // `Contains` is used instead of the last message, because the delete may be
                // followed by other messages.
                Assert.Contains("Form deleted successfully.", Messages);
                Click(window, "tlstripMenuPrintMAR_Click");
                Click(window, "mARSettingToolStripMenuItem1_Click");
                // Both MAR form lists are read by display text (`GetItemText`), because their
                // items may be data rows rather than strings.
                foreach (System.Windows.Forms.ComboBox list in new[] { Field<System.Windows.Forms.ComboBox>(container.Controls.OfType<PrintMAR>().Single(), "cmbForm"),
                                                                      Field<System.Windows.Forms.ComboBox>(container.Controls.OfType<BelmeRix.Administration.LTCMarReportSetting>().Single(), "CmbDefaultForm") })
                {
                    Assert.DoesNotContain("RETIRED MAR", list.Items.Cast<object>().Select(list.GetItemText));
                }
            }
        }
    

        /// <summary>
        /// Print MAR gives a form of Form Master its MAR disclaimer line with the default literal
        /// order settings, which MAR Setting shows for the form: 35 characters a line, 100 of the sig a block.
        /// </summary>
        [Fact]
        public void MarSettingShowsTheLiteralOrderDefaultsPrintMarGaveANewForm()
        {
            // Removes the disclaimer rows of every form. Print MAR must then add the new form's
            // disclaimer item itself.
            DB.ExecuteQuery("delete from Rx_MARReport where item = 'MARDisclaimer'"); // as on a new database
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                System.Windows.Forms.Panel container = Field<System.Windows.Forms.Panel>(window, "panelContainer");
                Click(window, "tlstripMenuNursingHomeFromManager_Click");
                Set(container.Controls.OfType<NursingHomeFormManager>().Single(), "txtFormName", "LITERAL MAR");
                Click(container.Controls.OfType<NursingHomeFormManager>().Single(), "btnSave_Click_1");
                // Opening Print MAR after the form is saved gives the form its disclaimer line and
                // the literal order defaults.
                Click(window, "tlstripMenuPrintMAR_Click");
                Click(window, "mARSettingToolStripMenuItem1_Click");
                BelmeRix.Administration.LTCMarReportSetting setting = container.Controls.OfType<BelmeRix.Administration.LTCMarReportSetting>().Single();
                System.Windows.Forms.ComboBox form = Field<System.Windows.Forms.ComboBox>(setting, "CmbDefaultForm");
                // The form is found by display text. IndexOf returns -1 when the form is missing,
                // and the boxes below would then not show its values.
                form.SelectedIndex = form.Items.Cast<object>().Select(form.GetItemText).ToList().IndexOf("LITERAL MAR");
                // A literal order line breaks at 35 characters, and a block takes 100 characters
                // of the sig.
                Assert.Equal("35", Field<GARLADOR.Controls.NumGARLADORCtrl>(setting, "txtLiteralLineBreak").textBox1.Text);
                Assert.Equal("100", Field<GARLADOR.Controls.NumGARLADORCtrl>(setting, "txtTotalSigCharPerBlock").textBox1.Text);
            }
        }

        /// <summary>
        /// MAR Setting > Physician Order Sheet, Print, with the physician order sheet's printer and
        /// tray chosen in the printer settings: the sheet goes to that printer, not to a printer named
        /// after the tray.
        /// </summary>
        [Fact]
        public void PhysicianOrderSheetPrintsOnTheOrderSheetPrinter()
        {
            // These are static globals. The `finally` block clears both whatever the test's
            // outcome.
            GlobalData.GlobalVariables.PhOrderSeatPrinter = "ORDER SHEETS";
            GlobalData.GlobalVariables.PhOrderSeatTray = "Tray 2";
            HarmonyLib.Harmony harmony = new HarmonyLib.Harmony("GARLADOR.Tests.OrderSheetPrinter");
            // A prefix on `PrintDocument.Print` that returns false skips the real print. It keeps
            // the printer name for the check below.
            harmony.Patch(typeof(PrintDocument).GetMethod("Print"), new HarmonyLib.HarmonyMethod(typeof(NursingHomeTests), "Printed"));
            // Mono reads a printer's settings through CUPS when a document is given a printer's name
            harmony.Patch(HarmonyLib.AccessTools.Method("System.Drawing.Printing.PrintingServicesUnix:LoadPrinterSettings"), new HarmonyLib.HarmonyMethod(typeof(NursingHomeTests), "NoPrintSystem"));
            // The patches are process-wide, so they are removed in `finally` even when an
            // assertion fails.
            try
            {
                // Reset so a printer name left by an earlier run of this test cannot pass the
                // check.
                printedOn = null;
                using (ProcessRx window = new ProcessRx(0))
                {
                    window.ProcessRx_Load_Once();
                    window.Show();
                    Click(window, "phicianOrderSheetToolStripMenuItem_Click");
                    Click(Field<System.Windows.Forms.Panel>(window, "panelContainer").Controls.OfType<BelmeRix.Administration.PhysicianOrderSheet>().Single(), "btnPrint_Click");
                }
                // The document must name the order sheet printer and not the tray ("Tray 2").
                Assert.Equal("ORDER SHEETS", printedOn);
            }
            finally
            {
                harmony.UnpatchAll(harmony.Id);
                GlobalData.GlobalVariables.PhOrderSeatPrinter = GlobalData.GlobalVariables.PhOrderSeatTray = "";
            }
        }

        /// <summary>
        /// The printer name of the last document sent to `Print` while the patch is active. It is
        /// static because Harmony prefixes are static methods.
        /// </summary>
        static string printedOn;

        /// <summary>Stands in for the printer: keeps the name of the printer a document is sent to.</summary>
        static bool Printed(PrintDocument __instance)
        {
            // Harmony fills `__instance` with the PrintDocument whose `Print` was called.
            printedOn = __instance.PrinterSettings.PrinterName;
            // False tells Harmony to skip the original `Print`.
            return false;
        }

        /// <summary>
        /// A prefix returning false, so `LoadPrinterSettings` never runs while the patch is active.
        /// </summary>
        static bool NoPrintSystem()
        {
            return false;
        }

        /// <summary>
        /// LTC > MTS Multi Dose Packaging: an OPUS cassette label printed from block 3, then the
        /// MTS label of the same Rx with the start-from box empty: the MTS sheet begins with the
        /// Rx's label, not with the cassette's blank blocks.
        /// </summary>
        [Fact]
        public void MtsLabelAfterACassetteFromBlockThreeStartsWithTheRx()
        {
            int home = Home("MTSAGAIN HOME");
            int pat = Patient("MTSAGAIN, MAY", home);
            // The Rx is filled today and gets a profile row with its own record id as group, which
            // puts it on the multi-dose screen's list.
            int rx = Fill(pat, "MTSAGAIN ASPIRIN", "08:00 AM,,,,,", DateTime.Today);
            // daw1 is set to the lowest Rx_Master record id.
            DB.ExecuteQuery("update rx_process set daw1 = (select min(recordid) from rx_master) where recordid = " + rx +
                            "; insert into rx_patientprofile (rxid, patientid, rxgroupid) values (" + rx + ", " + pat + ", '" + rx + "')");
            // Keeps the current block count, as text ('' when null), so the `finally` block can
            // put it back.
            string blocks = DB.GetData("select isnull(CASETNoOfBlock, '') as 'Blocks' from RX_Miscellaneous").Rows[0]["Blocks"].ToString();
            // Eight blocks per cassette sheet. Starting from block 3 then leaves blocks 1 and 2
            // blank.
            DB.ExecuteQuery("update RX_Miscellaneous set CASETNoOfBlock = '8'");
            // `labels` is static, so sheets kept by an earlier test are cleared first.
            labels.Clear();
            HarmonyLib.Harmony harmony = new HarmonyLib.Harmony("GARLADOR.Tests.MtsLabels");
            // Both print methods get the same prefix. Harmony matches its `dtLabel` parameter by
            // name, so each patched method must have a parameter named dtLabel.
            harmony.Patch(HarmonyLib.AccessTools.Method(typeof(profile), "printMTSLabel"), new HarmonyLib.HarmonyMethod(typeof(NursingHomeTests), "PrintLabel"));
            harmony.Patch(HarmonyLib.AccessTools.Method(typeof(BelmeRix.Administration.CASLabelSetting), "printCASETLabel"), new HarmonyLib.HarmonyMethod(typeof(NursingHomeTests), "PrintLabel"));
            try
            {
                using (BelmeRix.NursingHome.MTSDispillMultiDose screen = new BelmeRix.NursingHome.MTSDispillMultiDose())
                {
                    screen.Show();
                    Field<System.Windows.Forms.CheckBox>(screen, "chkOption").Checked = true;
                    Field<GARLADOR.Controls.SearchCombo>(screen, "txtPName").Tag = pat.ToString();
                    Click(screen, "btnGenReport_Click");
                    System.Windows.Forms.DataGridView grid = Field<System.Windows.Forms.DataGridView>(screen, "dgvSearch");
                    // Index 2 is printed first with start block 3, then index 1 with the start box
                    // empty. The second sheet must not take over the first one's blank start.
                    foreach (int label in new[] { 2, 1 })
                    {
                        Field<System.Windows.Forms.ComboBox>(screen, "cmbLabel").SelectedIndex = label;
                        Set(screen, "txtlblStrtsfrm", label == 2 ? "3" : "");
                        // The Select box is ticked again on every pass, so each print has the Rx
                        // selected.
                        grid.Rows.Cast<System.Windows.Forms.DataGridViewRow>().Single(r => r.Cells["RecordID"].Value.ToString() == rx.ToString()).Cells["Select"].Value = true;
                        Click(screen, "btnPrint_Click");
                    }
                }
            }
            finally
            {
                harmony.UnpatchAll(harmony.Id);
                // An empty saved value is written back as null, and any other value as quoted
                // text.
                DB.ExecuteQuery("update RX_Miscellaneous set CASETNoOfBlock = " + (blocks == "" ? "null" : "'" + blocks + "'"));
            }
            // One sheet from each print.
            Assert.Equal(2, labels.Count);
            // The cassette sheet's first row is a blank block, because it starts at block 3.
            Assert.Equal("", labels[0].Rows[0]["RecordID"].ToString());
            // The MTS sheet's first row is the Rx itself.
            Assert.Equal(rx.ToString(), labels[1].Rows[0]["RecordID"].ToString());
        }

        /// <summary>
        /// The label tables caught by `PrintLabel`, in print order. They are shared by the MTS
        /// tests and cleared at the start of each.
        /// </summary>
        static readonly System.Collections.Generic.List<DataTable> labels = new System.Collections.Generic.List<DataTable>();

        /// <summary>Keeps the label sheet handed to the printer instead of printing it.</summary>
        static bool PrintLabel(DataTable dtLabel)
        {
            // The table is kept as passed, not copied, and read after the screen is closed.
            labels.Add(dtLabel);
            // False tells Harmony to skip the real print.
            return false;
        }
            /// <summary>
        /// Reports > Rx Status Report, Get Status of an Rx (its fills listed), then of "7392001.5"
        /// (Invalid Rx) and Export: Export says Record Not Found (it wrote the first Rx's list, no
        /// longer shown, to the export file).
        /// </summary>
        [Fact]
        public void RxStatusReportExportsNoListAfterAnInvalidRx()
        {
            // A patient with no home, since the Rx status report looks an Rx up by number only.
            int patient = Insert("insert into rx_patient (PName, chargeaccount, status, PatientType) values ('NURSINGSTATUS, NORA', 0, 1, 233)");
            // A minimal fill whose search id 7392001 is what `txtGetRx` is given. It has no drug,
            // because only its status listing is needed.
            DB.GetData("insert into rx_process (patientid, RxPrintID, RxsearchID, Copay, RxTotal, fill_date, rxstatus, Dispense_Status, status) values (" + patient + ", '7392', 7392001, 5, 20, getdate(), 1, 1, 1)");
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "getRxStatusReportToolStripMenuItem_Click");
                System.Windows.Forms.Form form = Field<System.Windows.Forms.Panel>(window, "panelContainer").Controls.OfType<System.Windows.Forms.Form>().Single(f => f.GetType().Name == "GetStatus");
                Set(form, "txtGetRx", "7392001");
                Click(form, "btnGetStatus_Click");
                // The valid Rx lists at least one fill, so there is a list that a later export
                // could wrongly use.
                Assert.NotEqual(0, Field<System.Windows.Forms.DataGridView>(form, "dgvGetRx").Rows.Count);

                // A number with a fraction is rejected as an invalid Rx.
                Set(form, "txtGetRx", "7392001.5");
                Click(form, "btnGetStatus_Click");
                Assert.Equal("Invalid Rx", Messages.Last());
                Click(form, "btnExport_Click");
                // Export must go by the current (empty) lookup and not by the earlier list.
                Assert.Equal("Record Not Found..!!", Messages.Last());
            }
        }

        /// <summary>
        /// Reports > Compound Drug Ingredient Print, Get Status of an Rx (listed), then of an Rx#
        /// no Rx has (Data not found.) and Export: Export says Record Not Found (it wrote the first
        /// Rx's list, no longer shown, to the export file).
        /// </summary>
        [Fact]
        public void CompoundIngredientPrintExportsNoListAfterAnUnknownRx()
        {
            int patient = Insert("insert into rx_patient (PName, chargeaccount, status, PatientType) values ('NURSINGCOMPOUND, NELL', 0, 1, 233)");
            // The search id is 7393001. The second lookup uses 7393999, which no fill in this test
            // has.
            DB.GetData("insert into rx_process (patientid, RxPrintID, RxsearchID, Copay, RxTotal, fill_date, rxstatus, Dispense_Status, status) values (" + patient + ", '7393', 7393001, 5, 20, getdate(), 1, 1, 1)");
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "compoundDrugIngredientPrintToolStripMenuItem_Click");
                System.Windows.Forms.Form form = Field<System.Windows.Forms.Panel>(window, "panelContainer").Controls.OfType<System.Windows.Forms.Form>().Single(f => f.GetType().Name == "CompoundDrugIngredientPrint");
                Set(form, "txtGetRx", "7393001");
                Click(form, "btnGetStatus_Click");
                Assert.NotEqual(0, Field<System.Windows.Forms.DataGridView>(form, "dgvGetRx").Rows.Count);

                // An Rx number with no fill gives "Data not found." rather than "Invalid Rx".
                Set(form, "txtGetRx", "7393999");
                Click(form, "btnGetStatus_Click");
                Assert.Equal("Data not found.", Messages.Last());
                Click(form, "btnExport_Click");
                // As in the status report, the export is of nothing.
                Assert.Equal("Record Not Found..!!", Messages.Last());
            }
        }
            /// <summary>
        /// Reports > Send Drug/Rx Info, Generate (the home's Rx listed), tick it, then Generate for
        /// a day three years ago (No record found.) and Export with the drug monograph: Export says
        /// No Record Selected (it went on to export the ticked Rx of the list no longer shown).
        /// </summary>
        [Fact]
        public void SendDrugInfoExportsNoRxAfterAnEmptyGenerate()
        {
            int home = Home("NURSINGINFO MANOR");
            // PatientType 234 and a home link for a patient of the Send Drug/Rx Info report.
            int patient = Insert("insert into rx_patient (PName, status, PatientType, nursingid) values ('NURSINGINFO, NED', 1, 234, @Home)", "@Home", home);
            int drug = Insert("insert into rx_drug (Drug_Name, NDC_ProductID, status) values ('NURSINGINFO 10 MG TAB', '00093739401', 1)");
            // The fill is dated today, so the first Generate with the default dates lists it.
            int rx = Insert("insert into rx_process (patientid, drugid, RxPrintID, QtyFilled, fill_date, rxstatus, Dispense_Status, status, RxTotal) values (@P, @D, '7394', 30, @Today, 1, 1, 1, 20)", "@P", patient, "@D", drug, "@Today", DateTime.Today);
            // The Rx is its own group, parent and search id.
            DB.GetData("update rx_process set rxgroupid = recordid, RxSearchID = recordid, parentrxid = recordid where recordid = " + rx);
            // The Rx gets a row in rx_rxother.
            Insert("insert into rx_rxother (rxid) values (@Rx)", "@Rx", rx);
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "sendDrugInfoToolStripMenuItem_Click");
                System.Windows.Forms.Form form = Field<System.Windows.Forms.Panel>(window, "panelContainer").Controls.OfType<System.Windows.Forms.Form>().Single(f => f.GetType().Name == "SendDrugInfo");
                Click(form, "btnGenerateReport_Click");
                System.Windows.Forms.DataGridView grid = Field<System.Windows.Forms.DataGridView>(form, "dgvNonPaid");
                // Ticks the row whose Rx# is '7394'. `Single` fails if it is listed twice or not
                // at all.
                grid.Rows.Cast<System.Windows.Forms.DataGridViewRow>().Single(r => r.Cells["Rx#"].Value.ToString() == "7394").Cells["Select"].Value = true;

                // Both dates are set to one day three years back, which holds no fill, so Generate
                // empties the grid.
                Field<System.Windows.Forms.DateTimePicker>(form, "dtpFrom").Value = Field<System.Windows.Forms.DateTimePicker>(form, "dtpTo").Value = DateTime.Today.AddYears(-3);
                Click(form, "btnGenerateReport_Click");
                Assert.Equal("No record found.", Messages.Last());
                // With the drug monograph ticked, Export must still find no ticked Rx in the list
                // now shown.
                Field<System.Windows.Forms.CheckBox>(form, "chkDrugMono").Checked = true;
                Click(form, "btnExport_Click");
                Assert.Equal("No Record Selected..!!", Messages.Last());
            }
        }
            /// <summary>
        /// Reports > Compound Drug Ingredient Print, Get Status of an Rx (listed), then of
        /// "7395001.5" (Invalid Rx) and Export: Export says Record Not Found (it wrote the first
        /// Rx's list, no longer shown, to the export file).
        /// </summary>
        [Fact]
        public void CompoundIngredientPrintExportsNoListAfterAnInvalidRx()
        {
            // Same as the unknown-Rx test, but the second lookup is the fractional "7395001.5".
            int patient = Insert("insert into rx_patient (PName, chargeaccount, status, PatientType) values ('NURSINGCOMPOUND, NOEL', 0, 1, 233)");
            DB.GetData("insert into rx_process (patientid, RxPrintID, RxsearchID, Copay, RxTotal, fill_date, rxstatus, Dispense_Status, status) values (" + patient + ", '7395', 7395001, 5, 20, getdate(), 1, 1, 1)");
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "compoundDrugIngredientPrintToolStripMenuItem_Click");
                System.Windows.Forms.Form form = Field<System.Windows.Forms.Panel>(window, "panelContainer").Controls.OfType<System.Windows.Forms.Form>().Single(f => f.GetType().Name == "CompoundDrugIngredientPrint");
                Set(form, "txtGetRx", "7395001");
                Click(form, "btnGetStatus_Click");
                Assert.NotEqual(0, Field<System.Windows.Forms.DataGridView>(form, "dgvGetRx").Rows.Count);

                Set(form, "txtGetRx", "7395001.5");
                Click(form, "btnGetStatus_Click");
                // A fraction gives "Invalid Rx", as in the status report.
                Assert.Equal("Invalid Rx", Messages.Last());
                Click(form, "btnExport_Click");
                Assert.Equal("Record Not Found..!!", Messages.Last());
            }
        }

        /// <summary>
        /// LTC > Nursing Home Patient Listing: tick a home, Generate, untick it and Generate again
        /// lists every home's patients (it said "Length cannot be less than zero" and kept the old list).
        /// </summary>
        [Fact]
        public void PatientListingAfterTheHomeIsUntickedListsAllHomes()
        {
            // Two homes, each with one patient. The unticked Generate must list both.
            int home = Home("NHLIST UNTICK A");
            Patient("NHLIST, ANN", home);
            Patient("NHLIST, BEN", Home("NHLIST UNTICK B"));
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "tlstripMenuNursingHomeListing_Click");
                System.Windows.Forms.Form form = Field<System.Windows.Forms.Panel>(window, "panelContainer").Controls.OfType<System.Windows.Forms.Form>().Single(f => f.GetType().Name == "ListNursing");
                CheckedComboBox homes = Field<CheckedComboBox>(form, "ccbNursingHome");
                // The home's entry is found by record id. The same index is ticked and then
                // unticked.
                int index = homes.Items.Cast<CCBoxItem>().ToList().FindIndex(item => item.Value == home);
                homes.SetItemChecked(index, true);
                Click(form, "btnGenerate_Click_1");
                homes.SetItemChecked(index, false);
                // With no home ticked, Generate lists every home.
                Click(form, "btnGenerate_Click_1");
                // Neither Generate may show any message.
                Assert.Empty(Messages);
                string[] names = Field<System.Windows.Forms.DataGridView>(form, "dgvSearch").Rows.Cast<System.Windows.Forms.DataGridViewRow>().Select(r => r.Cells["Patient Name"].Value.ToString()).ToArray();
                // The grid is checked for both names and not for an exact list, since other homes'
                // patients are listed too.
                Assert.Contains("NHLIST, ANN", names);
                Assert.Contains("NHLIST, BEN", names);
            }
        }

        /// <summary>
        /// LTC > MTS Multi Dose Packaging: ten cassette labels of one patient at 8 blocks a sheet
        /// print on two sheets of 8 blocks, the second with its 2 labels and 6 blank blocks.
        /// </summary>
        [Fact]
        public void CassetteLabelsPastOneSheetFillTheLastSheetToItsBlocks()
        {
            int home = Home("MTSTEN HOME");
            int pat = Patient("MTSTEN, TED", home);
            // Ten Rx of one patient, each a group of its own with its own profile row.
            int[] rxs = new int[10];
            for (int i = 0; i < rxs.Length; i++)
            {
                rxs[i] = Fill(pat, "MTSTEN DRUG " + i, "08:00 AM,,,,,", DateTime.Today);
                DB.ExecuteQuery("update rx_process set daw1 = (select min(recordid) from rx_master) where recordid = " + rxs[i] +
                                "; insert into rx_patientprofile (rxid, patientid, rxgroupid) values (" + rxs[i] + ", " + pat + ", '" + rxs[i] + "')");
            }
            // Keeps the block count for restoring, as in the cassette-then-MTS test.
            string blocks = DB.GetData("select isnull(CASETNoOfBlock, '') as 'Blocks' from RX_Miscellaneous").Rows[0]["Blocks"].ToString();
            // Eight blocks a sheet: 10 labels fill one sheet of 8 and leave 2 for a second.
            DB.ExecuteQuery("update RX_Miscellaneous set CASETNoOfBlock = '8'");
            labels.Clear();
            HarmonyLib.Harmony harmony = new HarmonyLib.Harmony("GARLADOR.Tests.MtsSheets");
            // Only the cassette print is patched, since only cassette labels are printed here.
            harmony.Patch(HarmonyLib.AccessTools.Method(typeof(BelmeRix.Administration.CASLabelSetting), "printCASETLabel"), new HarmonyLib.HarmonyMethod(typeof(NursingHomeTests), "PrintLabel"));
            try
            {
                using (BelmeRix.NursingHome.MTSDispillMultiDose screen = new BelmeRix.NursingHome.MTSDispillMultiDose())
                {
                    screen.Show();
                    Field<System.Windows.Forms.CheckBox>(screen, "chkOption").Checked = true;
                    Field<GARLADOR.Controls.SearchCombo>(screen, "txtPName").Tag = pat.ToString();
                    Click(screen, "btnGenReport_Click");
                    System.Windows.Forms.DataGridView grid = Field<System.Windows.Forms.DataGridView>(screen, "dgvSearch");
                    // Index 2, the cassette label, with the start box left as the screen set it.
                    Field<System.Windows.Forms.ComboBox>(screen, "cmbLabel").SelectedIndex = 2;
                    foreach (System.Windows.Forms.DataGridViewRow row in grid.Rows)
                    {
                        // Ticks only this test's ten Rx. The grid may also list other rows of the
                        // patient.
                        if (rxs.Select(r => r.ToString()).Contains(row.Cells["RecordID"].Value.ToString()))
                            row.Cells["Select"].Value = true;
                    }
                    Click(screen, "btnPrint_Click");
                }
            }
            finally
            {
                harmony.UnpatchAll(harmony.Id);
                DB.ExecuteQuery("update RX_Miscellaneous set CASETNoOfBlock = " + (blocks == "" ? "null" : "'" + blocks + "'"));
            }
            // Both sheets have 8 rows. The second is padded to the block count: 2 labels and 8 − 2
            // = 6 blank blocks.
            Assert.Equal(new[] { 8, 8 }, labels.Select(l => l.Rows.Count).ToArray());
            // Blank blocks have an empty RecordID, so the second sheet holds exactly 2 labels.
            Assert.Equal(2, labels[1].Rows.Cast<DataRow>().Count(r => r["RecordID"].ToString() != ""));
        }
    }
}
