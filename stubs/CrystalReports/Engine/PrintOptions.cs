// Stands in for the Crystal Reports runtime (CrystalDecisions.CrystalReports.Engine.PrintOptions).
namespace CrystalDecisions.CrystalReports.Engine
{
    /// <summary>The printer PrintToPrinter sends to; empty means the default printer.</summary>
    public class PrintOptions
    {
        private string printerName = "";

        public string PrinterName
        {
            get { return printerName; }
            set { printerName = value ?? ""; }
        }
    }
}
