using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BelmeRix.AccountReceivables;
using CrystalDecisions.Shared;
using GARLADOR.BLL;
using GlobalData;
using UglyToad.PdfPig;
using Xunit;

namespace GARLADOR.Tests
{
    public class ReportsTests
    {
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
    }

    [Collection("Database")]
    public class MonthlyRxAnalysisTests : MessageCapture
    {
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
                typeof(MonthlyRxAnalysis).GetMethod("btnGenReport_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
                Assert.Empty(Messages);
                DataGridView grid = (DataGridView)typeof(MonthlyRxAnalysis).GetField("dgvDetails", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                DataGridViewRow total = grid.Rows.Cast<DataGridViewRow>().Last(r => Convert.ToString(r.Cells["Plan"].Value) == "Total");
                Assert.True(Convert.ToInt32(total.Cells["Rxs"].Value) >= 1);
                Assert.True(Convert.ToDecimal(total.Cells["PatPaid"].Value) >= 15);
            }
        }
    }
}
