/*
 * Shows a grid of log rows that the opening form supplies, and lets the user print it or close it.
 * The public FromWhichForm string must be set before the form loads, because the Load handler uses
 * it to pick one of three column layouts. Printing hands the grid and the header text to
 * ClsGeneral to prepare printDocument1, then shows a preview whose PrintPage events draw the grid
 * one page at a time.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GARLADOR;
using static GARLADOR.Validation;
using GARLADOR.BLL;
using System.Drawing.Printing;

namespace BelmeRix.TransferIn
{
    public partial class ShowTransfereLog : Form
    {
        /// <summary>
        /// Compared case-sensitively in Load against two exact names; the empty default, or any
        /// other value, gets the RxNo/Status layout.
        /// </summary>
        public string FromWhichForm = "";
        public ShowTransfereLog()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region Printing

        private void PrintReport()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Prepares printDocument1 from the grid and the label text before the preview
                // opens; the preview then asks for pages through printDocument1_PrintPage.
                ClsGeneral.DgvPrinting(dgvShowLogDetails, printDocument1, lblHeader.Text, "", "");
                ClsGeneral.BackGroundPopup(new PrintPreviewDialog { Document = printDocument1 });
            }
            catch (Exception ep) { v.MsgBox(ep.Message); Errorlog.WriteError("PatientListReport", "PrintReport", ep.Message, ep); }
        }
        #endregion
        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintReport();
        }

        /// <summary>
        /// Columns are looked up by name, so the caller must bind a data source that has the chosen
        /// layout's columns before the form is shown.
        /// </summary>
        private void ShowTransfereLog_Load(object sender, EventArgs e)
        {
            if (FromWhichForm == "ListmaintainRx")
            {
                    ClsGeneral.DgvSetting(dgvShowLogDetails, false, "", "SNO");
                    dgvShowLogDetails.Columns ["SNO"].Width = 35 ; 
                    dgvShowLogDetails.Columns["Rx#"].Width = 100;
            }
            else if (FromWhichForm == "ChargeStatementForEmail")
            {
                    ClsGeneral.DgvSetting(dgvShowLogDetails, false, "", "SNo");
                    dgvShowLogDetails.Columns["SNo"].Width = 40;
                    dgvShowLogDetails.Columns["Patient"].HeaderText = "Patient & Address"; 
                    dgvShowLogDetails.Columns["Patient"].Width = 120;
            }

            else  
            {
                ClsGeneral.DgvSetting(dgvShowLogDetails, false, "", "RxNo");
                dgvShowLogDetails.Columns["RxNo"].Width = 80;
                dgvShowLogDetails.Columns["RxNo"].HeaderText = "Rx#";
                dgvShowLogDetails.Columns["Status"].Width = 440;
            }
        }

        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                // A true result sets HasMorePages, so PrintPage is raised again for another page;
                // false leaves the default and ends the print job.
                bool selectMorePages = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                if (selectMorePages)
                    e.HasMorePages = true;
            }
            catch (Exception ep) { v.MsgBox(ep.Message); Errorlog.WriteError("PatientListReport", "printDocument1_PrintPage", ep.Message, ep); }

        }

        private void ShowTransfereLog_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 27 is Escape.
            if (e.KeyChar == (char)27)
            {
                this.Close();
            }
        }

        private void dgvShowLogDetails_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
    }
}
