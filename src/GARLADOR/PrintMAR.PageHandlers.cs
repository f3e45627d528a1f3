using System;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using GARLADOR.BLL;

namespace GARLADOR
{
    public partial class PrintMAR : Form
    {
        #region Page state of the printed sheets

        /// <summary>The patient whose sheet is being printed; a new patient starts at page 1.</summary>
        private string PagePatientID
        {
            get { return _PagePatientID; }
            set { _PagePatientID = value; }
        }

        /// <summary>The page of the patient's sheets being printed.</summary>
        private int PageCount
        {
            get { return _pageCount; }
            set { _pageCount = value; }
        }

        /// <summary>The gap between two Rx blocks of a sheet (the form type's Rx_SectionGap).</summary>
        private decimal SectionGap
        {
            get { return _sectionGap; }
            set { _sectionGap = value; }
        }

        #endregion

        #region Page handlers

        /// <summary>Draws a MAR page (header, then each Rx's block and its times) of the rows of dt.</summary>
        private void printMAR_PrintPage(object sender, PrintPageEventArgs e, DataTable dt, bool IsMarPrint)
        {
            try
            {
                SectionGap = 0;
                DrawMARString(e, dt, IsMarPrint);
                e.HasMorePages = false;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("PrintMAR", "printMAR_PrintPage", ex.Message, ex);
            }
        }

        /// <summary>Draws a physician order sheet page of the rows of dt.</summary>
        private void printPhysicanMAR_PrintPage(object sender, PrintPageEventArgs e, DataTable dt)
        {
            try
            {
                SectionGap = 0;
                DrawPhysicanMARString(e, dt);
                e.HasMorePages = false;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("PrintMAR", "printPhysicanMAR_PrintPage", ex.Message, ex);
            }
        }

        #endregion
    }
}
