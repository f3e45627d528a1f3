/*
 * Holds report and data-table fields for a statement form and frees its component container when
 * the form is disposed.
 */
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using GlobalData;
using GARLADOR.Account_Receivables;
using Microsoft.VisualBasic;

namespace GARLADOR
{
    public partial class ChargeAccountStatement : Form
    {
        private ReportDocument crReportDocument;
        private DataTable dtSuccLog;
        ChargeAccViewStatement objChargeAccViewStatement;
        /// <summary>
        /// Starts as an empty table, while dtVFI stays null until assigned.
        /// </summary>
        DataTable DTVFIStatements = new DataTable();
        DataTable dtVFI;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // Skipped when disposing is false or no container exists; base cleanup still runs.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
