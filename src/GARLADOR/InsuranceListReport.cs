/*
 * Shows insurance plan rows from rx_insurance in a grid, once the user's rights for the given
 * right id allow full or read-only access. Generate loads and formats the rows. Print asks which
 * columns to include, hides the others, and previews through printDocument1; EndPrint then shows
 * the hidden columns again. Export hands the grid to a shared exporter, and Cancel or Escape close
 * the form. State carried between steps lives in fields such as AllVisibleColumns, which
 * PrintReport fills and printDocument1_EndPrint reads.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GARLADOR.BLL;
using static GARLADOR.Validation;
using System.Drawing.Printing;

namespace GARLADOR
{
    public partial class InsuranceListReport : Form
    {
        #region "Data Declaration"

        /// <summary>
        /// Right id given to the constructor and passed to ClsGeneral.GetUserRights by
        /// CheckUserRights.
        /// </summary>
        private string UserRightId = "";
        /// <summary>
        /// Access level returned by the rights check; only "FullAccess" and "ReadOnly" let the form
        /// open.
        /// </summary>
        public string Flag = "";
        Master objMaster = new Master();
        /// <summary>
        /// Comma-terminated list of the columns PrintReport hid for the current print, read back by
        /// printDocument1_EndPrint to make them visible again.
        /// </summary>
        private string AllVisibleColumns = "";
        /// <summary>
        /// No code here assigns these two, so the printed header always gets empty strings for the
        /// date range.
        /// </summary>
        private string DtpFromDate = "";
        private string dtpToDate = "";

        #endregion

        #region "Form Default Function"
        //constructor
        public InsuranceListReport(string _UserRightId, string ReportName)
        {
            try
            {
                UserRightId = _UserRightId;
                // The rights result is kept in Tag and checked straight away. When it is false the
                // constructor closes and returns before InitializeComponent, so no controls are
                // created.
                Tag = CheckUserRights();
                if ((bool)Tag == false)
                {
                    this.Close();
                    return;
                }

                InitializeComponent();
                label1.Text = ReportName;
            }
            catch (Exception ex)
            {
                // Failures during construction are shown to the user and logged, and the
                // constructor does not rethrow them.
                v.MsgBox(ex.Message);
                Errorlog.WriteError(GetType().Name, "InsuranceListReport", ex.Message, ex);
            }
        }

        //Authonticate the User Rights 
        private bool CheckUserRights()
        {
            try
            {
                // Any value other than the two accepted levels, an empty string included, ends in
                // the "not Authorized" message and false. An exception also returns false, after
                // it is logged.
                Flag = ClsGeneral.GetUserRights(UserRightId);
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError(GetType().Name, "CheckUserRights", ex.Message, ex);
                return false;
            }
        }

        //Form Laod
        private void InsuranceListReport_Load(object sender, EventArgs e)
        {
            try
            {
                Icon = BelmeRix.Properties.Resources.logo;

            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError(GetType().Name, "InsuranceListReport_Load", ex.Message, ex);
            }
            finally
            {
                // Runs even if setting the icon fails, so the Generate button always starts with
                // focus.
                btnGetData.Focus();
            }
        }

        #endregion

        #region "Form controls Events"

        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            //For Setting Active Color
            Allctrls = Controls.Find(((Control)sender).Name, true);
            // Controls.Find searches child containers too; only the first control with the
            // sender's name is recoloured.
            if (Allctrls.Length > 0) ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            //For Leaving Active Color
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0) ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        private void btnGetData_Click_1(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // The aliases 'Bin#' and 'Proc Ctrl#' become the grid column names used by the
                // width settings below, so renaming an alias means changing those lookups as well.
                string Qry = "SELECT PlanCode, Phone, Plan_Bin AS 'Bin#', Processor_Control AS 'Proc Ctrl#'  FROM rx_insurance ";
                DataTable dt = DB.GetData(Qry);
                dt.DefaultView.RowFilter = "";
                // When the result has no rows the grid is unbound and the record label is hidden,
                // so nothing from an earlier load is left on screen.
                if (dt.Rows.Count > 0)
                {
                    dt.DefaultView.RowFilter = "";
                    dgvReport.DataSource = dt;
                    ClsGeneral.DgvSetting(dgvReport, false, "", "");

                    dgvReport.DefaultCellStyle.Font = new Font(dgvReport.DefaultCellStyle.Font.FontFamily, 6.75f, FontStyle.Regular);


                    dgvReport.Columns["PlanCode"].Width = 200;
                    dgvReport.Columns["Phone"].Width = 50;
                    dgvReport.Columns["Bin#"].Width = 100;
                    dgvReport.Columns["Proc Ctrl#"].Width = 120;


                    lblTotalRecord.Visible = true;
                    // The count comes from the grid's rows, not from the DataTable.
                    lblTotalRecord.Text = "Total Records : " + dgvReport.Rows.Count;
                }
                else
                {
                    v.MsgBox("Records Not Found..!!");
                    dgvReport.DataSource = null;
                    lblTotalRecord.Visible = false;
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError(GetType().Name, "btnGetData_Click_1", ex.Message, ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void PrintReport(string visiblecolumns)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Cleared first so that columns hidden for an earlier print are not restored again
                // by this print's EndPrint.
                AllVisibleColumns = "";
                foreach (DataGridViewColumn dgvc in dgvReport.Columns)
                {
                    if (dgvReport.Columns[dgvc.Name].Visible == true)
                    {
                        // A visible column whose name does not appear in the chosen-columns text
                        // is hidden and recorded. For example, if the choice contains PlanCode and
                        // Phone, then Bin# and Proc Ctrl# are hidden and AllVisibleColumns becomes
                        // "Bin#,Proc Ctrl#,".
                        if (!visiblecolumns.Contains(dgvc.Name))
                        {
                            dgvReport.Columns[dgvc.Name].Visible = false;
                            AllVisibleColumns += dgvc.Name + ",";
                        }
                    }
                }
                // The grid is prepared for printing after the columns are hidden, so the preview
                // uses only the chosen columns. Rendering happens later, in
                // printDocument1_PrintPage.
                ClsGeneral.DgvPrinting(dgvReport, printDocument1, label1.Text, DtpFromDate, dtpToDate);
                PrintPreviewDialog pp = new PrintPreviewDialog { Document = printDocument1 };
                ClsGeneral.BackGroundPopup(pp);
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError(GetType().Name, "PrintReport", ex.Message, ex);
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvReport.Rows.Count > 0)
                {
                    PrintSelectPopup ps = new PrintSelectPopup { originalGRDView = dgvReport };
                    ClsGeneral.MDIFormSetting(ps);
                    // The column-selection popup is limited to 8 columns.
                    ps.maxcolallowed = 8;
                    ps.txtSNo.Focus();
                    ps.FormBorderStyle = FormBorderStyle.Fixed3D;
                    ClsGeneral.BackGroundPopup(ps);
                    // An empty selection, for instance when the popup is closed without choosing,
                    // ends the click with nothing printed.
                    if (ps.selectedcolumns == "") return;
                    try
                    {
                        PrintReport(ps.selectedcolumns);
                    }
                    catch (Exception ex)
                    {
                        v.MsgBox(ex.Message);
                    }
                }
                else
                {
                    v.MsgBox("Record not found.");
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError(GetType().Name, "btnPrint_Click", ex.Message, ex);
            }
        }

        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                // DrawDataGridView draws one page and reports whether rows remain. Setting
                // HasMorePages makes PrintDocument raise PrintPage again for the next page.
                Boolean morepages = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                if (morepages) e.HasMorePages = true;
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError(GetType().Name, "printDocument1_PrintPage", ex.Message, ex);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void printDocument1_EndPrint(object sender, PrintEventArgs e)
        {
            foreach (DataGridViewColumn dgvc in dgvReport.Columns)
            {
                if (dgvReport.Columns[dgvc.Name].Visible == false)
                {
                    // Only columns named in the list written by PrintReport are shown again;
                    // columns that were already hidden before printing stay hidden.
                    if (AllVisibleColumns.Contains(dgvc.Name))
                    {
                        dgvReport.Columns[dgvc.Name].Visible = true;
                    }
                }
            }
        }

        private void btnGetData_Enter(object sender, EventArgs e)
        {
            // Keyboard focus reuses the mouse-hover highlight, so tabbing and hovering look the
            // same.
            btnGetData_MouseEnter(sender, e);
        }

        private void btnGetData_Leave(object sender, EventArgs e)
        {
            btnGetData_MouseLeave(sender, e);
        }

        private void btnGetData_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnGetData_MouseLeave(object sender, EventArgs e)
        {
            // Leaving restores the button's normal look according to whether it is currently
            // enabled.
            ClsGeneral.EnabledButton(new[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (dgvReport.Rows.Count > 0)
                {
                    // The success message appears only when ExportReport returns true; a false
                    // result shows nothing.
                    if (ClsGeneral.ExportReport(dgvReport, "Insurance List", progressBar1))
                    {
                        v.MsgBox("Insurance List Report Exported Successfully..!!");
                    }
                }
                else
                {
                    v.MsgBox("Record not found.");
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError(GetType().Name, "btnExport_Click", ex.Message, ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void PrescriberListReport_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the form, the same as Cancel.
            if (e.KeyValue == (char)(Keys.Escape))
            {
                Close();
            }
        }

        #endregion

        private void dgvReport_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Sorting is delegated to the shared helper, and any exception it throws is caught
                // and ignored without a message.
                ClsGeneral.DgvSortingSetting(dgvReport);
            }
            catch
            {
            }
        }
    }
}
