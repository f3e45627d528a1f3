/*
 * Looks up one prescription by its Rx number and shows it in a grid, with the option to export
 * that grid or print a page. The constructor first checks the user's rights and closes the form,
 * without building controls, if access is neither full nor read-only. Search validates the typed
 * number, strips dashes, and getdata queries rx_process joined to patient, status, drug and
 * prescriber tables, storing the result in the shared dt field that the grid binds to. Print sends
 * a PrintDocument to the printer, and its page handler draws the pharmacy name, phone and address
 * centred at the top.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GARLADOR.BLL;
using CrystalDecisions.Shared;
using System.Drawing.Printing;
using System.Xml.Xsl;
using System.Data.SqlClient;

namespace GARLADOR
{
    public partial class CompoundDrugIngredientPrint : Form
    {
        #region Varibles or Control Object Creates
        BLL.Reports objReport = new GARLADOR.BLL.Reports();
        GARLADOR.BLL.Master objMaster = new GARLADOR.BLL.Master();
        /// <summary>
        /// Holds the result of the latest focus search; each Enter or Leave event replaces it.
        /// </summary>
        Control[] Allctrls;
        private System.Drawing.Printing.PrintDocument printDoc1;
        Validation objValidation = new Validation();
        /// <summary>
        /// Holds the rights string returned for this form, set once by CheckUserRights.
        /// </summary>
        public string Flag = "";
        #endregion

        #region Constructor
        /// <summary>
        /// Form Constructor
        /// </summary>
        public CompoundDrugIngredientPrint()
        {
            try
            {
                // The rights result is stored in Tag before the controls exist, so the form's
                // state can be read even when access is refused.
                this.Tag = CheckUserRights();
                if (Convert.ToBoolean(this.Tag) == false)
                {
                    // On refusal the form closes here and InitializeComponent is never called.
                    this.Close();
                }
                else
                {
                    InitializeComponent();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GetStatus", "GetStatus", ex.Message, ex);
            }

        }
        #endregion
        #region cheak user rights
        private bool CheckUserRights()
        {
            try
            {
                // Only "FullAccess" and "ReadOnly" grant access; any other string, or an
                // exception, returns false.
                Flag = ClsGeneral.GetUserRights("235");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GetStatus", "CheckUserRights", ex.Message, ex);
                return false;
            }
        }
        #endregion

        #region Controls Enter And Leave Events for change Back Color
        /// <summary>
        /// this method use for change controls back color on Enter Event.
        /// </summary>
        /// <param name="sender">add control name in parameter.</param>
        /// <param name="e">Event argument e of Control</param>
        private void obj_KeyDown_Enter(object sender, System.EventArgs e)
        {
            // Find searches all nested controls by name, and only the first match is recoloured;
            // the text box inside panel1 is found this way.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0) ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        /// <summary>
        /// this method use for change controls back color on Leave Event.
        /// </summary>
        /// <param name="sender">add control name in parameter.</param>
        /// <param name="e">Event argument e of Control</param>
        private void obj_KeyDown_Leave(object sender, System.EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0) ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        #endregion

        #region Sorting Paging dgv Columns
        /// <summary>
        /// This is Used to set the dgv layout and column widths
        /// </summary>
        private void DgvSetting()
        {
            try
            {
                // Sets column widths for the getdata result; the names must match its aliases, and
                // any failure is swallowed, leaving the widths after it unset.
                ClsGeneral.DgvSetting(dgvGetRx, false, "", "SNo");
                dgvGetRx.Columns["Recordid"].Visible = false;
                dgvGetRx.Columns["SNo"].Width = 25;
                dgvGetRx.Columns["Rx#"].Width = 85;
                dgvGetRx.Columns["FillDate"].Width = 85;
                dgvGetRx.Columns["DrugName"].Width = 125;
                dgvGetRx.Columns["Patient"].Width = 105;
                dgvGetRx.Columns["RxS"].Width = 75;
                dgvGetRx.Columns["DisP"].Width = 75;
                dgvGetRx.Columns["Prescriber"].Width = 95;
                dgvGetRx.Columns["Compound"].Width = 60;
            }
            catch { }
        }
        #endregion

        #region Getstatus Method
        /// <summary>
        /// This method use to get prescription details
        /// </summary>
        private void getdata()
        {
            try
            {
                long rxSearchId;
                // The text must be non-blank and parse as a long once dashes are removed, for
                // example "123-456" becomes 123456; otherwise the grid is cleared and the user
                // gets "Invalid Rx".
                if (txtGetRx.Text.Trim() != "" && long.TryParse(txtGetRx.Text.Replace("-", ""), out rxSearchId))
                {
                    if (txtGetRx.ToString() != "")
                    {
                        // Matches on RxSearchId, numbers rows newest-modified first, and turns
                        // compound_drug into "Yes" or "No", with null counted as No.
                        dt = DB.GetData("select Row_Number() Over(order by Rx_Process.ModifiedDate desc ) AS 'SNo',"
            + "rx_process.RecordId,RxPrintID as 'Rx#', CONVERT(varchar(max),Fill_Date,101) AS 'FillDate',drg.Drug_Name as 'DrugName',pat.PName as 'Patient',"
            + "m.Shortdesc as 'RxS',d.Shortdesc as 'DisP',prs.PrescriberName as 'Prescriber',"
+ "case isnull(compound_drug,'0') when 1 then 'Yes' else 'No' end as 'Compound'  from rx_process left join rx_patient pat "
+ "on pat.recordid= rx_process.PatientId left Join mrxstatus m on m.ID = Rxstatus "
+ "left join mrxdeliverystatus d on d.ID = Dispense_Status left join rx_drug drg on drg.recordid = rx_process.drugid left join rx_prescriber prs on prs.recordid = rx_process.prescriberid "
+ "left join rx_insurancePlan IP on IP.recordid = rx_process.insurancePlanid left Join rx_User u on u.recordid = rx_process.ModifiedBy"
+ " where rx_process.RxSearchId = " + rxSearchId);
                        // Focus returns to the Rx box so the user can type again.
                        if (dt.Rows.Count > 0)
                        {
                            // The grid is shown again and resized only when at least one row came
                            // back.
                            dgvGetRx.DataSource = dt;
                            dgvGetRx.Visible = true;
                            DgvSetting();

                        }
                        else
                        {
                            Validation.v.MsgBox("Data not found.");
                            dgvGetRx.DataSource = null;
                            dgvGetRx.Visible = false;
                            txtGetRx.Focus();
                            txtGetRx.Select();
                        }
                    }
                }
                else
                {
                    Validation.v.MsgBox("Invalid Rx");
                    dgvGetRx.DataSource = null;
                    dgvGetRx.Visible = false;
                    txtGetRx.Focus();
                    txtGetRx.Select();
                }
            }
            catch (Exception ex)
            {
                // Errors are passed back to btnGetStatus_Click, which shows and logs them.
                throw ex;
            }
        }
        #region data and Design Binding on dgv
        /// <summary>
        /// This Event work on Get Status button CLick
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">Event argument e of Button</param>
        private void btnGetStatus_Click(object sender, EventArgs e)
        {
            try
            {
                // Checked before any query runs: a non-numeric entry clears the box and returns
                // focus to it.
                if (!ClsGeneral.IsNumeric(txtGetRx.Text.Replace("-", "")))
                {
                    Validation.v.MsgBox("Invalid Rx#..!!");
                    txtGetRx.Focus();
                    txtGetRx.Select();
                    txtGetRx.Text = string.Empty;
                    return;
                }
                // The wait cursor stays on while getdata runs its query.
                Cursor.Current = Cursors.WaitCursor;
                getdata();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GetStatus", "btnGetStatus_Click", ex.Message, ex);
            }
        }
        #endregion
        #endregion

        #region TextBox Event
        private void txtGetRx_TextChanged(object sender, EventArgs e)
        {

        }
        #endregion



        /// <summary>
        /// This event work on clicking Export button.
        /// </summary>
        /// <param name="sender">btnExport</param>
        /// <param name="e">Event argument e of Button</param>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Export needs at least one row.
                if (dgvGetRx.Rows.Count > 0)
                {
                    // The export helper is given progressBar1 so it can report progress on this
                    // form.
                    ClsGeneral.ExportReport(dgvGetRx, "GetRxStatus", progressBar1);
                }
                else
                {
                    Validation.v.MsgBox("Record Not Found..!!");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GetRxStatus", "btnExport_Click", ex.Message, ex);
            }
            finally
            {
                // Runs even when the export fails, so the cursor always returns to normal.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Shared result table, replaced on each search, that the grid stays bound to.
        /// </summary>
        DataTable dt = new DataTable();
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Printing only starts when the grid holds rows; otherwise nothing happens and no
                // message is shown.
                if (dgvGetRx != null && dgvGetRx.Rows.Count > 0)
                {
                    PrintDocument pd = new PrintDocument();
                    PrintDialog printDialog1 = new PrintDialog();
                    // PrintReport draws each page; because it never sets HasMorePages, which
                    // defaults to false, the job prints a single page.
                    pd.PrintPage += new PrintPageEventHandler(PrintReport);

                    try
                    {
                        // Print sends the job straight to the default printer, without showing a
                        // dialog.
                        pd.Print();
                    }
                    catch (Exception ex)
                    {
                        // A printing error is logged only, not shown to the user.
                        Errorlog.WriteError("CompoundDrugIngredientPrint", "btnPrint_Click", ex.Message, ex);
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Returns the page count by ceiling division, with a minimum of one page.
        /// </summary>
        public int countPages(int totalRecords, int recordsPerPage)
        {
            // Zero records still count as one page, so an empty report prints a page.
            if (totalRecords == 0)
            {
                return 1;
            }

            // recordsPerPage must be above zero or the division throws; for example, 250 records
            // at 100 per page gives (249 / 100) + 1 = 3.
            return ((totalRecords - 1) / recordsPerPage) + 1;
        }
        int LinesPrinted = 0;
        string alldata = "";

        private void PrintReport(object o, PrintPageEventArgs e)
        {
            string address = alldata;
            int totalRecords = 0;

            DataTable objdt = DB.GetData("select * from rx_mtslabeldesign");

            float xPos = 0;
            float yPos = 0;

            // totalRecords is still 0 here, so pages is always 1.
            int pages = countPages(totalRecords, 100);

            // Both alignments are centred, so the text is centred horizontally on xPos and
            // vertically on yPos.
            StringFormat eSF = new StringFormat();

            // Set the vertical alignment as Centered.
            eSF.LineAlignment = StringAlignment.Center;

            // Set the horizontal alignment as Centered.
            eSF.Alignment = StringAlignment.Center;
            string Fonts = "Arial";

            {
                yPos = 0;
                xPos = 0;
                // The header block's centre sits at x 400 and y 25, in the page's default
                // hundredths of an inch.
                xPos = (float)Convert.ToDecimal("400");
                yPos = (float)Convert.ToDecimal("25");
                Font printFont2 = new Font("Arial", 7);

                // The chained Replace calls fold line breaks and runs of spaces in the address;
                // for example, seven spaces become three after the five-space pass and then one
                // after the three-space pass.
                string Second = GlobalData.GlobalVariables.PharmacyName + "  -  Ph# " + GlobalData.GlobalVariables.PharmacyPhone + "\r\n" + GlobalData.GlobalVariables.PharmacyAddress.Replace("\r\n", " ").Replace("     ", " ").Replace("    ", " ").Replace("   ", " ").Replace("  ", " ").Trim(); 

                // Drawn in bold 7-point Arial in black, so the name and phone line and the address
                // line sit centred one above the other.
                e.Graphics.DrawString(Second, new Font(Fonts, Convert.ToInt32(7), FontStyle.Bold), new SolidBrush(Color.Black), xPos, yPos, eSF);
                xPos = 10;
            
            }
          
        }

        #region keyDown Events
        /// <summary>
        /// this event work on form load period.
        /// </summary>
        /// <param name="sender">Form Calss</param>
        /// <param name="e">Event argument e of Form</param>
        private void CompoundDrugIngredientPrint_Load(object sender, EventArgs e)
        {

        }
        #endregion

        #region DatagridView Events
        /// <summary>
        /// This Event Use for Sorting Column Alphabatically
        /// </summary>
        /// <param name="sender">dgvGetRx</param>
        /// <param name="e">Event argument e of dgvGetRx</param>
        private void dgvGetRx_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Sorting is handed to the shared helper, and any error it raises is ignored.
                ClsGeneral.DgvSortingSetting(dgvGetRx);
            }
            catch
            {

            }
        }
        #endregion

    }
}
