using System;
using System.Data;
using System.IO;
using System.Linq;
using BelmeRix.AccountReceivables;
using CrystalDecisions.Shared;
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
}
