/*
 * Tests refills of prescriptions, both through the BLL (RxBatchRefill, Rxprocessing, Reports) and
 * through the Refill, Batch Refill, Auto Refill and queue screens of the ProcessRx window. Scalar
 * and NewRx build each test's data: NewRx finds or inserts a patient by name, inserts a drug, a
 * prescriber and, for a plan Rx, an insurance and plan row, then saves the Rx through SaveRx.
 * Screens are opened from their menu handlers, found among panelContainer's controls and driven by
 * handler name through the inherited Click, Set, Field and ClickCell helpers. Tests then check the
 * result with SQL counts over rx_process, where the original Rx also counts under its own
 * parentrxid. The one test that turns a shared setting on restores it in finally.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GARLADOR.BLL;
using GARLADOR.Controls;
using GlobalData;
using Xunit;

namespace GARLADOR.Tests
{
    /// <summary>
    /// Refills of a prescription (the batch refill of the Batch Refill screen and the Refill
    /// screen's) and a queue report's filter.
    /// </summary>
    [Collection("Database")]
    public class RefillTests : MessageCapture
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

        /// <summary>
        /// A patient (on a plan, or cash; the one of that name if there is one) with a prescription saved as the Rx screen saves it:
        /// quantity 30 for 30 days, with the refills given, filled on the day given; on a plan its
        /// claim was accepted (3), else it was paid cash (5).
        /// </summary>
        static int NewRx(string patient, int refills, bool onPlan, DateTime fillDate)
        {
            // isnull(max(...), 0) turns "no such patient" into 0 rather than a null Scalar could
            // not convert. Tests that pass the same name therefore share one patient.
            int patientId = Scalar("select isnull(max(RecordID), 0) from rx_patient where PName = @N", "@N", patient);
            if (patientId == 0)
            {
                patientId = Scalar("insert into rx_patient (PName, Status) values (@N, 1); select convert(int, scope_identity())", "@N", patient);
            }
            int planId = 0;
            if (onPlan)
            {
                // Every plan Rx gets its own insurance and plan rows, so no plan carries over
                // between Rxs.
                int insuranceId = Scalar("insert into rx_insurance (PlanCode, Status) values ('BCBS', 1); select convert(int, scope_identity())");
                planId = Scalar("insert into RX_InsurancePlan (PatientID, Plan_ID, CardID, Status) values (@P, @I, 'C1', 1); select convert(int, scope_identity())",
                    "@P", patientId, "@I", insuranceId);
            }
            Rxprocessing rx = new Rxprocessing();
            rx.PatientID = patientId.ToString();
            // A new drug and a new prescriber are inserted for every Rx, always under the same
            // names.
            rx.DrugID = Scalar("insert into rx_drug (Drug_Name, NDC_ProductID, Status) values ('AMOXICILLIN 500MG CAP', '00093310905', 1); select convert(int, scope_identity())").ToString();
            rx.PrescriberID = Scalar("insert into rx_prescriber (PrescriberName, Status) values ('SMITH, JOHN', 1); select convert(int, scope_identity())").ToString();
            rx.InsurancePlanID = planId.ToString();
            // The written, fill and expiry dates all come from fillDate. With Days = 30, a fill 40
            // days back lies beyond its supply, while 2 or 3 days back lies inside it.
            rx.WrittenDate = fillDate.Date;
            rx.FillDate = fillDate.Date;
            rx.ExpiryDate = fillDate.Date.AddYears(1);
            rx.Days = 30;
            rx.QtyOrdered = 30;
            rx.QtyFilled = 30;
            rx.Refills = refills;
            // The total is 12: a plan Rx pays a copay of 3, and a cash Rx pays the whole 12.
            rx.Total = 12;
            rx.Copay = onPlan ? 3 : 12;
            rx.RxStatus = onPlan ? "3" : "5";
            rx.UserID = "1";
            // Returns the saved row's RecordID, which the tests use as the parent ID in their
            // counts.
            return Convert.ToInt32(rx.SaveRx().Rows[0]["RecordID"]);
        }

        /// <summary>
        /// Refills through the BLL with the Rx print number looked up from the ID and today's date.
        /// The return says whether a refill was made, and result carries the message text.
        /// </summary>
        static bool BatchRefill(int rxId, out string result)
        {
            string rxNo = new Rxprocessing().GetRxPrintID(rxId.ToString());
            return new RxBatchRefill().BatchRefillProcess("1", rxId.ToString(), rxNo, 0, DateTime.Today, out result);
        }

        [Fact]
        public void ARefillIsMadeOnceADayWhileRefillsRemain()
        {
            // One refill left, on a plan, filled 40 days ago.
            int rxId = NewRx("REFILL, ONE", 1, true, DateTime.Today.AddDays(-40));

            string result;
            Assert.True(BatchRefill(rxId, out result), result);

            // The profile row whose ParentRxProfileID is the original names the refill Rx; it must
            // be a new row, not the original.
            int refillId = Scalar("select rxid from rx_patientprofile where ParentRxProfileID = " + rxId);
            Assert.NotEqual(rxId, refillId);
            DataTable fill = DB.GetData(new SqlCommand("select RxPrintID, Refills_Display, rxstatus, convert(varchar(10), fill_date, 101) as 'Filled' from rx_process where recordid = " + refillId));
            Assert.Equal("Refilled Rx# : " + fill.Rows[0]["RxPrintID"], result);
            // The refill's print number ends in -1, and Refills_Display falls from 1 to 0 now that
            // the single refill is used.
            Assert.EndsWith("-1", fill.Rows[0]["RxPrintID"].ToString());
            Assert.Equal(0m, Convert.ToDecimal(fill.Rows[0]["Refills_Display"]));
            Assert.Equal(DateTime.Today.ToString("MM/dd/yyyy"), fill.Rows[0]["Filled"]);
            // A plan refill leaves one TransmissionLog row with Status 1 for the new Rx.
            Assert.Equal(1, Scalar("select count(*) from TransmissionLog where RxID = " + refillId + " and Status = 1"));

            // Filled today: a second refill the same day is refused.
            Assert.False(BatchRefill(refillId, out result));
            // The refused refill reports "Already filled", and no third row is made.
            Assert.StartsWith("Already filled", result);
            // The original carries parentrxid equal to its own ID, so the original plus one refill
            // counts 2.
            Assert.Equal(2, Scalar("select count(*) from rx_process where parentrxid = " + rxId));
        }

        [Fact]
        public void NoRefillIsMadeWhenNoneRemains()
        {
            // No refills left, paid cash.
            int rxId = NewRx("REFILL, NONE", 0, false, DateTime.Today.AddDays(-40));

            string result;
            Assert.False(BatchRefill(rxId, out result));

            // Only the original stays under its parent, and the message is "No Refill Left".
            Assert.Equal("No Refill Left", result);
            Assert.Equal(1, Scalar("select count(*) from rx_process where parentrxid = " + rxId));
        }

        /// <summary>
        /// Clicks on the check boxes of a patient's two Rxs on the Refill screen: both are the
        /// ones its actions (Print Label, MTS, New Rx) take.
        /// </summary>
        [Fact]
        public void CheckBoxClicksOnRefillSelectTheRows()
        {
            // Two Rxs under one patient, since NewRx reuses the patient of the same name, filled 3
            // and 2 days ago.
            int first = NewRx("REFILL, TICK", 2, false, DateTime.Today.AddDays(-3));
            int second = NewRx("REFILL, TICK", 2, false, DateTime.Today.AddDays(-2));
            using (Refills form = new Refills())
            {
                form.Show();
                Controls.SearchCombo box = Field<Controls.SearchCombo>(form, "txtPName");
                box.TextBox1.Text = "REFILL, TICK";
                // Both the typed name and the Tag, the patient ID read back from the Rx, are set
                // before searching.
                box.Tag = Scalar("select patientid from rx_process where recordid = @Rx", "@Rx", first).ToString();
                Click(form, "btnSearch_Click");
                DataGridView grid = Field<DataGridView>(form, "dgvPatient");
                // Each row is ticked by clicking its select cell, as a user does, rather than by
                // setting the cell value.
                ClickCell(grid, "select", 0);
                ClickCell(grid, "select", 1);
                // Focus moves to a button, taking it from the grid, so the edit of the last
                // clicked cell ends before the selection is read.
                Field<Button>(form, "btnLabelPrint").Focus();
                // The private getSelectedRx returns the ticked Rx IDs joined by commas. They are
                // sorted so the check does not depend on grid order.
                string selected = (string)typeof(Refills).GetMethod("getSelectedRx", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, null);
                Assert.Equal(new[] { first, second }, selected.Split(',').Select(int.Parse).OrderBy(id => id));
            }
        }

        /// <summary>
        /// A click on a row's check box on Auto Refill Report, then Add to AutoRefill (which takes
        /// the focus from the grid): that row's Rx is set to auto refill.
        /// </summary>
        [Fact]
        public void CheckBoxClickOnAutoRefillReportSelectsTheRow()
        {
            int rxId = NewRx("AUTOREF, TICK", 2, false, DateTime.Today.AddDays(-3));
            using (RxAutoRefillReport form = new RxAutoRefillReport())
            {
                form.Show();
                // The search lists Rxs that are not on auto refill, which is where the new Rx
                // appears.
                Field<CheckBox>(form, "ChkNonAutoRefillRx").Checked = true;
                Click(form, "btnSearchRx_Click");
                DataGridView grid = Field<DataGridView>(form, "dgvDisplayPrint");
                // The row is found by ParentRxId, since Rxs from other tests in the shared
                // database may be listed too.
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["ParentRxId"].Value.ToString() == rxId.ToString());
                ClickCell(grid, "Select", row.Index);
                Field<ComboBox>(form, "cmbAutoRefillType").SelectedIndex = 1;
                Field<Button>(form, "btnAddtoAutoRefill").Focus();
                Click(form, "btnAddtoAutoRefill_Click");
            }
            // The click must count as a selection: no "No Record Selected." message, and the Rx
            // row now has AutoRefill = 1.
            Assert.DoesNotContain("No Record Selected.", Messages);
            Assert.Equal(1, Scalar("select count(*) from rx_process where parentrxid = @Rx and AutoRefill = 1", "@Rx", rxId));
        }

        [Fact]
        public void AllRxQueueListsTheFillsOfItsFilterAndNoneOfAnother()
        {
            // A cash Rx filled 3 days ago, inside the report's range from three days ago to today.
            int rxId = NewRx("QUEUE, CASH", 2, false, DateTime.Today.AddDays(-3));
            BLL.Reports reports = new BLL.Reports();

            // The last argument filters the queue: with "5" the report must list this cash Rx
            // (RxStatus 5), and with "6" it must not.
            DataTable rows = reports.AllRxReport("", DateTime.Today.AddDays(-3), DateTime.Today, "5").Tables[0];
            DataTable none = reports.AllRxReport("", DateTime.Today.AddDays(-3), DateTime.Today, "6").Tables[0];

            DataRow[] mine = rows.Select("Recordid = " + rxId);
            Assert.Single(mine);
            Assert.Equal("QUEUE, CASH", mine[0]["Patient"]);
            // A cash Rx has no plan, so the report shows CASH under Ins Plan.
            Assert.Equal("CASH", mine[0]["Ins Plan"]);
            Assert.Empty(none.Select("Recordid = " + rxId));
        }

        /// <summary>
        /// On a new database (the Rx processing settings as at first start, never saved), Refill's
        /// Q Refill refills the ticked Rx; saving the settings then keeps their one row.
        /// </summary>
        [Fact]
        public void QRefillRefillsBeforeTheSettingsAreSaved()
        {
            // as on a new database: the first-start settings row only
            DB.GetData("delete from RX_PhrmRxProsessing; " + System.IO.File.ReadAllText(System.IO.Path.Combine(SqlServerFixture.FindRepo(), "src", "GARLADOR", "Database", "5_Data", "RX_PhrmRxProsessing.sql")));
            // Filled 40 days ago with 2 refills, made after the settings table was reset to its
            // first-start row.
            int rxId = NewRx("QREFILL, QUINN", 2, false, DateTime.Today.AddDays(-40));
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "refillToolStripMenuItem_Click");
                Refills form = Field<Panel>(window, "panelContainer").Controls.OfType<Refills>().Single();
                // The search goes by patient rather than by Rx ID.
                Field<CheckBox>(form, "chkSearchByRxID").Checked = false;
                SearchCombo box = Field<SearchCombo>(form, "txtPName");
                box.TextBox1.Text = "QREFILL, QUINN";
                box.Tag = Scalar("select patientid from rx_process where recordid = @Rx", "@Rx", rxId).ToString();
                Click(form, "btnSearch_Click");
                Field<DataGridView>(form, "dgvPatient").Rows.Cast<DataGridViewRow>().Single(r => r.Cells["RecordID"].Value.ToString() == rxId.ToString()).Cells["Select"].Value = true;
                // Q Refill with only the first-start settings must still add the refill: two rows
                // under the parent.
                Click(form, "btnQuickRefill_Click");
                Assert.Equal(2, Scalar("select count(*) from rx_process where parentrxid = " + rxId));

                // Saving the settings afterwards must update the single row rather than insert a
                // second one.
                Click(window, "rxSettingToolStripMenuItem_Click");
                Click(Field<Panel>(window, "panelContainer").Controls.OfType<PhrmRxProcessing>().Single(), "btnPhmySave_Click_1");
            }
            Assert.Equal("Rx-processing updated successfully.", Messages.Last());
            Assert.Equal(1, Scalar("select count(*) from RX_PhrmRxProsessing"));
        }

        /// <summary>
        /// Refill (Rx Process > Refill): the patient found by name in its search box, the Rx ticked
        /// in the patient's list and refilled on the Rx screen.
        /// </summary>
        [Fact]
        public void PatientFoundByNameOnRefillIsRefilled()
        {
            int rxId = NewRx("REFILLER, RON", 2, false, DateTime.Today.AddDays(-40));
            // LName and FName are filled so the name search can find the patient by last name, and
            // a sig is filled for the Rx screen's save.
            DB.GetData(new SqlCommand("update rx_patient set LName = 'REFILLER', FName = 'RON' where recordid = (select patientid from rx_process where recordid = " + rxId + "); " +
                "update rx_process set siginfo = 'TAKE ONE DAILY' where recordid = " + rxId));
            // Rx_Master is loaded into the global, and Login's private LoadPatient is run as at
            // sign-in, so the search box's patient list holds the patient just added.
            GlobalVariables.DTRxMaster = DB.GetData("Select * from  Rx_Master WHERE status = 1 order by [type]");
            using (Login login = new Login(DateTime.Now))
            {
                typeof(Login).GetMethod("LoadPatient", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(login, null);
            }
            ProcessRx window = new ProcessRx(0);
            window.ProcessRx_Load_Once();
            window.Show();
            using (window)
            {
                Click(window, "refillToolStripMenuItem_Click");
                Refills form = Field<Panel>(window, "panelContainer").Controls.OfType<Refills>().Single();
                Field<CheckBox>(form, "chkSearchByRxID").Checked = false;
                SearchCombo box = Field<SearchCombo>(form, "txtPName");
                box.TextBox1.Text = "REFILLER";
                // DoEvents lets the typed text filter the drop-down list, which must then hold
                // exactly this one patient.
                Application.DoEvents();
                Assert.Equal(1, Field<DataGridView>(form, "DGVPName").Rows.Count);
                // Enter pressed in the search box takes the single match before searching.
                typeof(SearchCombo).GetMethod("TextBox1_KeyPress_1", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { box.TextBox1, new KeyPressEventArgs('\r') });
                Click(form, "btnSearch_Click");
                Field<DataGridView>(form, "dgvPatient").Rows.Cast<DataGridViewRow>().Single(r => r.Cells["RecordID"].Value.ToString() == rxId.ToString()).Cells["Select"].Value = true;
                // Refill opens the Rx on the Rx screen, and saving there makes the refill: two
                // rows under the parent.
                Click(form, "BtnRefill_Click_1");
                Click(window, "btnSaveRx_Click");
            }
            Assert.Equal(2, Scalar("select count(*) from rx_process where parentrxid = " + rxId));
        }

        /// <summary>
        /// Refill's Fax > Print of a C-IV Rx: the refill request sheet carries the prescriber's
        /// address as File > Prescriber File saved it.
        /// </summary>
        [Fact]
        public void RefillRequestSheetCarriesThePrescribersAddress()
        {
            // No refills, paid cash, filled 40 days ago.
            int rxId = NewRx("SHEET, SAM", 0, false, DateTime.Today.AddDays(-40));
            // The pharmacy name and Rx_Master are set in globals as at sign-in, for the refill
            // request sheet.
            GlobalVariables.PharmacyName = "SHEET PHARMACY";
            GlobalVariables.DTRxMaster = DB.GetData("Select * from  Rx_Master WHERE status = 1 order by [type]");
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "prescriberFileToolStripMenuItem_Click");
                AddNewPrescriber doctor = Field<Panel>(window, "panelContainer").Controls.OfType<AddNewPrescriber>().Single();
                Set(doctor, "txtLastName", "SHEETDOC");
                Set(doctor, "txtFName", "SUE");
                Set(doctor, "txtAddress", "9 ELM ST");
                Set(doctor, "txtCity", "ALBANY");
                Field<ComboBox>(doctor, "cmbState").SelectedValue = "2032";
                Set(doctor, "txtZip", "12207");
                // The prescriber is saved through its own screen, so the address is stored the way
                // that screen stores it.
                Click(doctor, "btnSave_Click_1");
                // The Rx is given this prescriber by last name, and its drug gets control_class 5.
                DB.GetData(new SqlCommand("update rx_process set prescriberid = (select RecordID from rx_prescriber where LName = 'SHEETDOC') where recordid = " + rxId +
                    "; update rx_drug set control_class = 5 where recordid = (select drugid from rx_process where recordid = " + rxId + ")"));

                Click(window, "refillToolStripMenuItem_Click");
                Refills form = Field<Panel>(window, "panelContainer").Controls.OfType<Refills>().Single();
                Field<CheckBox>(form, "chkSearchByRxID").Checked = false;
                SearchCombo box = Field<SearchCombo>(form, "txtPName");
                box.TextBox1.Text = "SHEET, SAM";
                box.Tag = Scalar("select patientid from rx_process where recordid = @Rx", "@Rx", rxId).ToString();
                Click(form, "btnSearch_Click");
                Field<DataGridView>(form, "dgvPatient").Rows.Cast<DataGridViewRow>().Single(r => r.Cells["RecordID"].Value.ToString() == rxId.ToString()).Cells["Select"].Value = true;
                // the printer already chosen, as after the first sheet
                typeof(Refills).GetField("PrinterName", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, "OFFICE");
                // Fax opens the profile option dialog, whose Print button is pressed.
                AdminTests.WithDialog<Rx_ProfileOption>(o => Field<Button>(o, "btnPrint").PerformClick(), () => Click(form, "btnFax_Click_1"));
                CrystalDecisions.CrystalReports.Engine.ReportDocument sheet = Field<CrystalDecisions.CrystalReports.Engine.ReportDocument>(form, "crReportDocument");
                // The PresAddress parameter is built as "address, city, state - zip" from the
                // fields saved above.
                Assert.Equal("9 ELM ST, ALBANY, NY - 12207", ((CrystalDecisions.Shared.ParameterDiscreteValue)sheet.DataDefinition.ParameterFields["PresAddress"].CurrentValues[0]).Value);
            }
        }

        /// <summary>
        /// Refill (Rx Process > Refill) of an Rx of 30 with 3 refills: the Rx screen's Qty Rem
        /// shows the 60 that the refill leaves, as its save keeps it.
        /// </summary>
        [Fact]
        public void RefillShowsTheQtyItLeavesRemaining()
        {
            // An order of 30 with 3 refills is 120 in all. The first fill of 30 leaves 90, and the
            // refill of 30 leaves 60.
            int rxId = NewRx("QTYREM, QUINN", 3, false, DateTime.Today.AddDays(-40));
            DB.GetData(new SqlCommand("update rx_process set siginfo = 'TAKE ONE DAILY' where recordid = " + rxId));
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "refillToolStripMenuItem_Click");
                Refills form = Field<Panel>(window, "panelContainer").Controls.OfType<Refills>().Single();
                Field<CheckBox>(form, "chkSearchByRxID").Checked = false;
                SearchCombo box = Field<SearchCombo>(form, "txtPName");
                box.TextBox1.Text = "QTYREM, QUINN";
                box.Tag = Scalar("select patientid from rx_process where recordid = @Rx", "@Rx", rxId).ToString();
                Click(form, "btnSearch_Click");
                Field<DataGridView>(form, "dgvPatient").Rows.Cast<DataGridViewRow>().Single(r => r.Cells["RecordID"].Value.ToString() == rxId.ToString()).Cells["Select"].Value = true;
                Click(form, "BtnRefill_Click_1");
                // Qty Rem is read before Save, so the screen must already count the refill.
                Assert.Equal("60", Field<TextBox>(window, "txtTotalQtyRem").Text);
                Click(window, "btnSaveRx_Click");
            }
            // The refill is the row under the parent that is not the parent, and it stores the
            // same 60.
            Assert.Equal(60, Scalar("select qtyrem from rx_process where parentrxid = @Rx and recordid <> @Rx", "@Rx", rxId));
        }

        /// <summary>
        /// Batch Refill (Rx Process > Batch Refill): an Rx ticked there and set with One Time
        /// Refill for tomorrow is listed in Auto Refill Q's one-time tab among the pending ones,
        /// to be processed on that day.
        /// </summary>
        [Fact]
        public void OneTimeRefillSetOnBatchRefillIsPendingInAutoRefillQ()
        {
            int rxId = NewRx("ONCE, OTTO", 2, false, DateTime.Today.AddDays(-40));
            DateTime on = DateTime.Today.AddDays(1);
            // The admin user is current for the auto refill save.
            GlobalVariables.UserRID = Scalar("select RecordID from rx_user where UserID = 'admin'").ToString();
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "batchRefillToolStripMenuItem_Click");
                ListMaintainRx batch = Field<Panel>(window, "panelContainer").Controls.OfType<ListMaintainRx>().Single();
                // The list starts 60 days back, so the Rx filled 40 days ago is included.
                Field<DateTimePicker>(batch, "dtpFrom").Value = DateTime.Today.AddDays(-60);
                Click(batch, "btnGenerateReport_Click");
                Field<DataGridView>(batch, "dgvNonPaid").Rows.Cast<DataGridViewRow>().Single(r => r.Cells["recordid"].Value.ToString() == rxId.ToString()).Cells["select"].Value = true;
                Field<CheckBox>(batch, "chkOneTimeRefill").Checked = true;
                Field<DateTimePicker>(batch, "dtpOn").Value = on;
                // The transfer log dialog that appears after Auto Refill is closed.
                AdminTests.WithDialog<BelmeRix.TransferIn.ShowTransfereLog>(d => d.Close(), () => Click(batch, "btnAutoRefill_Click"));

                Click(window, "autoRefillQToolStripMenuItem1_Click");
                BelmeRix.RxProcess.AutoRefillQueue queue = Field<Panel>(window, "panelContainer").Controls.OfType<BelmeRix.RxProcess.AutoRefillQueue>().Single();
                // Listing up to tomorrow with status Pending shows the future one-time refill.
                Field<DateTimePicker>(queue, "DtpToDate").Value = on;
                Field<ComboBox>(queue, "cmbRefillStatus").Text = "Pending";
                Click(queue, "btnGenerate_Click");
                DataGridViewRow row = Field<DataGridView>(queue, "dgvFutureRefillStatus").Rows.Cast<DataGridViewRow>().Single(r => r.Cells["RxID"].Value.ToString() == rxId.ToString());
                // Remark names the day it will be processed, in MM/dd/yyyy form.
                Assert.Equal("To Be Processed On - " + on.ToString("MM/dd/yyyy"), row.Cells["Remark"].Value);
            }
        }

        /// <summary>
        /// With the Verification Q on, an Rx entered on the Rx screen and rejected by the pharmacist
        /// in Verify Q, then ticked in Verify Rejected Q, opened with Edit and saved with its
        /// quantity mended, leaves Verify Rejected Q and waits in Verify Q again with that quantity.
        /// </summary>
        [Fact]
        public void RxRejectedInVerifyQAndEditedWaitsInVerifyQAgain()
        {
            // NewRx only supplies patient, prescriber and drug IDs; the Rx under test is entered
            // anew on the Rx screen.
            DataRow m = DB.GetData("select patientid, prescriberid, drugid from rx_process where recordid = " + NewRx("REVERIFY, RITA", 2, false, DateTime.Today.AddDays(-40))).Rows[0];
            // The flag of every RX_Miscellaneous row is kept here and written back in finally.
            DataTable settings = DB.GetData("select RecordID, Apply_Verification_Queue from RX_Miscellaneous");
            DB.GetData("update RX_Miscellaneous set Apply_Verification_Queue = 1");
            try
            {
                using (ProcessRx window = new ProcessRx(0))
                {
                    window.ProcessRx_Load_Once();
                    window.Show();
                    // Add starts a new Rx. Pick is given each search box, the ID, the shown name
                    // and the Leave handler to run.
                    Click(window, "btnAdd_Click");
                    ProcessRxTests.Pick(window, window.txtPatient, m["patientid"].ToString(), "REVERIFY, RITA", "txtPatient_Leave");
                    ProcessRxTests.Pick(window, window.txtPrescriber, m["prescriberid"].ToString(), "SMITH, JOHN", "txtPrescriber_Leave");
                    ProcessRxTests.Pick(window, window.txtDrug, m["drugid"].ToString(), "AMOXICILLIN 500MG CAP", "txtDrug_Leave");
                    Set(window, "txtQtyOrdered", "30");
                    Set(window, "txtQtyFilled", "30");
                    // Days is a custom numeric control, and its inner textBox1 holds the text.
                    Field<NumGARLADORCtrl>(window, "txtDays").textBox1.Text = "30";
                    Set(window, "txtSig", "1 TAB PO QD");
                    Click(window, "btnSaveRx_Click");
                    // The Rx just entered is the newest one for this patient.
                    string rx = Scalar("select max(recordid) from rx_process where patientid = @P", "@P", m["patientid"]).ToString();

                    Click(window, "verificationQueueToolStripMenuItem_Click");
                    UnbilledVerificationLog queue = Field<Panel>(window, "panelContainer").Controls.OfType<UnbilledVerificationLog>().Single();
                    DataGridView list = Field<DataGridView>(queue, "dgvSearch");
                    int index = list.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["recordid"].Value.ToString() == rx).Index;
                    // A left double-click on the row in Verify Q opens the verification screen for
                    // that Rx.
                    typeof(UnbilledVerificationLog).GetMethod("dgvSearch_CellMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(queue, new object[] { list, new DataGridViewCellMouseEventArgs(2, index, 0, 0, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0)) });
                    Rx_VerificationQueue verify = Field<Panel>(window, "panelContainer").Controls.OfType<Rx_VerificationQueue>().Single();
                    // Reject asks for a reason in a dialog, which is filled in and confirmed.
                    AdminTests.WithDialog<BelmeRix.PopUp.ResponseRejectedReason>(d => { Set(d, "txtReason", "WRONG QTY"); Click(d, "btnOK_Click"); }, () => Click(verify, "btnReject_Click"));

                    Click(window, "verifyRejectedQToolStripMenuItem_Click");
                    RejectedVerificationLog rejected = Field<Panel>(window, "panelContainer").Controls.OfType<RejectedVerificationLog>().Single();
                    Field<DataGridView>(rejected, "dgvSearch").Rows.Cast<DataGridViewRow>().Single(r => r.Cells["recordid"].Value.ToString() == rx).Cells["Select"].Value = true;
                    // Edit opens the rejected Rx on the Rx screen, where the filled quantity is
                    // changed to 28 and saved.
                    Click(rejected, "btnEdit_Click");
                    Set(window, "txtQtyFilled", "28");
                    Click(window, "btnSaveRx_Click");

                    Click(window, "verifyRejectedQToolStripMenuItem_Click");
                    // First rather than Single, since the panel may now hold more than one such
                    // screen.
                    rejected = Field<Panel>(window, "panelContainer").Controls.OfType<RejectedVerificationLog>().First();
                    Assert.DoesNotContain(Field<DataGridView>(rejected, "dgvSearch").Rows.Cast<DataGridViewRow>(), r => r.Cells["recordid"].Value.ToString() == rx);
                    Click(window, "verificationQueueToolStripMenuItem_Click");
                    queue = Field<Panel>(window, "panelContainer").Controls.OfType<UnbilledVerificationLog>().First();
                    // Qty is compared as formatted, so the saved 28 appears as 28.00.
                    Assert.Equal("28.00", Field<DataGridView>(queue, "dgvSearch").Rows.Cast<DataGridViewRow>().Single(r => r.Cells["recordid"].Value.ToString() == rx).Cells["Qty"].FormattedValue);
                }
            }
            finally
            {
                // Each row's flag goes back to the value it had before the test, matched by
                // RecordID.
                foreach (DataRow r in settings.Rows)
                {
                    SqlCommand restore = new SqlCommand("update RX_Miscellaneous set Apply_Verification_Queue = @A where RecordID = @ID");
                    restore.Parameters.AddWithValue("@A", r["Apply_Verification_Queue"]);
                    restore.Parameters.AddWithValue("@ID", r["RecordID"]);
                    DB.GetData(restore);
                }
            }
        }

        /// <summary>
        /// A plan Rx entered on the Rx screen and put on hold, given a transmit day on Display
        /// Profile (its H right-clicked), is listed in Automatic Trans Q on that day; opened there with
        /// Edit and saved off hold, it waits in the Transmit Q with that day as its ToBeProcessedDate.
        /// </summary>
        [Fact]
        public void HeldRxScheduledForTransmissionShowsItsDayInTheTransmitQ()
        {
            // A plan Rx supplies the IDs, including its InsurancePlanID.
            DataRow m = DB.GetData("select patientid, prescriberid, drugid, InsurancePlanID from rx_process where recordid = " + NewRx("SCHEDULE, SID", 2, true, DateTime.Today.AddDays(-40))).Rows[0];
            string day = DateTime.Today.AddDays(1).ToString("MM/dd/yyyy");
            // A claim switch process runs while the plan Rx is entered and is killed in finally.
            System.Diagnostics.Process claimSwitch = ClaimScreensTests.StartClaimSwitch();
            try
            {
                using (ProcessRx window = new ProcessRx(0))
                {
                    window.ProcessRx_Load_Once();
                    window.Show();
                    Click(window, "btnAdd_Click");
                    ProcessRxTests.Pick(window, window.txtPatient, m["patientid"].ToString(), "SCHEDULE, SID", "txtPatient_Leave");
                    ProcessRxTests.Pick(window, window.txtPrescriber, m["prescriberid"].ToString(), "SMITH, JOHN", "txtPrescriber_Leave");
                    ProcessRxTests.Pick(window, window.txtDrug, m["drugid"].ToString(), "AMOXICILLIN 500MG CAP", "txtDrug_Leave");
                    // Choosing the plan makes the Rx entered here a plan Rx.
                    Field<ComboBox>(window, "cmbInsPlan").SelectedValue = m["InsurancePlanID"].ToString();
                    Set(window, "txtQtyOrdered", "30");
                    Set(window, "txtQtyFilled", "30");
                    Field<NumGARLADORCtrl>(window, "txtDays").textBox1.Text = "30";
                    Set(window, "txtSig", "1 TAB PO QD");
                    Click(window, "btnSaveRx_Click");
                    string rx = Scalar("select max(recordid) from rx_process where patientid = @P", "@P", m["patientid"]).ToString();
                    Click(window, "btnEdit_Click");
                    Field<CheckBox>(window, "chkHold").Checked = true;
                    // Edit, tick Hold and save. The Hold dialog that follows is confirmed with its
                    // Hold button.
                    AdminTests.WithDialog<HoldRx>(h => Click(h, "btnHold_Click"), () => Click(window, "btnSaveRx_Click"));

                    Click(window, "tlstripMenuDisplayProfile_Click");
                    profile form = Field<Panel>(window, "panelContainer").Controls.OfType<profile>().Single();
                    SearchCombo box = Field<SearchCombo>(form, "txtPName");
                    box.TextBox1.Text = "SCHEDULE, SID";
                    box.Tag = m["patientid"].ToString();
                    Click(form, "btnSearch_Click");
                    DataGridView grid = Field<DataGridView>(form, "dgvPatient");
                    // The right-click lands in the middle of this Rx's RxS cell. It opens the
                    // transmit date popup, which is saved unchanged, and tomorrow is the day
                    // checked below.
                    System.Drawing.Rectangle cell = grid.GetCellDisplayRectangle(grid.Columns["RxS"].Index, grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["RecordId"].Value.ToString() == rx).Index, false);
                    AdminTests.WithDialog<AutoTransmitDatePopup>(d => Click(d, "btnSave_Click"), () => typeof(profile).GetMethod("dgvPatient_MouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(form, new object[] { grid, new MouseEventArgs(MouseButtons.Right, 1, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0) }));

                    Click(window, "automaticTransmitQueueToolStripMenuItem_Click");
                    BelmeRix.RxProcess.AutoTransmitQueue auto = Field<Panel>(window, "panelContainer").Controls.OfType<BelmeRix.RxProcess.AutoTransmitQueue>().Single();
                    // Automatic Trans Q, listed up to tomorrow, shows the Rx with that
                    // Transmission Date.
                    Field<DateTimePicker>(auto, "DtpToDate").Value = DateTime.Today.AddDays(1);
                    Click(auto, "btnGenerate_Click");
                    DataGridViewRow row = Field<DataGridView>(auto, "dgvRefillStatus").Rows.Cast<DataGridViewRow>().Single(r => r.Cells["RxID"].Value.ToString() == rx);
                    Assert.Equal(day, row.Cells["Transmission Date"].Value);
                    row.Cells["Select"].Value = true;
                    // Edit opens the Rx on the Rx screen, and unticking Hold and saving sends it
                    // to the Transmit Q.
                    Click(auto, "btnEdit_Click");
                    Field<CheckBox>(window, "chkHold").Checked = false;
                    Click(window, "btnSaveRx_Click");

                    Click(window, "transmitQToolStripMenuItem_Click");
                    RxTransmit queue = Field<Panel>(window, "panelContainer").Controls.OfType<RxTransmit>().Single();
                    // The Transmit Q must keep the scheduled day as ToBeProcessedDate.
                    Assert.Equal(day, Field<DataGridView>(queue, "grdRxList").Rows.Cast<DataGridViewRow>().Single(r => r.Cells["RxID"].Value.ToString() == rx).Cells["ToBeProcessedDate"].Value);
                }
            }
            finally
            {
                // Killed even when an assertion fails, so no claim switch outlives the test.
                claimSwitch.Kill();
            }
        }

        /// <summary>
        /// Refill (Rx Process > Refill): a patient with a remark searched, then a patient without
        /// one searched on the same screen: the remark box is empty for the second patient (it
        /// kept the first patient's remark).
        /// </summary>
        [Fact]
        public void RefillShowsNoRemarkOfThePatientShownBefore()
        {
            // The first patient has a LongRemark and the second has none.
            string first = DB.GetData("insert into rx_patient (PName, FName, LName, DOB, Gender, Status, LongRemark) values ('REFREMARK, RITA', 'RITA', 'REFREMARK', '03/04/1950', 0, 1, 'DEAF IN LEFT EAR'); select convert(int, scope_identity())").Rows[0][0].ToString();
            string second = DB.GetData("insert into rx_patient (PName, FName, LName, DOB, Gender, Status) values ('REFPLAIN, ROSA', 'ROSA', 'REFPLAIN', '05/06/1960', 0, 1); select convert(int, scope_identity())").Rows[0][0].ToString();
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "refillToolStripMenuItem_Click");
                Refills form = Field<Panel>(window, "panelContainer").Controls.OfType<Refills>().Single();
                Field<CheckBox>(form, "chkSearchByRxID").Checked = false;
                SearchCombo box = Field<SearchCombo>(form, "txtPName");
                box.TextBox1.Text = "REFREMARK, RITA";
                box.Tag = first;
                Click(form, "btnSearch_Click");
                Assert.Equal("DEAF IN LEFT EAR", Field<TextBox>(form, "txtRemark").Text);

                box.TextBox1.Text = "REFPLAIN, ROSA";
                box.Tag = second;
                Click(form, "btnSearch_Click");
                // Searching the second patient must clear the remark box rather than keep the
                // first patient's text.
                Assert.Equal("", Field<TextBox>(form, "txtRemark").Text);
            }
        }

        /// <summary>
        /// Refill's Q Refill of a cash Rx (N-1), its first fill N-0 shown on the Rx screen and
        /// deleted, then Q Refill again: the new fill is N-2 (it repeated N-1).
        /// </summary>
        [Fact]
        public void QRefillAfterTheFirstFillIsDeletedTakesTheNextRxNumber()
        {
            // Cash Rx with 3 refills. Its print numbers are the group followed by -0, -1 and so
            // on.
            int rxId = NewRx("QRENUM, NORA", 3, false, DateTime.Today.AddDays(-40));
            string group = DB.GetData(new SqlCommand("select rxgroupid from rx_process where recordid = " + rxId)).Rows[0][0].ToString();
            string patientId = Scalar("select patientid from rx_process where recordid = @Rx", "@Rx", rxId).ToString();
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                // First pass: Q Refill makes -1, then -0 is displayed and deleted. Second pass: Q
                // Refill must make -2, not -1 again.
                for (int refill = 1; refill <= 2; refill++)
                {
                    Click(window, "refillToolStripMenuItem_Click");
                    Refills form = Field<Panel>(window, "panelContainer").Controls.OfType<Refills>().First();
                    Field<CheckBox>(form, "chkSearchByRxID").Checked = false;
                    SearchCombo box = Field<SearchCombo>(form, "txtPName");
                    box.TextBox1.Text = "QRENUM, NORA";
                    box.Tag = patientId;
                    Click(form, "btnSearch_Click");
                    Field<DataGridView>(form, "dgvPatient").Rows[0].Cells["Select"].Value = true;
                    Click(form, "btnQuickRefill_Click");
                    if (refill == 1)
                    {
                        Set(window, "txtRxNo", group + "-0");
                        Click(window, "btnDisplay_Click");
                        // Delete asks for a reason, confirmed with OK.
                        AdminTests.WithDialog<Rx_Reason>(d => Click(d, "btnOK_Click"), () => Click(window, "btnDelete_Click"));
                    }
                }
            }
            // After the delete, only -1 and -2 remain under the parent, in the order they were
            // inserted.
            Assert.Equal(new[] { group + "-1", group + "-2" }, DB.GetData(new SqlCommand("select RxPrintID from rx_process where parentrxid = " + rxId + " order by recordid")).Rows.Cast<DataRow>().Select(r => r[0].ToString()));
        }

        /// <summary>
        /// Refill's Q Refill of a narcotic (class 2) Rx whose claim was rejected, the narcotic
        /// question answered Yes: the Rx opens on the Rx screen to be refilled there.
        /// </summary>
        [Fact]
        public void QRefillOfANarcoticRxToBeRefilledOnTheRxScreenOpensIt()
        {
            int rxId = NewRx("QNARC, NINA", 2, false, DateTime.Today.AddDays(-40));
            // The drug becomes class 2, and the Rx gets status 4, the rejected claim.
            DB.GetData(new SqlCommand("update rx_drug set Control_Class = '2' where recordid = (select drugid from rx_process where recordid = " + rxId + "); update rx_process set rxstatus = 4 where recordid = " + rxId));
            string group = DB.GetData(new SqlCommand("select rxgroupid from rx_process where recordid = " + rxId)).Rows[0][0].ToString();
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "refillToolStripMenuItem_Click");
                Refills form = Field<Panel>(window, "panelContainer").Controls.OfType<Refills>().Single();
                Field<CheckBox>(form, "chkSearchByRxID").Checked = false;
                SearchCombo box = Field<SearchCombo>(form, "txtPName");
                box.TextBox1.Text = "QNARC, NINA";
                box.Tag = Scalar("select patientid from rx_process where recordid = @Rx", "@Rx", rxId).ToString();
                Click(form, "btnSearch_Click");
                Field<DataGridView>(form, "dgvPatient").Rows.Cast<DataGridViewRow>().Single(r => r.Cells["RecordID"].Value.ToString() == rxId.ToString()).Cells["Select"].Value = true;
                Click(form, "btnQuickRefill_Click");
                // A narcotic message was raised, and the Rx screen now holds the group number
                // followed by -REFILL, ready to be refilled there.
                Assert.Contains(Messages, m => m.Contains("for Narcotic drug"));
                Assert.Equal(group + "-REFILL", Field<TextBox>(window, "txtRxNo").Text);
            }
        }

        /// <summary>
        /// Batch Refill: a one-time refill set for tomorrow, the Rx then refilled with Batch Refill
        /// and the one-time refill set again for the day after, the override answered Yes: the Rx
        /// is set to be refilled on that day.
        /// </summary>
        [Fact]
        public void OneTimeRefillSetAgainAfterABatchRefillMovesToTheNewDay()
        {
            // Three refills, filled 40 days ago.
            int rxId = NewRx("ONCE, OLGA", 3, false, DateTime.Today.AddDays(-40));
            string group = DB.GetData(new SqlCommand("select rxgroupid from rx_process where recordid = " + rxId)).Rows[0][0].ToString();
            GlobalVariables.UserRID = Scalar("select RecordID from rx_user where UserID = 'admin'").ToString();
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "batchRefillToolStripMenuItem_Click");
                ListMaintainRx batch = Field<Panel>(window, "panelContainer").Controls.OfType<ListMaintainRx>().Single();
                Field<DateTimePicker>(batch, "dtpFrom").Value = DateTime.Today.AddDays(-60);
                Field<CheckBox>(batch, "chkOneTimeRefill").Checked = true;
                // Day 1 sets a one-time refill for tomorrow, day 0 runs a batch refill now, and
                // day 2 sets the one-time refill again for the day after tomorrow.
                foreach (int days in new[] { 1, 0, 2 })
                {
                    Click(batch, "btnGenerateReport_Click");
                    // The row is found by group number, and Single needs exactly one listed row of
                    // that group on every pass.
                    Field<DataGridView>(batch, "dgvNonPaid").Rows.Cast<DataGridViewRow>().Single(r => r.Cells["rxgroupid"].Value.ToString() == group).Cells["select"].Value = true;
                    if (days == 0)
                    {
                        // The batch refill is done once ArrRxid is null. The loop pumps messages
                        // until then, or for at most 60 seconds.
                        Click(batch, "btnSendTOBatchRefill_Click");
                        DateTime end = DateTime.Now.AddSeconds(60);
                        while (Field<System.Collections.ArrayList>(batch, "ArrRxid") != null && DateTime.Now < end)
                            Application.DoEvents();
                        continue;
                    }
                    Field<DateTimePicker>(batch, "dtpOn").Value = DateTime.Today.AddDays(days);
                    // Auto Refill with One Time Refill ticked, and the transfer log dialog that
                    // follows is closed.
                    AdminTests.WithDialog<BelmeRix.TransferIn.ShowTransfereLog>(d => d.Close(), () => Click(batch, "btnAutoRefill_Click"));
                }
            }
            // Two rows in the group: the original and the one batch refill.
            Assert.Equal(2, Scalar("select count(*) from rx_process where rxgroupid = " + group));
            // Exactly one active Rx_OnceAutoRefill row remains for the group, dated the day after
            // tomorrow.
            DataTable once = DB.GetData(new SqlCommand("select convert(varchar(10), ProcessDate, 101) from Rx_OnceAutoRefill where Status = 1 and RxID in (select recordid from rx_process where rxgroupid = " + group + ")"));
            Assert.Equal(new[] { DateTime.Today.AddDays(2).ToString("MM/dd/yyyy") }, once.Rows.Cast<DataRow>().Select(r => r[0].ToString()));
        }
    }
}
