using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BelmeRix.AccountReceivables;
using CrystalDecisions.Shared;
using GARLADOR.BLL;
using GlobalData;
using HarmonyLib;
using UglyToad.PdfPig;
using Xunit;

namespace GARLADOR.Tests
{
    /// <summary>Reports: a statement exported as the report runtime writes it, and report screens read from the database.</summary>
    [Collection("Database")]
    public class ReportsTests : MessageCapture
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

        [Fact]
        public void ChargeAccountStatementExportsItsLinesToPdf()
        {
            // Filled as the statement screen fills it: the statement lines, then the pharmacy.
            DsChargeAccStatement ds = new DsChargeAccStatement();
            ds.Tables["rptV_ChargeAccStatement"].Rows.Add("1", "Previous Balance", "25.00");
            ds.Tables["rptV_ChargeAccStatement"].Rows.Add("2", "Rx# 100234 AMOXICILLIN 500MG", "12.40");
            ds.Tables["RX_Pharmacy"].Rows.Add("MAIN STREET PHARMACY", "12 Main St", "Springfield");

            ChargeAccStatementReport report = new ChargeAccStatementReport();
            report.SetDataSource(ds);
            report.SetParameterValue("PatientName", "DOE, JANE");
            report.SetParameterValue("TotalAmountDue", "37.40");
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".pdf");
            try
            {
                report.ExportToDisk(ExportFormatType.PortableDocFormat, path);

                string text;
                using (PdfDocument pdf = PdfDocument.Open(path))
                {
                    text = string.Join("\n", pdf.GetPages().Select(p => string.Join(" ", p.GetWords().Select(w => w.Text))));
                }
                Assert.Contains("ChargeAccStatementReport", text);
                Assert.Contains("DOE, JANE", text);
                Assert.Contains("100234 AMOXICILLIN", text);
                Assert.Contains("MAIN STREET PHARMACY", text);
                Assert.Contains("37.40", text);
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void NewBusinessAddedCountsTheFirstRxOfAPatientAddedInTheDays()
        {
            string patient = Insert("insert into rx_patient (PName, DOB, status, CreatedDate) values ('NEWBIZ, NINA', '03/03/1970', 1, getdate())");
            Rows("insert into rx_process (patientid, drugid, fill_date, rxstatus, isrefill, status, InsurancePlanID, RxTotal, Total, Copay) values (@P, 0, getdate(), 5, 0, 1, 0, 12, 12, 12)", "@P", int.Parse(patient));
            using (NewBusinessAdded form = new NewBusinessAdded())
            {
                form.Show();
                // a To day of tomorrow keeps the patient added today inside the range
                ((DateTimePicker)typeof(NewBusinessAdded).GetField("dtpTo", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).Value = DateTime.Today.AddDays(1);
                typeof(NewBusinessAdded).GetMethod("genReport", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
                DataTable dt = (DataTable)((DataGridView)typeof(NewBusinessAdded).GetField("dgvNonPaid", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).DataSource;
                DataRow[] rows = dt.Select("Patient = 'NEWBIZ, NINA'");
                Assert.Single(rows);
                Assert.Equal(1, Convert.ToInt32(rows[0]["RxCount"]));
                Assert.Equal(12.0, Convert.ToDouble(rows[0]["CaRx"]));
            }
        }

        /// <summary>
        /// A month whose fills are all cash (no insurance paid) is analysed and totalled: the
        /// month's Total row counts the fill and its patient paid.
        /// </summary>
        [Fact]
        public void MonthOfCashFillsIsTotalled()
        {
            GlobalVariables.CurrentDate = DateTime.Now.Date;
            GlobalVariables.UserRID = DB.GetData("select RecordID from rx_user where UserID = 'admin'").Rows[0][0].ToString();
            string patient = DB.GetData("insert into rx_patient (PName, FName, LName, status) values ('MONTHLY, MAY', 'MAY', 'MONTHLY', 1); select convert(int, scope_identity())").Rows[0][0].ToString();
            Rxprocessing rx = new Rxprocessing
            {
                RecordID = "0", ParentRxID = "0", PatientID = patient, PrescriberID = "0", DrugID = "0", InsurancePlanID = "0",
                WrittenDate = DateTime.Today, FillDate = DateTime.Today, ExpiryDate = DateTime.Today.AddYears(1), Days = 30, QtyOrdered = 30, QtyFilled = 30, Refills = 0,
                DAW = "0", SigCode = "1 TAB PO QD", SigInfo = "1 TAB PO QD", RxOrigin = "1", Labels = "1", Cost = 0, Total = 15, Copay = 15,
                Status = "1", ProfileOnly = "0", AutoRefill = "0", AutoRefillRequest = "0", PrintOnMar = "0", ControlClass = "0", RxStatus = "5",
                UserID = GlobalVariables.UserRID, Tech = "ADMIN", RPH = GlobalVariables.UserRID
            };
            rx.SaveRx();

            using (MonthlyRxAnalysis form = new MonthlyRxAnalysis())
            {
                form.Show();
                Application.DoEvents();
                Click(form, "btnGenReport_Click");
                Assert.Empty(Messages);
                DataGridView grid = (DataGridView)typeof(MonthlyRxAnalysis).GetField("dgvDetails", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                DataGridViewRow total = grid.Rows.Cast<DataGridViewRow>().Last(r => Convert.ToString(r.Cells["Plan"].Value) == "Total");
                Assert.True(Convert.ToInt32(total.Cells["Rxs"].Value) >= 1);
                Assert.True(Convert.ToDecimal(total.Cells["PatPaid"].Value) >= 15);
            }
        }

        /// <summary>
        /// Profit Report: an Rx's acquisition cost (its package's 50.00 over 100 units, 30 filled)
        /// is the same on the report and on its Patient Wise and LTC Wise tabs, also beside an Rx
        /// whose drug has no package size.
        /// </summary>
        [Fact]
        public void ProfitReportTabsShowTheRxsAcquisitionCost()
        {
            string drug = Insert("insert into rx_drug (Drug_Name, NDC_ProductID, Pkg_Size, Acquisition_Cost, Control_Class, Status) values ('PROFIT 10 MG TABLET', '00093-1111-01', 100, 50, 1, 1)");
            string rx = SaveRx("PROFIT, PAT", null, "5", "0", DateTime.Today);
            SaveRx("PROFIT, NOPACK", null, "5", "0", DateTime.Today);
            Rows("update rx_process set drugid = @D where recordid = @R", "@D", int.Parse(drug), "@R", int.Parse(rx));
            string number = Rows("select RxPrintID from rx_process where recordid = @R", "@R", int.Parse(rx)).Rows[0][0].ToString();
            using (ProfitReport form = new ProfitReport())
            {
                form.Show();
                Application.DoEvents();
                Click(form, "btnGenReport_Click");
                Assert.Empty(Messages);
                foreach (string grid in new[] { "dgvReport", "dgvPatientWise", "dgvLtcWise" })
                {
                    DataGridView g = (DataGridView)typeof(ProfitReport).GetField(grid, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                    DataGridViewRow row = g.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["Rx#"].Value) == number);
                    Assert.Equal(15m, Convert.ToDecimal(row.Cells["AcqCost"].Value));
                }
            }
        }

        /// <summary>
        /// Profit Report opened from the main window's menu: an Rx of 2.50 profit on its 6.00
        /// acquisition cost (30 of a 100-unit package of 20.00) shows 41.67% on each detail tab, as
        /// the summary counts it, not 12.50% of the package's cost.
        /// </summary>
        [Fact]
        public void ProfitReportPercentIsOfTheRxsAcquisitionCost()
        {
            string drug = Insert("insert into rx_drug (Drug_Name, NDC_ProductID, Pkg_Size, Acquisition_Cost, Control_Class, Status) values ('PERCENT 5 MG TABLET', '00093-2222-01', 100, 20, 1, 1)");
            string rx = SaveRx("PERCENT, PAT", null, "5", "0", DateTime.Today);
            Rows("update rx_process set drugid = @D, AcqCost = 6, Copay = 8.50 where recordid = @R", "@D", int.Parse(drug), "@R", int.Parse(rx));
            string number = Rows("select RxPrintID from rx_process where recordid = @R", "@R", int.Parse(rx)).Rows[0][0].ToString();
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Field<ToolStripMenuItem>(window, "profitReportToolStripMenuItem").PerformClick();
                ProfitReport form = Field<Panel>(window, "panelContainer").Controls.OfType<ProfitReport>().Single();
                Click(form, "btnGenReport_Click");
                Assert.Empty(Messages);
                foreach (string grid in new[] { "dgvReport", "dgvPatientWise", "dgvLtcWise" })
                    Assert.Equal("41.67%", Field<DataGridView>(form, grid).Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["Rx#"].Value) == number).Cells["Profit (%)"].Value);
            }
        }

        /// <summary>Deleted Rx Report lists a deleted Rx again on Generate with its one History button.</summary>
        [Fact]
        public void DeletedRxReportGeneratesWithOneHistoryButton()
        {
            string rx = SaveRx("DELETED, DAN", null, "5", "0", DateTime.Today);
            Assert.True(new Rxprocessing().DeleteRx(rx, "ENTERED TWICE", "1", "1"));
            using (DeletedRxReport form = new DeletedRxReport())
            {
                form.Show();
                Application.DoEvents();
                Click(form, "btnGenReport_Click");
                Assert.Empty(Messages);
                DataGridView grid = (DataGridView)typeof(DeletedRxReport).GetField("dgvList", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                Assert.Single(grid.Columns.Cast<DataGridViewColumn>(), c => c is DataGridViewButtonColumn);
                Assert.True(grid.Rows.Count > 0);
            }
        }

        /// <summary>
        /// An Rx saved as the Rx screen saves it (30 days, 2 refills) for a new patient, filled on
        /// the day given, cash or on a new plan of the code given; its record id.
        /// </summary>
        static string SaveRx(string patient, string planCode, string rxStatus, string autoRefill, DateTime filled)
        {
            GlobalVariables.CurrentDate = DateTime.Now.Date;
            string patientId = Insert("insert into rx_patient (PName, status, Cell_Phone) values ('" + patient + "', 1, '5125550101')");
            string plan = "0";
            if (planCode != null)
            {
                string insurance = Insert("insert into rx_insurance (PlanCode, PlanName, Status) values ('" + planCode + "', '" + planCode + "', 1)");
                plan = Insert("insert into RX_InsurancePlan (PatientID, Plan_ID, CardID, Status) values (" + patientId + ", " + insurance + ", 'C1', 1)");
            }
            Rxprocessing rx = new Rxprocessing
            {
                RecordID = "0", ParentRxID = "0", PatientID = patientId, PrescriberID = "0", DrugID = "0", InsurancePlanID = plan,
                WrittenDate = filled, FillDate = filled, ExpiryDate = filled.AddYears(1), Days = 30, QtyOrdered = 30, QtyFilled = 30, Refills = 2,
                DAW = "0", SigCode = "1 TAB PO QD", SigInfo = "1 TAB PO QD", RxOrigin = "1", Labels = "1", Total = 15, Copay = 15,
                Status = "1", ProfileOnly = "0", AutoRefill = autoRefill, AutoRefillRequest = "0", PrintOnMar = "0", ControlClass = "0", RxStatus = rxStatus, UserID = "1"
            };
            return rx.SaveRx().Rows[0]["RecordID"].ToString();
        }

        /// <summary>AutoRefill Past Due Report lists an auto refill Rx whose refill was due before today.</summary>
        [Fact]
        public void AutoRefillPastDueReportListsTheRxDue()
        {
            string rx = SaveRx("PASTDUE, PAM", null, "5", "1", DateTime.Today.AddDays(-40));
            using (BelmeRix.Reports.PastDueReport form = new BelmeRix.Reports.PastDueReport())
            {
                form.Show();
                Click(form, "btnGenerate_Click");
                Assert.Empty(Messages);
                DataTable rows = (DataTable)Field<DataGridView>(form, "dgvAutoRefillDue").DataSource;
                Assert.Single(rows.Select("RecordId = " + rx));
            }
        }

        /// <summary>AutoRefill Past Due Report under a culture whose date separator is ". " (Hungarian) lists the Rx due.</summary>
        [Fact]
        public void AutoRefillPastDueReportListsTheRxDueUnderAnotherDateSeparator()
        {
            string rx = SaveRx("PASTDUE, PIA", null, "5", "1", DateTime.Today.AddDays(-40));
            System.Globalization.CultureInfo culture = System.Globalization.CultureInfo.CurrentCulture;
            System.Globalization.CultureInfo.CurrentCulture = new System.Globalization.CultureInfo("hu-HU");
            try
            {
                using (BelmeRix.Reports.PastDueReport form = new BelmeRix.Reports.PastDueReport())
                {
                    form.Show();
                    Click(form, "btnGenerate_Click");
                    Assert.Empty(Messages);
                    DataTable rows = (DataTable)Field<DataGridView>(form, "dgvAutoRefillDue").DataSource;
                    Assert.Single(rows.Select("RecordId = " + rx));
                }
            }
            finally
            {
                System.Globalization.CultureInfo.CurrentCulture = culture;
            }
        }

        /// <summary>Custom Log with every plan lists the Rx of the first plan by code, and that plan can be picked.</summary>
        [Fact]
        public void CustomLogWithAllPlansListsTheFirstPlansRx()
        {
            string rx = SaveRx("CUSTOM, CARL", "0LOG", "3", "0", DateTime.Today);
            using (Form form = (Form)Activator.CreateInstance(typeof(ProcessRx).Assembly.GetType("GARLADOR.CustomLogs")))
            {
                form.Show();
                Assert.Contains(Field<CheckedComboBox>(form, "ccbInsPlan").Items.Cast<CCBoxItem>(), i => i.Name == "0LOG");
                Click(form, "btnGenReport_Click");
                DataTable rows = (DataTable)Field<DataGridView>(form, "dgvList").DataSource;
                Assert.Equal("0LOG", rows.Select("RecordId = " + rx).Single()["Plan"]);
            }
        }

        /// <summary>Reports > Rx Reports > Daily Log on a database with no insurance plan lists the day's cash Rx.</summary>
        [Fact]
        public void DailyLogWithNoInsurancePlanListsTheDaysCashRx()
        {
            string rx = SaveRx("DAILY, DORA", null, "5", "0", DateTime.Today);
            // no plan: the plans of other tests are set aside as deleted, and put back after
            DataTable plans = Rows("select RecordID, Status from rx_insurance where isnull(Status, 1) <> 2");
            Rows("update rx_insurance set Status = 2");
            try
            {
                using (ProcessRx window = new ProcessRx(0))
                {
                    window.ProcessRx_Load_Once();
                    window.Show();
                    Click(window, "tlstripMenuDailyLog_Click");
                    Form form = Field<Panel>(window, "panelContainer").Controls.OfType<Form>().First();
                    Click(form, "btnGenReport_Click");
                    Assert.Empty(Messages);
                    DataTable rows = (DataTable)Field<DataGridView>(form, "dgvList").DataSource;
                    Assert.Single(rows.Select("RecordId = " + rx));
                }
            }
            finally
            {
                foreach (DataRow plan in plans.Rows)
                    Rows("update rx_insurance set Status = @S where RecordID = @ID", "@S", plan["Status"], "@ID", plan["RecordID"]);
            }
        }

        /// <summary>Reports > Rx Reports > Daily Log shows the day's money in dollars and cents, as Custom Log does.</summary>
        [Fact]
        public void DailyLogShowsAmountsInCents()
        {
            string rx = SaveRx("CENTS, CORA", null, "5", "0", DateTime.Today);
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "tlstripMenuDailyLog_Click");
                Form form = Field<Panel>(window, "panelContainer").Controls.OfType<Form>().First();
                Click(form, "btnGenReport_Click");
                DataGridViewRow row = Field<DataGridView>(form, "dgvList").Rows.Cast<DataGridViewRow>().Single(r => r.Cells["RecordId"].Value.ToString() == rx);
                Assert.Equal("15.00", row.Cells["Copay"].FormattedValue);
                Assert.Equal("15.00", row.Cells["PatPaid"].FormattedValue);
            }
        }

        /// <summary>Reports > RTS/Will Call Report shows what the patient pays in dollars and cents, as Daily Log does.</summary>
        [Fact]
        public void RtsWillCallShowsPatPaidInCents()
        {
            string rx = SaveRx("WILLCALL, WES", null, "5", "0", DateTime.Today);
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "stockReturnWillCallReportToolStripMenuItem_Click");
                Form form = Field<Panel>(window, "panelContainer").Controls.OfType<Form>().First();
                Click(form, "btnGenerate_Click");
                DataGridViewRow row = Field<DataGridView>(form, "dgvWillCall").Rows.Cast<DataGridViewRow>().Single(r => r.Cells["RxID"].Value.ToString() == rx);
                Assert.Equal("15.00", row.Cells["PatPaid"].FormattedValue);
            }
        }

        /// <summary>Reports > Hold Prescription log lists the Rx on hold and not an unbilled one.</summary>
        [Fact]
        public void HoldPrescriptionLogListsTheHeldRxOnly()
        {
            string held = SaveRx("HOLD, HANK", null, "6", "0", DateTime.Today);
            string unbilled = SaveRx("UNBILLED, UMA", null, "7", "0", DateTime.Today);
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Field<ToolStripMenuItem>(window, "holdPrescriptionLogToolStripMenuItem").PerformClick();
                UnbilledPrescriptionLog form = Field<Panel>(window, "panelContainer").Controls.OfType<UnbilledPrescriptionLog>().Single();
                Click(form, "btnGenReport_Click");
                DataTable rows = (DataTable)Field<DataGridView>(form, "dgvSearch").DataSource;
                Assert.Single(rows.Select("recordid = " + held));
                Assert.Empty(rows.Select("recordid = " + unbilled));
            }
        }

        /// <summary>
        /// Home > Claim Reversal (Billed Accepted Prescription Log) of a plan with one accepted
        /// claim (Rx total 15) shows that Rx's total under the list, not 0.00.
        /// </summary>
        [Fact]
        public void BilledAcceptedLogShowsTheTotalOfTheListedRx()
        {
            string rx = SaveRx("BILLTOTAL, BEN", "0BILLTOT", "5", "0", DateTime.Today);
            Rows("insert into rx_acceptedclaimtransmission (rxid, TotalClaimAmt, AmtApprovedByIns, CopayAmt, ReconcileStatus, isreversed) values (@Rx, 15, 10, 5, 0, 0)", "@Rx", int.Parse(rx));
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "homeToolStripMenuItem_Click");
                Panel screens = Field<Panel>(window, "panelContainer");
                Field<Button>(screens.Controls.OfType<BelmeRix.Administration.HomePage>().Single(), "btnClaimReversal").PerformClick();
                BilledAcceptedPrescriptionLog form = screens.Controls.OfType<BilledAcceptedPrescriptionLog>().Single();
                Field<ComboBox>(form, "cmbPlan").SelectedValue = Convert.ToInt32(Rows("select RecordID from rx_insurance where PlanCode = '0BILLTOT'").Rows[0][0]);
                Click(form, "btnGenReport_Click");
                Assert.Single(((DataTable)Field<DataGridView>(form, "dgvSearch").DataSource).Select("recordid = " + rx));
                Assert.Equal("15.00", Field<Label>(form, "lblTotalValue").Text);
            }
        }

        /// <summary>
        /// Recon > Insurance Billing Report shows under Sex the gender the patient screen
        /// saved: F for a woman, M for a man.
        /// </summary>
        [Fact]
        public void InsuranceBillingReportShowsTheSexOfThePatientScreen()
        {
            GlobalVariables.DTRxMaster = DB.GetData("Select * from  Rx_Master WHERE status = 1 order by [type]");
            foreach (string[] person in new[] { new[] { "Sexbill", "Fay", "Female" }, new[] { "Sexbill", "Max", "Male" } })
            {
                using (BelmeRix.Administration.Patient form = new BelmeRix.Administration.Patient())
                {
                    form.Show();
                    Set(form, "txtLName", person[0]);
                    Set(form, "txtFName", person[1]);
                    ComboBox gender = Field<ComboBox>(form, "cmbGender");
                    gender.SelectedIndex = gender.FindStringExact(person[2]);
                    Click(form, "btnSave_Click");
                }
                string patient = Rows("select recordid from rx_patient where PName = @P", "@P", (person[0] + "," + person[1]).ToUpper()).Rows[0][0].ToString();
                string rx = Insert("insert into rx_process (patientid, drugid, fill_date, rxstatus, isrefill, status, InsurancePlanID, RxTotal) values (" + patient + ", 0, getdate(), 5, 0, 1, 0, 12)");
                Rows("insert into Rx_ClaimTransmission (rxid, PatientID, IsClaimAccepted) values (@R, @P, 1)", "@R", int.Parse(rx), "@P", int.Parse(patient));
            }
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Field<ToolStripMenuItem>(window, "tlstripMenuInsuranceBillingReport").PerformClick();
                InsuranceBillingReport form = Field<Panel>(window, "panelContainer").Controls.OfType<InsuranceBillingReport>().Single();
                Click(form, "btnGenReport_Click");
                DataGridViewRow[] rows = Field<DataGridView>(form, "dgvSearch").Rows.Cast<DataGridViewRow>().ToArray();
                Assert.Equal("F", rows.Single(r => r.Cells["PatientName"].Value.ToString() == "SEXBILL,FAY").Cells["Sex"].Value);
                Assert.Equal("M", rows.Single(r => r.Cells["PatientName"].Value.ToString() == "SEXBILL,MAX").Cells["Sex"].Value);
            }
        }

        /// <summary>
        /// Recon > Payment Reconciliation lists an Rx changed to accepted (Change Rx Status, plan
        /// paid 37.75 of 47.75) with its amounts in dollars and cents, as Insurance Billing shows
        /// them; marked Over Paid, it is listed under that status.
        /// </summary>
        [Fact]
        public void PaymentReconciliationShowsTheClaimInCentsAndUnderItsStatus()
        {
            string rx = SaveRx("RECON, RAY", "0REC", "7", "0", DateTime.Today);
            Assert.True(new Rxprocessing().ChangeRxStatus("1", rx, "3", "10.00", "37.75", "2.25", "35.50", "1"));
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "tlstripMenuPaymentReconcillation_Click");
                PaymentReconciliation form = Field<Panel>(window, "panelContainer").Controls.OfType<PaymentReconciliation>().Single();
                Click(form, "btnGenReport_Click");
                DataGridViewRow row = Field<DataGridView>(form, "dgvSearch").Rows.Cast<DataGridViewRow>().Single(r => r.Cells["RxID"].Value.ToString() == rx);
                Assert.Equal("10.00", row.Cells["Copay"].FormattedValue);
                Assert.Equal("37.75", row.Cells["PaidByIns"].FormattedValue);
                row.Cells["Select"].Value = true;
                Click(form, "btnOverPaid_Click");
                Field<ComboBox>(form, "cmbStatus").SelectedIndex = 2;
                Click(form, "btnGenReport_Click");
                Assert.Single(Field<DataGridView>(form, "dgvSearch").Rows.Cast<DataGridViewRow>(), r => r.Cells["RxID"].Value.ToString() == rx);
            }
        }

        /// <summary>A compound's retail price changed as its screen saves it is listed in Retail Price Change History.</summary>
        [Fact]
        public void RetailPriceChangeIsListedInItsHistory()
        {
            string drug = Insert("insert into rx_drug (Drug_Name, NDC_ProductID, RetailCashPrice, Status) values ('RETAIL CREAM', '55555000101', 12.50, 1)");
            BLL.Drug compound = new BLL.Drug { RecordId = long.Parse(drug), RetailCashPrice = "14.00" };
            compound.UpdateDrugCompoundDescription(compound, null, null, null, null, null, null, null, null, null, null, null);
            using (RetailPriceChangeReport form = new RetailPriceChangeReport())
            {
                form.Show();
                Field<Control>(form, "txtDrugName").Tag = drug;
                Click(form, "btnSearchRx_Click");
                DataRow change = ((DataTable)Field<DataGridView>(form, "dgvDetails").DataSource).Rows.Cast<DataRow>().Single();
                Assert.Equal("$  12.50", change["Old Price"]);
                Assert.Equal("$  14.00", change["New Price"]);
            }
        }

        /// <summary>
        /// The grid printouts, each through its screen's own Print after Display with a row
        /// listed: the document of the preview, printed, draws its page, and the grid has its
        /// columns again after the job. Mono's preview needs a printer: the preview (and its
        /// error box) is closed and its document printed on a bitmap.
        /// </summary>
        [Fact]
        public void GridPrintoutsDrawTheirPage()
        {
            string drug = Insert("insert into rx_drug (Drug_Name, NDC_ProductID, Control_Class, Status, Active_Drug) values ('OXYCODONE 5MG PRINT', '00406055205', 2, 1, 1)");
            Insert("insert into rx_drug (Drug_Name, NDC_ProductID, IsFormula, Status, Active_Drug) values ('PRINT CREAM', '55555000202', 1, 1, 1)");
            Insert("insert into Rx_PatientReferialMaster (Name, Description, Active) values ('PRINT CLINIC', 'Referrals', 1)");
            string patient = Insert("insert into rx_patient (PName, chargeaccount, status, PatientType) values ('PRINTER, PAM', 1, 1, 233)");
            string billing = Insert("insert into rx_billing (patientid, Pname, Address, City, Zip, billingmode, isprimary, status, ChargeAccGroup) values (" + patient + ", 'PRINTER, PAM', '1 Main St', 'Austin', '78701', 884, 1, 1, 0)");
            string rx = Insert("insert into rx_process (patientid, RxPrintID, Copay, InsurancePlanID, RxTotal, fill_date, rxstatus, status) values (" + patient + ", '5701', 25, 1, 99, getdate(), 1, 1)");
            DB.GetData("SetCopaytoChargeAccount", "@Rxid", rx, "@Currentdate", DateTime.Today.ToString("MM/dd/yyyy"));
            GlobalVariables.CurrentDate = DateTime.Now.Date;
            GlobalVariables.DTRxMaster = DB.GetData("Select * from  Rx_Master WHERE status = 1 order by [type]");
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Panel container = Field<Panel>(window, "panelContainer");
                Action<Form> ledgerOfTheDrug = screen =>
                {
                    Field<GARLADOR.Controls.SearchCombo>(screen, "txtDrugName").TextBox1.Text = "OXYCODONE 5MG PRINT";
                    Field<GARLADOR.Controls.SearchCombo>(screen, "txtDrugName").Tag = drug;
                };
                T Display<T>(string menu, string button, Action<Form> fill = null) where T : Form
                {
                    Click(window, menu);
                    T screen = container.Controls.OfType<T>().Single();
                    fill?.Invoke(screen);
                    Click(screen, button);
                    return screen;
                }
                PrintsItsGrid(Display<NarcoticInvMgmt>("tlstripMenuMarcoticInventoryManagement_Click", "btnGenReport_Click_1", ledgerOfTheDrug), "btnPrint1_Click", "dgvList");
                PrintsItsGrid(Display<RegularInvMgmt>("tlstripMenuRecorderReport_Click", "btnGenReport_Click_1", ledgerOfTheDrug), "btnPrint1_Click", "dgvList");
                PrintsItsGrid(Display<Drug>("drugFileToolStripMenuItem1_Click", "btnDisplayAll_Click"), "btnPrint_Click", "dgvList");
                PrintsItsGrid(Display<DrugCompoundMaster>("drugCompoundMasterToolStripMenuItem_Click", "btnDisplayAll_Click"), "btnPrint_Click", "dgvList");
                PrintsItsGrid(Display<BelmeRix.Patients.PatientReferialMaster>("patientReferialMasterToolStripMenuItem_Click", "btnDisplayAll_Click"), "btnPrint_Click", "dgv");
                ChargeAccountStatement statement = Display<ChargeAccountStatement>("tlstripMenuChargeAccountStatement_Click", "btnGenStatement_Click");
                PrintsItsGrid(statement, "btnPrintSummary_Click", "dgvDisplayPrint");
                Field<DataGridView>(statement, "dgvDisplayPrint").Rows.Cast<DataGridViewRow>().Single(r => r.Cells["BillingId"].Value.ToString() == billing).Cells["Select"].Value = true;
                Click(statement, "btnViewDetail_Click");
                PrintsItsGrid(container.Controls.OfType<Account_Receivables.ChargeAccViewStatement>().Single(), "btnPrintSummary_Click", "dgvDisplayVPrint");
            }
            Assert.Empty(Messages);
        }

        /// <summary>
        /// Clicks Print with a timer picking the first column where the columns are asked for and
        /// closing what else shows, keeping the preview's document, and prints that on a bitmap.
        /// </summary>
        static void PrintsItsGrid(Form screen, string print, string gridName)
        {
            DataGridView grid = Field<DataGridView>(screen, gridName);
            Assert.NotEqual(0, grid.Rows.Count);
            Func<string> shown = () => string.Join(",", grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.Name));
            string columns = shown();
            PrintDocument document = null;
            using (Timer closer = new Timer { Interval = 200 })
            {
                closer.Tick += (s, e) =>
                {
                    Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                    if (top is PrintSelectPopup)
                    {
                        Field<DataGridView>(top, "dgvColumns").Rows[0].Cells["Select"].Value = true;
                        Click(top, "btnOK_Click");
                    }
                    else if (top != null)
                    {
                        document = document ?? (top as PrintPreviewDialog)?.Document;
                        top.Close();
                    }
                };
                closer.Start();
                Click(screen, print);
            }
            BitmapPrinter printer = new BitmapPrinter();
            document.PrintController = printer;
            // Mono's page settings (the page's size and margins) are read only of a valid printer.
            Harmony harmony = new Harmony("GARLADOR.Tests.BitmapPrinter");
            harmony.Patch(AccessTools.Method("System.Drawing.Printing.PrintingServicesUnix:IsPrinterValid"), new HarmonyMethod(typeof(BitmapPrinter), "AnyPrinter"));
            try
            {
                document.Print();
            }
            finally
            {
                harmony.UnpatchAll(harmony.Id);
            }
            Assert.True(Enumerable.Range(0, 850 * 1100 / 7).Any(i => printer.Page.GetPixel(i * 7 % 850, i * 7 / 850).A != 0), screen.Name + ": blank page");
            Assert.Equal(columns, shown());
        }

        /// <summary>Prints the pages of a document on one bitmap.</summary>
        class BitmapPrinter : PrintController
        {
            public readonly Bitmap Page = new Bitmap(850, 1100);

            public override Graphics OnStartPage(PrintDocument document, PrintPageEventArgs e)
            {
                return Graphics.FromImage(Page);
            }

            public override void OnEndPage(PrintDocument document, PrintPageEventArgs e)
            {
                e.Graphics.Dispose();
            }

            static bool AnyPrinter(ref bool __result)
            {
                __result = true;
                return false;
            }
        }

        /// <summary>
        /// Reports > Patient Interection Check of a patient with an active Rx of a drug that has no
        /// drug-database (Lexi) id and that the patient is allergic to: the check runs without an
        /// error and shows the patient allergic to that drug.
        /// </summary>
        [Fact]
        public void PatientInteractionCheckShowsTheDrugThePatientIsAllergicTo()
        {
            string drug = Insert("insert into rx_drug (Drug_Name, NDC_ProductID, Pkg_Size, Control_Class, Status) values ('ALLERGEN 20 MG TABLET', '00093-3333-01', 100, 1, 1)");
            string rx = SaveRx("ALLERGIC, AL", null, "5", "0", DateTime.Today);
            Rows("update rx_process set drugid = @D where recordid = @R", "@D", int.Parse(drug), "@R", int.Parse(rx));
            string patient = Rows("select patientid from rx_process where recordid = @R", "@R", int.Parse(rx)).Rows[0][0].ToString();
            Rows("insert into Rx_PatientAlergyMaster (alergyid, alergytext, alergytype, patientid) values (@D, 'ALLERGEN', 2, @P)", "@D", int.Parse(drug), "@P", int.Parse(patient));
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "toolStripMenuItem2_Click");
                PatientInterection form = Field<Panel>(window, "panelContainer").Controls.OfType<PatientInterection>().Single();
                GARLADOR.Controls.SearchCombo box = Field<GARLADOR.Controls.SearchCombo>(form, "txtPatientName");
                box.TextBox1.Text = "ALLERGIC, AL";
                box.Tag = patient;
                Click(form, "btnSearchRx_Click");
                Assert.Empty(Messages);
                string shown = Field<RichTextBox>(form, "txtEduMsgBox").Text;
                Assert.Contains("PATIENT : 'ALLERGIC, AL'", shown);
                Assert.Contains("Allergic to  ''ALLERGEN 20 MG TABLET'", shown);
            }
        }

        /// <summary>
        /// Reports > Summary > Drug Usage Summary with a plan code typed lists the drug of the day's
        /// Rx billed to that plan, whose patient's plan record has an id other than the plan's.
        /// </summary>
        [Fact]
        public void DrugUsageSummaryOfAPlanListsTheDrugOfItsRx()
        {
            string rx = SaveRx("DRUGUSE, DUSTY", null, "3", "0", DateTime.Today);
            string drug = Insert("insert into rx_drug (Drug_Name, NDC_ProductID, Pkg_Size, Control_Class, Status) values ('DRUGUSE 15 MG TABLET', '00093-4444-01', 100, 1, 1)");
            string insurance = Insert("insert into rx_insurance (PlanCode, PlanName, Status) values ('DUSPLAN', 'DUSPLAN', 1)");
            string plan;
            do
                plan = Insert("insert into RX_InsurancePlan (PatientID, Plan_ID, CardID, Status) select patientid, " + insurance + ", 'C1', 1 from rx_process where recordid = " + rx);
            while (plan == insurance);
            Rows("update rx_process set drugid = @D, InsurancePlanID = @I where recordid = @R", "@D", int.Parse(drug), "@I", int.Parse(plan), "@R", int.Parse(rx));
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "tlstripMenuDrSummary_Click");
                DrugUsageSummary form = Field<Panel>(window, "panelContainer").Controls.OfType<DrugUsageSummary>().Single();
                Set(form, "txtPlan", "DUSPLAN");
                Click(form, "btnGetData_Click_1");
                Assert.Empty(Messages);
                DataRow row = ((DataTable)Field<DataGridView>(form, "dgvReport").DataSource).Rows.Cast<DataRow>().Single();
                Assert.Equal("DRUGUSE 15 MG TABLET", row["Drug Name"]);
                Assert.Equal(1, Convert.ToInt32(row["Total Rx"]));
            }
        }

        /// <summary>
        /// Reports > Miscellaneous Reports > Missing Rx Report: after a list of the LTC patients'
        /// Rxs on the MAR, Retail picked (the MAR box goes back to All) and Generate again lists
        /// the retail patient's regular Rx filled last month and not since.
        /// </summary>
        [Fact]
        public void MissingRxOfRetailAfterLtcMarOnlyListsTheRetailRx()
        {
            GlobalVariables.CurrentDate = DateTime.Now.Date;
            DateTime filled = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-1).AddDays(9);
            string patient = Insert("insert into rx_patient (PName, status, PatientType) values ('MISSING, MIA', 1, 233)");
            string drug = Insert("insert into rx_drug (Drug_Name, NDC_ProductID, Pkg_Size, Control_Class, Status) values ('MISSING 25 MG TABLET', '00093-5555-01', 100, 1, 1)");
            Rxprocessing saved = new Rxprocessing
            {
                RecordID = "0", ParentRxID = "0", PatientID = patient, PrescriberID = "0", DrugID = drug, InsurancePlanID = "0",
                WrittenDate = filled, FillDate = filled, ExpiryDate = filled.AddYears(1), Days = 30, QtyOrdered = 30, QtyFilled = 30, Refills = 2,
                DAW = "0", SigCode = "1 TAB PO QD", SigInfo = "1 TAB PO QD", RxOrigin = "1", Labels = "1", Total = 15, Copay = 15,
                Status = "1", ProfileOnly = "0", AutoRefill = "0", AutoRefillRequest = "0", PrintOnMar = "0", ControlClass = "1", RxStatus = "5", UserID = "1"
            };
            string rx = saved.SaveRx().Rows[0]["RecordID"].ToString();
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "aaaToolStripMenuItem_Click");
                BelmeRix.Reports.MissingRx form = Field<Panel>(window, "panelContainer").Controls.OfType<BelmeRix.Reports.MissingRx>().Single();
                Field<DateTimePicker>(form, "dtpFrom").Value = filled;
                Field<DateTimePicker>(form, "dtpTo").Value = DateTime.Today;
                foreach (string type in new[] { "Ltc", "Retail" })
                {
                    ComboBox types = Field<ComboBox>(form, "cmbPatientType");
                    types.SelectedIndex = types.FindStringExact(type);
                    if (type == "Ltc")
                        Field<ComboBox>(form, "cmbMAr").SelectedIndex = 1;
                    Click(form, "btnGenReport_Click");
                    DateTime until = DateTime.Now.AddSeconds(60);
                    while (!Field<Button>(form, "btnGenReport").Enabled && DateTime.Now < until)
                        Application.DoEvents();
                }
                Assert.Empty(Messages);
                DataTable rows = (DataTable)Field<DataGridView>(form, "dgvDetails").DataSource;
                Assert.NotNull(rows);
                Assert.Single(rows.Select("Recordid = " + rx));
            }
        }

        /// <summary>
        /// Reports > Miscellaneous Reports > Missing Rx Report: Cancel pressed while the report is
        /// loading stops it, and Generate pressed at once, while the day being read is still
        /// loading, gives no error; once that day is done Generate makes the report again.
        /// </summary>
        [Fact]
        public void MissingRxGenerateRightAfterStopGivesNoError()
        {
            GlobalVariables.CurrentDate = DateTime.Now.Date;
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "aaaToolStripMenuItem_Click");
                BelmeRix.Reports.MissingRx form = Field<Panel>(window, "panelContainer").Controls.OfType<BelmeRix.Reports.MissingRx>().Single();
                Field<DateTimePicker>(form, "dtpFrom").Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-2);
                Field<DateTimePicker>(form, "dtpTo").Value = DateTime.Today;
                System.ComponentModel.BackgroundWorker worker = Field<System.ComponentModel.BackgroundWorker>(form, "backgroundWorker1");
                // Cancel and Generate are pressed once the first day is read and the next one is
                // loading: after the screen's own handler has started it.
                bool? loading = null;
                System.ComponentModel.RunWorkerCompletedEventHandler press = null;
                press = (sender, e) =>
                {
                    worker.RunWorkerCompleted -= press;
                    loading = Field<bool>(form, "isdataloading");
                    Click(form, "btnCancel_Click");
                    Click(form, "btnGenReport_Click");
                };
                worker.RunWorkerCompleted += press;
                Click(form, "btnGenReport_Click");
                DateTime until = DateTime.Now.AddSeconds(60);
                while (loading == null && DateTime.Now < until)
                    Application.DoEvents();
                Assert.True(loading);
                until = DateTime.Now.AddSeconds(60);
                while ((worker.IsBusy || !Field<Button>(form, "btnGenReport").Enabled) && DateTime.Now < until)
                    Application.DoEvents();
                Assert.False(worker.IsBusy);
                Click(form, "btnGenReport_Click");
                until = DateTime.Now.AddSeconds(120);
                while (!Field<Button>(form, "btnGenReport").Enabled && DateTime.Now < until)
                    Application.DoEvents();
                Assert.True(Field<Button>(form, "btnGenReport").Enabled);
                Assert.Empty(Messages);
            }
        }

        /// <summary>
        /// Reports > Refill Reminder: an Rx with no refills left is listed under its prescriber on
        /// Refill Request Summary; a double click on the prescriber lists the Rx with its
        /// patient's phone.
        /// </summary>
        [Fact]
        public void RefillRequestSummaryListsThePrescribersRxOnDoubleClick()
        {
            GlobalVariables.CurrentDate = DateTime.Now.Date;
            string prescriber = Insert("insert into rx_prescriber (PrescriberName, LName, FName, Active_Presciber) values ('REQUEST, RITA', 'REQUEST', 'RITA', 1)");
            string patient = Insert("insert into rx_patient (PName, status, PatientType, Phone) values ('NOREFILL, NORA', 1, 233, '5125550199')");
            Rxprocessing saved = new Rxprocessing
            {
                RecordID = "0", ParentRxID = "0", PatientID = patient, PrescriberID = prescriber, DrugID = "0", InsurancePlanID = "0",
                WrittenDate = DateTime.Today.AddDays(-25), FillDate = DateTime.Today.AddDays(-25), ExpiryDate = DateTime.Today.AddYears(1), Days = 30, QtyOrdered = 30, QtyFilled = 30, Refills = 0,
                DAW = "0", SigCode = "1 TAB PO QD", SigInfo = "1 TAB PO QD", RxOrigin = "1", Labels = "1", Total = 15, Copay = 15,
                Status = "1", ProfileOnly = "0", AutoRefill = "0", AutoRefillRequest = "0", PrintOnMar = "0", ControlClass = "1", RxStatus = "5", UserID = "1"
            };
            string rx = saved.SaveRx().Rows[0]["RecordID"].ToString();
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "tlstripMenuRefillReminder_Click");
                Form form = Field<Panel>(window, "panelContainer").Controls.OfType<Form>().Single();
                Field<DateTimePicker>(form, "dtpTo").Value = DateTime.Today.AddDays(10);
                Click(form, "btnGenReport_Click");
                DataGridView summary = Field<DataGridView>(form, "dgvRequiredSummary");
                int row = summary.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["PrescriberID"].Value.ToString() == prescriber).Index;
                form.GetType().GetMethod("dgvRequiredSummary_CellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(form, new object[] { summary, new DataGridViewCellEventArgs(summary.Columns["Prescriber"].Index, row) });
                Assert.Empty(Messages);
                DataRow listed = ((DataTable)Field<DataGridView>(form, "dgvRequiredDetail").DataSource).Select("RecordId = " + rx).Single();
                Assert.Equal("NOREFILL, NORA", listed["PatientName"]);
                Assert.Equal("5125550199", listed["Phone"]);
            }
        }

        /// <summary>
        /// Reports > Summary > Drug Usage Summary with the class Narcotic ticked lists the day's Rx
        /// of the drug saved with control class C2, and with Compound ticked the Rx of the compound
        /// drug, not the regular one.
        /// </summary>
        [Fact]
        public void DrugUsageSummaryListsTheNarcoticAndCompoundDrugsOfTheirClass()
        {
            foreach (string[] drug in new[] { new[] { "USAGOL REGULAR", "1", "0" }, new[] { "USAGOL C2", "3", "0" }, new[] { "USAGOL CREAM", "1", "1" } })
            {
                string id = Insert("insert into rx_drug (Drug_Name, NDC_ProductID, Control_Class, Compound_Drug, Status, Active_Drug) values ('" + drug[0] + "', '5555696960" + drug[1] + drug[2] + "', " + drug[1] + ", '" + drug[2] + "', 1, 1)");
                string rx = SaveRx("USAGE, " + drug[0].Substring(7), null, "5", "0", DateTime.Today);
                Rows("update rx_process set drugid = @D where recordid = @R", "@D", int.Parse(id), "@R", int.Parse(rx));
            }
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "tlstripMenuDrSummary_Click");
                DrugUsageSummary form = Field<Panel>(window, "panelContainer").Controls.OfType<DrugUsageSummary>().Single();
                CheckedListBox classes = Field<CheckedListBox>(form, "chkClass");
                foreach (int ticked in new[] { 1, 2 })
                {
                    classes.SetItemChecked(3 - ticked, false);
                    classes.SetItemChecked(ticked, true);
                    Click(form, "btnGetData_Click_1");
                    Assert.Empty(Messages);
                    Assert.Equal(ticked == 1 ? "USAGOL C2" : "USAGOL CREAM", ((DataTable)Field<DataGridView>(form, "dgvReport").DataSource).Rows.Cast<DataRow>()
                        .Select(r => r["Drug Name"].ToString()).Single(n => n.StartsWith("USAGOL")));
                }
            }
        }

        /// <summary>
        /// Reports > RTS/Will Call Report, Print Summary of the Will Call list: the columns picked,
        /// the preview's document draws the list on its page.
        /// </summary>
        [Fact]
        public void RtsWillCallPrintSummaryDrawsTheList()
        {
            SaveRx("WILLPRINT, WANDA", null, "5", "0", DateTime.Today);
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "stockReturnWillCallReportToolStripMenuItem_Click");
                Form form = Field<Panel>(window, "panelContainer").Controls.OfType<Form>().First();
                Click(form, "btnGenerate_Click");
                PrintsItsGrid(form, "btnPrintSummary_Click", "dgvWillCall");
            }
            Assert.Empty(Messages);
        }

        /// <summary>
        /// Reports > RTS/Will Call Report: an Rx past its discard date is listed under Return to
        /// Stock; once it is deleted, Generate again (Will Call still listing its Rxs) no longer
        /// shows it there, and the tab counts what it lists.
        /// </summary>
        [Fact]
        public void RtsWillCallGenerateAgainDropsTheRxNoLongerToReturn()
        {
            SaveRx("WILLAGAIN, WALT", null, "5", "0", DateTime.Today);
            string rx = SaveRx("RTSAGAIN, RITA", null, "5", "0", DateTime.Today.AddDays(-20));
            Rows("update rx_process set DiscardAfterDate = @Date where recordid = @Rx", "@Date", DateTime.Today.AddDays(-2), "@Rx", rx);
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "stockReturnWillCallReportToolStripMenuItem_Click");
                Form form = Field<Panel>(window, "panelContainer").Controls.OfType<Form>().First();
                Click(form, "btnGenerate_Click");
                DataGridView stockReturn = Field<DataGridView>(form, "dgvStockReturn");
                Assert.Contains(stockReturn.Rows.Cast<DataGridViewRow>(), r => r.Cells["RxID"].Value.ToString() == rx);
                Assert.True(new Rxprocessing().DeleteRx(rx, "ENTERED TWICE", "1", "1"));
                Click(form, "btnGenerate_Click");
                Assert.DoesNotContain(stockReturn.Rows.Cast<DataGridViewRow>(), r => r.Cells["RxID"].Value.ToString() == rx);
                Assert.Equal("Return to Stock (" + stockReturn.Rows.Count + ")", Field<TabControl>(form, "tabDailyRxAnlysis").TabPages[1].Text);
            }
        }

        /// <summary>
        /// Reports > Patient Referral Report: after Get Data for a picked patient, Patient unticked
        /// and ticked again (which empties the Patient box), Get Data asks for the patient instead
        /// of running the report without one.
        /// </summary>
        [Fact]
        public void PatientReferralReportAfterPatientTickedAgainAsksForThePatient()
        {
            string rx = SaveRx("REFAGAIN, RUTH", null, "5", "0", DateTime.Today);
            string reference = Insert("insert into Rx_PatientReferialMaster (Name, Description, Active) values ('REFAGAIN CLINIC', 'REFAGAIN', 1)");
            string patient = Rows("select PatientID from rx_process where recordid = @Rx", "@Rx", rx).Rows[0]["PatientID"].ToString();
            Rows("update rx_patient set Reference = @Ref where recordid = @Patient", "@Ref", reference, "@Patient", patient);
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "patientReferenceReportToolStripMenuItem_Click");
                Form form = Field<Panel>(window, "panelContainer").Controls.OfType<Form>().First();
                CheckBox byPatient = Field<CheckBox>(form, "chkPatient");
                byPatient.Checked = true;
                Controls.SearchCombo box = Field<Controls.SearchCombo>(form, "txtPatienName");
                box.TextBox1.Text = "REFAGAIN, RUTH";
                box.Tag = patient;
                Click(form, "btnGenReport_Click");
                Assert.Equal("REFAGAIN, RUTH", Field<DataGridView>(form, "dgvList").Rows[0].Cells["PatientName"].Value.ToString());
                byPatient.Checked = false;
                byPatient.Checked = true;
                Messages.Clear();
                Click(form, "btnGenReport_Click");
                Assert.Equal(new[] { "Invalid Patient Name" }, Messages);
            }
        }

        /// <summary>
        /// Reports > Drug Dispense Report: after an Rx not yet picked up (whose status offers no
        /// change, so the button goes away) is searched, a picked-up Rx searched next offers its
        /// change to Non-Pickedup again.
        /// </summary>
        [Fact]
        public void DrugDispenseReportOffersTheChangeOfTheNextRxSearched()
        {
            string waiting = SaveRx("DISPAGAIN, DORA", null, "5", "0", DateTime.Today);
            string picked = SaveRx("DISPAGAIN, DEAN", null, "5", "0", DateTime.Today);
            Rows("update rx_process set Dispense_Status = null where recordid = @Rx", "@Rx", waiting);
            Rows("update rx_process set Dispense_Status = 1 where recordid = @Rx", "@Rx", picked);
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "drugDispenseReportToolStripMenuItem1_Click");
                Form form = Field<Panel>(window, "panelContainer").Controls.OfType<Form>().First();
                TextBox rxNo = Field<TextBox>(form, "txtSearchRx");
                foreach (string rx in new[] { waiting, picked })
                {
                    rxNo.Text = Rows("select RxSearchID from rx_process where recordid = @Rx", "@Rx", rx).Rows[0]["RxSearchID"].ToString();
                    Click(form, "btnSearch_Click");
                }
                Button change = Field<Button>(form, "btnChangeStatus");
                Assert.Equal("Change status to Non-Pickedup", change.Text);
                Assert.True(change.Visible && change.Enabled);
            }
        }

        /// <summary>
        /// Automatic Transmit Queue: after the transmission date of a ticked Rx is updated, a
        /// Generate that finds nothing and Update Date again ask for a record instead of doing
        /// nothing.
        /// </summary>
        [Fact]
        public void AutoTransmitQueueUpdateDateAgainWithNothingListedAsksForARecord()
        {
            string rx = SaveRx("TRANSAGAIN, TOM", null, "5", "0", DateTime.Today);
            Rows("insert into Rx_AutoTransmitQueue (rxid, status, ToBeProcessedDate) values (@Rx, 1, @Date)", "@Rx", rx, "@Date", DateTime.Today);
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "automaticTransmitQueueToolStripMenuItem_Click");
                Form form = Field<Panel>(window, "panelContainer").Controls.OfType<Form>().First();
                DataGridView queue = Field<DataGridView>(form, "dgvRefillStatus");
                int row = queue.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["RxID"].Value.ToString() == rx).Index;
                form.GetType().GetMethod("dgvRefillStatus_CellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(form, new object[] { queue, new DataGridViewCellEventArgs(queue.Columns["Select"].Index, row) });
                Field<GARLADOR.Date>(form, "dtpUpdateDate").Value = DateTime.Today.AddDays(3);
                Click(form, "btnUpdateDate_Click");
                Assert.Equal("Transmission Date Updated Successfully..!!", Messages[Messages.Count - 1]);
                Field<GARLADOR.Date>(form, "DtpFromDate").Value = new DateTime(2001, 1, 1);
                Field<GARLADOR.Date>(form, "DtpToDate").Value = new DateTime(2001, 1, 2);
                Click(form, "btnGenerate_Click");
                Messages.Clear();
                Click(form, "btnUpdateDate_Click");
                Assert.Equal(new[] { "Please Select a Record to Update..!!" }, Messages);
            }
            Rows("delete from Rx_AutoTransmitQueue where rxid = @Rx", "@Rx", rx);
        }

        /// <summary>
        /// SureScript Messages (Migrated): after the messages of one Rx# are listed, Search for an
        /// Rx# with no messages says so and no longer lists the first Rx's messages.
        /// </summary>
        [Fact]
        public void SureScriptMessagesSearchOfAnRxWithoutMessagesListsNone()
        {
            string rx = SaveRx("SCRIPTAGAIN, SAM", null, "5", "0", DateTime.Today);
            string other = SaveRx("SCRIPTAGAIN, SUE", null, "5", "0", DateTime.Today);
            Rows("insert into Rx_MigrateSureScript (RxRecordID, MessageType, SentDate, MessageData) values (@Rx, 'RxRenewalRequest', getdate(), '<Message/>')", "@Rx", rx);
            GlobalVariables.RxID = "";
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "rxKeySureScriptMessageToolStripMenuItem_Click");
                Form form = Field<Panel>(window, "panelContainer").Controls.OfType<Form>().First();
                TextBox rxNo = Field<TextBox>(form, "txtSearchRx");
                DataGridView messages = Field<DataGridView>(form, "dgvMessageList");
                rxNo.Text = Rows("select rxgroupid from rx_process where recordid = @Rx", "@Rx", rx).Rows[0]["rxgroupid"].ToString();
                Click(form, "btnSearchRx_Click");
                Assert.Equal(1, messages.Rows.Count);
                rxNo.Text = Rows("select rxgroupid from rx_process where recordid = @Rx", "@Rx", other).Rows[0]["rxgroupid"].ToString();
                Messages.Clear();
                Click(form, "btnSearchRx_Click");
                Assert.Equal(new[] { "No Records Found" }, Messages);
                Assert.Equal(0, messages.Rows.Count);
            }
        }

        /// <summary>
        /// Patient Referral Master: after a Search lists a referral, a Search for a name no
        /// referral has says so and no longer lists the earlier one.
        /// </summary>
        [Fact]
        public void PatientReferralMasterSearchForAnUnknownNameListsNone()
        {
            Insert("insert into Rx_PatientReferialMaster (Name, Description, Active) values ('SRCHAGAIN CLINIC', 'SRCHAGAIN', 1)");
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "patientReferialMasterToolStripMenuItem_Click");
                Form form = Field<Panel>(window, "panelContainer").Controls.OfType<Form>().First();
                DataGridView list = Field<DataGridView>(form, "dgv");
                Set(form, "txtSearchpatient", "SRCHAGAIN");
                Click(form, "btnSearch_Click");
                Assert.Equal("SRCHAGAIN CLINIC", list.Rows.Cast<DataGridViewRow>().Single().Cells["Name"].Value.ToString());
                Set(form, "txtSearchpatient", "SRCHAGAIN NOSUCH");
                Messages.Clear();
                Click(form, "btnSearch_Click");
                Assert.Equal(new[] { "Record Not Found..!!" }, Messages);
                Assert.Equal(0, list.Rows.Count);
            }
        }

        /// <summary>
        /// Reversal Rx: an Rx# whose claim was accepted, searched, is listed; Print shows a
        /// preview whose document draws the list on its page.
        /// </summary>
        [Fact]
        public void ReversalRxPrintDrawsTheList()
        {
            string rx = SaveRx("REVPRINT, RAY", null, "5", "0", DateTime.Today);
            Rows("insert into Rx_ClaimTransmission (rxid, IsClaimAccepted, isreversed, CreatedDate) values (@Rx, 1, 0, getdate())", "@Rx", rx);
            string transmission = GlobalVariables.ActiveTransmission;
            GlobalVariables.ActiveTransmission = "relayhealth";
            GlobalVariables.RxID = "";
            try
            {
                using (ProcessRx window = new ProcessRx(0))
                {
                    window.ProcessRx_Load_Once();
                    window.Show();
                    Click(window, "reversalRxToolStripMenuItem1_Click");
                    Form form = Field<Panel>(window, "panelContainer").Controls.OfType<BelmeRix.RxReveverse>().Single();
                    Field<TextBox>(form, "txtRxNo").Text = Rows("select RxPrintID from rx_process where recordid = @Rx", "@Rx", rx).Rows[0]["RxPrintID"].ToString();
                    Click(form, "btnGetSearchRx_Click");
                    PrintsItsGrid(form, "btnPrint_Click", "grdRxList");
                }
            }
            finally
            {
                GlobalVariables.ActiveTransmission = transmission;
                Rows("delete from Rx_ClaimTransmission where rxid = @Rx", "@Rx", rx);
            }
            Assert.Empty(Messages);
        }

        /// <summary>
        /// Reports > Patient Referral Report: after Get Data lists a patient's referrals, Get Data
        /// for dates with none says so, and Export then finds nothing to export instead of
        /// exporting the earlier list.
        /// </summary>
        [Fact]
        public void PatientReferralReportExportAfterAnEmptyGetDataExportsNothing()
        {
            string rx = SaveRx("REFEXPORT, RENE", null, "5", "0", DateTime.Today);
            string reference = Insert("insert into Rx_PatientReferialMaster (Name, Description, Active) values ('REFEXPORT CLINIC', 'REFEXPORT', 1)");
            string patient = Rows("select PatientID from rx_process where recordid = @Rx", "@Rx", rx).Rows[0]["PatientID"].ToString();
            Rows("update rx_patient set Reference = @Ref where recordid = @Patient", "@Ref", reference, "@Patient", patient);
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "patientReferenceReportToolStripMenuItem_Click");
                Form form = Field<Panel>(window, "panelContainer").Controls.OfType<Form>().First();
                Field<CheckBox>(form, "chkPatient").Checked = true;
                Controls.SearchCombo box = Field<Controls.SearchCombo>(form, "txtPatienName");
                box.TextBox1.Text = "REFEXPORT, RENE";
                box.Tag = patient;
                Click(form, "btnGenReport_Click");
                Assert.Equal("REFEXPORT, RENE", Field<DataGridView>(form, "dgvList").Rows[0].Cells["PatientName"].Value.ToString());
                Field<GARLADOR.Date>(form, "dtpFrom").Value = new DateTime(2001, 1, 1);
                Field<GARLADOR.Date>(form, "dtpTo").Value = new DateTime(2001, 1, 2);
                Messages.Clear();
                Click(form, "btnGenReport_Click");
                Click(form, "btnExport_Click");
                Assert.Equal(new[] { "Record Not Found", "Patient Reference not found." }, Messages);
            }
        }

        /// <summary>
        /// Reports > Rx History Report: after Search lists an Rx's history, Search for an Rx# no
        /// Rx has says so and lists no history, not the first Rx's.
        /// </summary>
        [Fact]
        public void RxHistoryReportSearchOfAnUnknownRxListsNoHistory()
        {
            string rx = SaveRx("HISTORY, HAL", null, "5", "0", DateTime.Today);
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "rxHistoryReportToolStripMenuItem_Click");
                Form form = Field<Panel>(window, "panelContainer").Controls.OfType<Form>().First();
                Set(form, "txtSearchRx", Rows("select RxPrintID from rx_process where recordid = @R", "@R", int.Parse(rx)).Rows[0][0].ToString());
                Click(form, "btnSearchRx_Click");
                Assert.NotEqual(0, Field<DataGridView>(form, "dgvHistory").Rows.Count);
                Set(form, "txtSearchRx", "9817001");
                Click(form, "btnSearchRx_Click");
                Assert.Equal(new[] { "No record found..!!" }, Messages);
                Assert.Equal(0, Field<DataGridView>(form, "dgvHistory").Rows.Count);
            }
        }

        /// <summary>
        /// Reports > Rx Reports > Daily RX Analysis: after Generate shows the day's Rxs and their
        /// totals, Generate for days without any Rx says so and no longer shows those totals.
        /// </summary>
        [Fact]
        public void DailyRxAnalysisOfDaysWithoutRxShowsNoTotals()
        {
            SaveRx("ANALYSIS, ANA", null, "5", "0", DateTime.Today);
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "tlstripMenuDailyRxAnlysis_Click");
                Form form = Field<Panel>(window, "panelContainer").Controls.OfType<Form>().First();
                Click(form, "btnGenReport_Click");
                Assert.True(Field<Panel>(form, "grpTotal").Visible);
                Field<GARLADOR.Date>(form, "dtpFrom").Value = new DateTime(2001, 1, 1);
                Field<GARLADOR.Date>(form, "dtpTo").Value = new DateTime(2001, 1, 2);
                Click(form, "btnGenReport_Click");
                Assert.Equal(new[] { "Record not Found..!!" }, Messages);
                Assert.False(Field<Panel>(form, "grpTotal").Visible);
            }
        }

        /// <summary>
        /// Reports > Rx Reports > Daily Log: after Generate lists the day's Rxs with their totals,
        /// Generate for days without any Rx says so and no longer shows those totals.
        /// </summary>
        [Fact]
        public void DailyLogOfDaysWithoutRxShowsNoTotals()
        {
            SaveRx("DAILYTOTAL, DEB", null, "5", "0", DateTime.Today);
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "tlstripMenuDailyLog_Click");
                Form form = Field<Panel>(window, "panelContainer").Controls.OfType<Form>().First();
                Click(form, "btnGenReport_Click");
                Assert.True(Field<Panel>(form, "panel1").Visible);
                Field<GARLADOR.Date>(form, "dtpFrom").Value = new DateTime(2001, 1, 1);
                Field<GARLADOR.Date>(form, "dtpTo").Value = new DateTime(2001, 1, 2);
                Click(form, "btnGenReport_Click");
                Assert.Equal(new[] { "Record not Found..!!" }, Messages);
                Assert.False(Field<Panel>(form, "panel1").Visible);
            }
        }

        /// <summary>
        /// Reports > Drug Dispense Report: after an Rx's dispense status is listed, Search for an
        /// Rx# no Rx has says so and lists no Rx, so Print and Change Status have none to act on.
        /// </summary>
        [Fact]
        public void DrugDispenseReportSearchOfAnUnknownRxListsNoRx()
        {
            string rx = SaveRx("DISPNONE, DINA", null, "5", "0", DateTime.Today);
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "drugDispenseReportToolStripMenuItem1_Click");
                Form form = Field<Panel>(window, "panelContainer").Controls.OfType<Form>().First();
                TextBox rxNo = Field<TextBox>(form, "txtSearchRx");
                rxNo.Text = Rows("select RxSearchID from rx_process where recordid = @Rx", "@Rx", rx).Rows[0]["RxSearchID"].ToString();
                Click(form, "btnSearch_Click");
                Assert.NotEqual(0, Field<DataGridView>(form, "dgvGetRx").Rows.Count);
                rxNo.Text = "9818001";
                Click(form, "btnSearch_Click");
                Assert.Equal(new[] { "Record Not Found..!!" }, Messages);
                Assert.Equal(0, Field<DataGridView>(form, "dgvGetRx").Rows.Count);
            }
        }

        /// <summary>
        /// Reports > Auto Refill Report with Non AutoRefill Rx ticked and the patient option
        /// chosen but no patient picked lists no auto refill Rx.
        /// </summary>
        [Fact]
        public void AutoRefillReportOfNoPatientKeepsTheNonAutoRefillFilter()
        {
            SaveRx("AUTOFILTER, AL", null, "5", "1", DateTime.Today);
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "autoRefillTransmittedReportToolStripMenuItem_Click");
                Form form = Field<Panel>(window, "panelContainer").Controls.OfType<Form>().First();
                Field<CheckBox>(form, "ChkNonAutoRefillRx").Checked = true;
                Field<CheckBox>(form, "chkOption").Checked = true;
                Click(form, "btnSearchRx_Click");
                Assert.DoesNotContain(Field<DataGridView>(form, "dgvDisplayPrint").Rows.Cast<DataGridViewRow>(), r => Convert.ToString(r.Cells["AutoRef"].Value) == "Y");
            }
        }

        /// <summary>
        /// Reports > Deleted Rx Report: after Generate lists the deleted Rxs (the History button
        /// column now first), Select All ticks every Rx for Restore and Unselect All unticks them.
        /// </summary>
        [Fact]
        public void DeletedRxReportSelectAllTicksTheGeneratedRxs()
        {
            Assert.True(new Rxprocessing().DeleteRx(SaveRx("SELECTALL, SAL", null, "5", "0", DateTime.Today), "ENTERED TWICE", "1", "1"));
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "tlstripMenuDeletedRxReport_Click");
                Form form = Field<Panel>(window, "panelContainer").Controls.OfType<Form>().First();
                Click(form, "btnGenReport_Click");
                DataGridView grid = Field<DataGridView>(form, "dgvList");
                Click(form, "btnSelectAll_Click");
                Assert.All(grid.Rows.Cast<DataGridViewRow>(), r => Assert.True(Convert.ToBoolean(r.Cells["select"].Value)));
                Click(form, "btnUnSelectAll_Click");
                Assert.All(grid.Rows.Cast<DataGridViewRow>(), r => Assert.False(Convert.ToBoolean(r.Cells["select"].Value)));
                Assert.NotEqual(0, grid.Rows.Count);
                Assert.Empty(Messages);
            }
        }

        /// <summary>
        /// Reports > Drug Dispense Report: an Rx searched and ticked, Signature Print with a
        /// printer picked in the print dialog prints its dispense slip on that printer.
        /// </summary>
        [Fact]
        public void DrugDispenseSignaturePrintUsesThePrinterPickedInTheDialog()
        {
            string rx = SaveRx("SIGNPRINT, SID", null, "5", "0", DateTime.Today);
            Harmony harmony = new Harmony("GARLADOR.Tests.SignaturePrinter");
            harmony.Patch(typeof(CommonDialog).GetMethod("ShowDialog", Type.EmptyTypes), new HarmonyMethod(typeof(ReportsTests), "PicksTheSlipPrinter"));
            harmony.Patch(AccessTools.Method("System.Drawing.Printing.PrintingServicesUnix:LoadPrinterSettings"), new HarmonyMethod(typeof(ReportsTests), "NoPrintSystem"));
            harmony.Patch(typeof(PrintDocument).GetMethod("Print"), new HarmonyMethod(typeof(ReportsTests), "SlipPrinted"));
            try
            {
                slipPrintedOn = null;
                using (ProcessRx window = new ProcessRx(0))
                {
                    window.ProcessRx_Load_Once();
                    window.Show();
                    Click(window, "drugDispenseReportToolStripMenuItem1_Click");
                    Form form = Field<Panel>(window, "panelContainer").Controls.OfType<Form>().First();
                    Field<TextBox>(form, "txtSearchRx").Text = Rows("select RxSearchID from rx_process where recordid = @Rx", "@Rx", rx).Rows[0]["RxSearchID"].ToString();
                    Click(form, "btnSearch_Click");
                    ClickCell(Field<DataGridView>(form, "dgvGetRx"), "Rx#", 0);
                    Click(form, "btnSignaturePrint_Click");
                }
                Assert.Equal("SLIP PRINTER", slipPrintedOn);
            }
            finally
            {
                harmony.UnpatchAll(harmony.Id);
            }
        }

        static string slipPrintedOn;

        /// <summary>Stands in for the user picking the printer SLIP PRINTER in a print dialog.</summary>
        static bool PicksTheSlipPrinter(CommonDialog __instance, ref DialogResult __result)
        {
            if (!(__instance is PrintDialog))
                return true;
            ((PrintDialog)__instance).PrinterSettings.PrinterName = "SLIP PRINTER";
            __result = DialogResult.OK;
            return false;
        }

        static bool NoPrintSystem()
        {
            return false;
        }

        /// <summary>Stands in for the printer: keeps the name of the printer a document is sent to.</summary>
        static bool SlipPrinted(PrintDocument __instance)
        {
            slipPrintedOn = __instance.PrinterSettings.PrinterName;
            return false;
        }

        /// <summary>
        /// Reports > Rx Reports > Monthly Rx Analysis: after Generate charts the month's Rxs,
        /// Generate for months without any Rx says so and no longer shows that chart.
        /// </summary>
        [Fact]
        public void MonthlyRxAnalysisOfMonthsWithoutRxShowsNoChart()
        {
            SaveRx("MONTHCHART, MO", null, "5", "0", DateTime.Today);
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "tlstripMenuMonthlyRxAnlyasis_Click");
                Form form = Field<Panel>(window, "panelContainer").Controls.OfType<Form>().First();
                Click(form, "btnGenReport_Click");
                CrystalDecisions.Windows.Forms.CrystalReportViewer chart = Field<CrystalDecisions.Windows.Forms.CrystalReportViewer>(form, "ChartViewer");
                Assert.NotNull(chart.ReportSource);
                Field<GARLADOR.Date>(form, "dtpFrom").Value = new DateTime(2001, 1, 1);
                Field<GARLADOR.Date>(form, "dtpTo").Value = new DateTime(2001, 1, 2);
                Click(form, "btnGenReport_Click");
                Assert.Equal(new[] { "Record not found..!!" }, Messages);
                Assert.Null(chart.ReportSource);
            }
        }

        /// <summary>
        /// Reports > Rx Reports > Profit Report: after Generate charts the day's Rxs, Generate
        /// for days without any Rx no longer shows that chart.
        /// </summary>
        [Fact]
        public void ProfitReportOfDaysWithoutRxShowsNoChart()
        {
            SaveRx("PROFITCHART, PAM", null, "5", "0", DateTime.Today);
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "tlstripMenuProfitReport_Click");
                Form form = Field<Panel>(window, "panelContainer").Controls.OfType<Form>().First();
                Click(form, "btnGenReport_Click");
                CrystalDecisions.Windows.Forms.CrystalReportViewer chart = Field<CrystalDecisions.Windows.Forms.CrystalReportViewer>(form, "ChartViewer");
                Assert.NotNull(chart.ReportSource);
                Field<GARLADOR.Date>(form, "dtpFrom").Value = new DateTime(2001, 1, 1);
                Field<GARLADOR.Date>(form, "dtpTo").Value = new DateTime(2001, 1, 2);
                Click(form, "btnGenReport_Click");
                Assert.Empty(Messages);
                Assert.Null(chart.ReportSource);
            }
        }

        /// <summary>
        /// Reports > Refill Reminder: after a prescriber's Rx list is opened from Refill Request
        /// Summary, Generate for days without any Rx no longer lists (nor offers to fax) that Rx.
        /// </summary>
        [Fact]
        public void RefillRequestSummaryGenerateAgainClosesThePrescribersRxList()
        {
            GlobalVariables.CurrentDate = DateTime.Now.Date;
            string prescriber = Insert("insert into rx_prescriber (PrescriberName, Active_Presciber) values ('REQAGAIN, RUTH', 1)");
            string patient = Insert("insert into rx_patient (PName, status, PatientType) values ('REQAGAIN, RAY', 1, 233)");
            new Rxprocessing
            {
                RecordID = "0", ParentRxID = "0", PatientID = patient, PrescriberID = prescriber, DrugID = "0", InsurancePlanID = "0",
                WrittenDate = DateTime.Today.AddDays(-25), FillDate = DateTime.Today.AddDays(-25), ExpiryDate = DateTime.Today.AddYears(1), Days = 30, QtyOrdered = 30, QtyFilled = 30, Refills = 0,
                DAW = "0", SigCode = "1 TAB PO QD", SigInfo = "1 TAB PO QD", RxOrigin = "1", Labels = "1", Total = 15, Copay = 15,
                Status = "1", ProfileOnly = "0", AutoRefill = "0", AutoRefillRequest = "0", PrintOnMar = "0", ControlClass = "1", RxStatus = "5", UserID = "1"
            }.SaveRx();
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "tlstripMenuRefillReminder_Click");
                Form form = Field<Panel>(window, "panelContainer").Controls.OfType<Form>().Single();
                Field<DateTimePicker>(form, "dtpTo").Value = DateTime.Today.AddDays(10);
                Click(form, "btnGenReport_Click");
                Field<TabControl>(form, "tabDailyRxAnlysis").SelectedIndex = 2;
                DataGridView summary = Field<DataGridView>(form, "dgvRequiredSummary");
                int row = summary.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["PrescriberID"].Value.ToString() == prescriber).Index;
                form.GetType().GetMethod("dgvRequiredSummary_CellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(form, new object[] { summary, new DataGridViewCellEventArgs(summary.Columns["Prescriber"].Index, row) });
                DataGridView detail = Field<DataGridView>(form, "dgvRequiredDetail");
                Assert.True(detail.Visible && detail.Rows.Count > 0);
                Field<DateTimePicker>(form, "dtpFrom").Value = new DateTime(2001, 1, 1);
                Field<DateTimePicker>(form, "dtpTo").Value = new DateTime(2001, 1, 2);
                Click(form, "btnGenReport_Click");
                Assert.False(detail.Visible || Field<Button>(form, "btnRequiredFax").Visible);
                Assert.Equal(0, detail.Rows.Count);
            }
        }

        /// <summary>
        /// Reports > Listing > Prescriber Listing: after Get Data of the prescribers added from a
        /// day, Get Data with that day unticked prints the list without that day's range.
        /// </summary>
        [Fact]
        public void PrescriberListingPrintsNoRangeAfterTheDaysAreUnticked()
        {
            Insert("insert into rx_prescriber (PrescriberName, Active_Presciber, Created_Date) values ('LISTING, LEE', 1, getdate())");
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "tlstripMenuDisplayPrescriberListing_Click_1");
                Form form = Field<Panel>(window, "panelContainer").Controls.OfType<Form>().First();
                DateTimePicker from = Field<DateTimePicker>(form, "dtpFDate");
                from.Value = DateTime.Today;
                from.Checked = true;
                Click(form, "btnGetData_Click_1");
                from.Checked = false;
                Click(form, "btnGetData_Click_1");
                PrintsItsGrid(form, "btnPrint_Click", "dgvReport");
                Assert.Equal("From  To ", typeof(DataGridViewPrinter).GetField("subTitle", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(ClsGeneral.MyDataGridViewPrinter));
            }
        }

        /// <summary>
        /// Reports > Summary > Patient Usage Summary: after Generate of a patient picked in the
        /// patient box, Generate with the box cleared lists the other patients again.
        /// </summary>
        [Fact]
        public void PatientUsageSummaryWithThePatientClearedListsEveryPatient()
        {
            string rx = SaveRx("USAGEONE, UNA", null, "5", "0", DateTime.Today);
            SaveRx("USAGETWO, UMA", null, "5", "0", DateTime.Today);
            ClearedPickListsTheOthers("tlstripMenuPatientUsageSummary_Click", "txtPatient", "USAGEONE, UNA", Rows("select PatientID from rx_process where recordid = @Rx", "@Rx", rx).Rows[0][0].ToString(), "Patient Name", "USAGETWO, UMA");
        }

        /// <summary>
        /// Reports > Summary > Prescriber Usage Summary: after Generate of a prescriber picked in
        /// the prescriber box, Generate with the box cleared lists the other prescribers again.
        /// </summary>
        [Fact]
        public void PrescriberUsageSummaryWithThePrescriberClearedListsEveryPrescriber()
        {
            string one = Insert("insert into rx_prescriber (PrescriberName, Active_Presciber) values ('USAGEONE, DOC', 1)");
            string two = Insert("insert into rx_prescriber (PrescriberName, Active_Presciber) values ('USAGETWO, DOC', 1)");
            Rows("update rx_process set PrescriberID = @P where recordid = @Rx", "@P", one, "@Rx", SaveRx("USAGEDOC, ONE", null, "5", "0", DateTime.Today));
            Rows("update rx_process set PrescriberID = @P where recordid = @Rx", "@P", two, "@Rx", SaveRx("USAGEDOC, TWO", null, "5", "0", DateTime.Today));
            ClearedPickListsTheOthers("tlstripprescriberUsageSummary_Click", "txtPrescriber", "USAGEONE, DOC", one, "PrescriberName", "USAGETWO, DOC");
        }

        /// <summary>
        /// Reports > Deleted Rx Report: after Generate of a patient picked in the patient box,
        /// Generate with the box cleared lists the other patients' deleted Rxs again.
        /// </summary>
        [Fact]
        public void DeletedRxReportWithThePatientClearedListsEveryPatient()
        {
            string rx = SaveRx("DELONE, DORIS", null, "5", "0", DateTime.Today);
            string patient = Rows("select PatientID from rx_process where recordid = @Rx", "@Rx", rx).Rows[0][0].ToString();
            Assert.True(new Rxprocessing().DeleteRx(rx, "ENTERED TWICE", "1", "1"));
            Assert.True(new Rxprocessing().DeleteRx(SaveRx("DELTWO, DINO", null, "5", "0", DateTime.Today), "ENTERED TWICE", "1", "1"));
            ClearedPickListsTheOthers("tlstripMenuDeletedRxReport_Click", "txtSearch1", "DELONE, DORIS", patient, "Patient Name", "DELTWO, DINO");
        }

        /// <summary>
        /// Reports > Rx Reports > Daily Log: after Generate of a patient picked in the patient box,
        /// Generate with the box cleared lists the other patients' Rxs again.
        /// </summary>
        [Fact]
        public void DailyLogWithThePatientClearedListsEveryPatient()
        {
            string rx = SaveRx("LOGONE, LIA", null, "5", "0", DateTime.Today);
            SaveRx("LOGTWO, LEO", null, "5", "0", DateTime.Today);
            ClearedPickListsTheOthers("tlstripMenuDailyLog_Click", "txtPatient", "LOGONE, LIA", Rows("select PatientID from rx_process where recordid = @Rx", "@Rx", rx).Rows[0][0].ToString(), "Patient Name", "LOGTWO, LEO");
        }

        /// <summary>
        /// A report opened from the main window's menu, Generate with a name picked in its search
        /// box (id the pick's id), then Generate with the box cleared: the first lists that name
        /// alone, the second also the other name (a box keeps its pick when its text is cleared).
        /// </summary>
        static void ClearedPickListsTheOthers(string menu, string box, string name, string id, string column, string other)
        {
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, menu);
                Form form = Field<Panel>(window, "panelContainer").Controls.OfType<Form>().First();
                Controls.SearchCombo search = Field<Controls.SearchCombo>(form, box);
                search.TextBox1.Text = name;
                search.Tag = id;
                Click(form, "btnGenReport_Click");
                Func<string[]> listed = () => Field<DataGridView>(form, "dgvList").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[column].Value.ToString()).ToArray();
                Assert.Equal(new[] { name }, listed());
                search.TextBox1.Text = "";
                Click(form, "btnGenReport_Click");
                Assert.Contains(other, listed());
            }
        }

        /// <summary>
        /// Reports > Refill Reminder with a plan picked: a double click on the prescriber of an Rx
        /// of that plan with no refills left lists the Rx instead of an error.
        /// </summary>
        [Fact]
        public void RefillRequestSummaryOfAPlanListsThePrescribersRxOnDoubleClick()
        {
            GlobalVariables.CurrentDate = DateTime.Now.Date;
            string prescriber = Insert("insert into rx_prescriber (PrescriberName, Active_Presciber) values ('PLANREQ, PAT', 1)");
            string patient = Insert("insert into rx_patient (PName, status, PatientType) values ('PLANREQ, POLLY', 1, 233)");
            string insurance = Insert("insert into rx_insurance (PlanCode, PlanName, Status) values ('0PLANREQ', '0PLANREQ', 1)");
            string rx = new Rxprocessing
            {
                RecordID = "0", ParentRxID = "0", PatientID = patient, PrescriberID = prescriber, DrugID = "0",
                InsurancePlanID = Insert("insert into RX_InsurancePlan (PatientID, Plan_ID, CardID, Status) values (" + patient + ", " + insurance + ", 'C1', 1)"),
                WrittenDate = DateTime.Today.AddDays(-25), FillDate = DateTime.Today.AddDays(-25), ExpiryDate = DateTime.Today.AddYears(1), Days = 30, QtyOrdered = 30, QtyFilled = 30, Refills = 0,
                DAW = "0", SigCode = "1 TAB PO QD", SigInfo = "1 TAB PO QD", RxOrigin = "1", Labels = "1", Total = 15, Copay = 15,
                Status = "1", ProfileOnly = "0", AutoRefill = "0", AutoRefillRequest = "0", PrintOnMar = "0", ControlClass = "1", RxStatus = "5", UserID = "1"
            }.SaveRx().Rows[0]["RecordID"].ToString();
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "tlstripMenuRefillReminder_Click");
                Form form = Field<Panel>(window, "panelContainer").Controls.OfType<Form>().Single();
                Field<DateTimePicker>(form, "dtpTo").Value = DateTime.Today.AddDays(10);
                Field<ComboBox>(form, "cmbPlan").SelectedValue = int.Parse(insurance);
                Click(form, "btnGenReport_Click");
                DataGridView summary = Field<DataGridView>(form, "dgvRequiredSummary");
                int row = summary.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["PrescriberID"].Value.ToString() == prescriber).Index;
                form.GetType().GetMethod("dgvRequiredSummary_CellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(form, new object[] { summary, new DataGridViewCellEventArgs(summary.Columns["Prescriber"].Index, row) });
                Assert.Empty(Messages);
                Assert.Single(((DataTable)Field<DataGridView>(form, "dgvRequiredDetail").DataSource).Select("RecordId = " + rx));
            }
        }

        /// <summary>
        /// Reports > Auto Refill Report with Only PRN picked lists the auto refill Rx kept as PRN
        /// in the patient's profile instead of an error.
        /// </summary>
        [Fact]
        public void AutoRefillReportOfOnlyPrnListsThePrnRx()
        {
            string rx = SaveRx("AUTOPRN, PRU", null, "5", "1", DateTime.Today);
            Rows("update rx_patientprofile set isPRN = 1 where rxid = @Rx", "@Rx", rx);
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "autoRefillTransmittedReportToolStripMenuItem_Click");
                Form form = Field<Panel>(window, "panelContainer").Controls.OfType<Form>().First();
                Field<ComboBox>(form, "cmbPRN").SelectedIndex = 2;
                Click(form, "btnSearchRx_Click");
                Assert.Empty(Messages);
                string number = Rows("select RxPrintID from rx_process where recordid = @Rx", "@Rx", rx).Rows[0][0].ToString();
                Assert.Equal("PRN", Field<DataGridView>(form, "dgvDisplayPrint").Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["Rx#"].Value) == number).Cells["PRN"].Value);
            }
        }

        /// <summary>
        /// Reports > Rx Status Report: after Get Status lists an Rx's fills, Get Status with the
        /// Rx# box emptied says Invalid Rx#..!! and lists nothing for Export.
        /// </summary>
        [Fact]
        public void RxStatusReportOfAnEmptyRxNumberListsNothing()
        {
            string rx = SaveRx("STATUSNONE, SAM", null, "5", "0", DateTime.Today);
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "getRxStatusReportToolStripMenuItem_Click");
                Form form = Field<Panel>(window, "panelContainer").Controls.OfType<Form>().First();
                Set(form, "txtGetRx", Rows("select RxSearchID from rx_process where recordid = @Rx", "@Rx", rx).Rows[0][0].ToString());
                Click(form, "btnGetStatus_Click");
                Assert.NotEqual(0, Field<DataGridView>(form, "dgvGetRx").Rows.Count);
                Set(form, "txtGetRx", "");
                Click(form, "btnGetStatus_Click");
                Click(form, "btnExport_Click");
                Assert.Equal(new[] { "Invalid Rx#..!!", "Record Not Found..!!" }, Messages);
            }
        }

        /// <summary>
        /// Reports > Drug History Report: after Generate lists a picked drug's versions, Generate
        /// with a name typed but not picked says Invalid Drug..!! and lists none of them.
        /// </summary>
        [Fact]
        public void DrugHistoryOfAnUnpickedNameAfterAPickedDrugListsNothing()
        {
            string id = Insert("insert into rx_drug (Drug_Name, NDC_ProductID, Pkg_Size, Status, Active_Drug) values ('STALEOLOL 5MG TAB', '55555767602', 100, 1, 1)");
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "drugHistoryReportToolStripMenuItem_Click");
                Form form = Field<Panel>(window, "panelContainer").Controls.OfType<Form>().First();
                Controls.SearchCombo search = Field<Controls.SearchCombo>(form, "txtDrug");
                search.TextBox1.Text = "STALEOLOL 5MG TAB";
                search.Tag = id;
                Click(form, "btnGenReport_Click");
                DataGridView list = Field<DataGridView>(form, "dgvSearch");
                Assert.NotEqual(0, list.Rows.Count);
                search.TextBox1.Text = "UNPICKOLOL 10MG";
                Click(form, "btnGenReport_Click");
                Assert.Equal(new[] { "Invalid Drug..!!" }, Messages);
                Assert.Equal(0, list.Rows.Count);
            }
        }
    }
}
