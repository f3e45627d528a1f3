/*
 * Backs two parts of the Miscellaneous form: picking a row in the auto report print grid, and
 * listing and saving the active rx_emar IP and port settings. A click on dgvAutoReportSetting
 * copies that row into the edit fields, which AddAutoReportPrintSetting later writes back.
 * GetEmarSetting fills dgvEmarSetting with the IP and port columns left editable. SaveEmarSetting
 * writes those cells back row by row, keyed by the hidden RecordID.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GARLADOR.BLL;
using static GARLADOR.Validation;
using GARLADORCustomControl;
using GARLADOR.Utils;

namespace GARLADOR
{
    public partial class Miscellaneous : Form
    {
        /// <summary>
        /// Makes the select column act as a single choice and copies the chosen row into the edit
        /// fields, so that btnAddReportSetting saves changes to the same ReportID. Clicks on the
        /// header row (RowIndex -1) are ignored.
        /// </summary>
        private void dgvAutoReportSetting_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex > -1)
                {
                    // Every other marked row is unmarked first. For example, with row 2 marked,
                    // clicking row 5 clears row 2, and the toggle below then marks row 5.
                    foreach (DataGridViewRow dr in dgvAutoReportSetting.Rows)
                    {
                        if (e.RowIndex != dr.Index)
                        {
                            if (Convert.ToBoolean(dgvAutoReportSetting.Rows[dr.Index].Cells["select"].Value))
                            {
                                dgvAutoReportSetting.Rows[dr.Index].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                                dgvAutoReportSetting.Rows[dr.Index].Cells["select"].Value = false;
                            }
                        }
                    }
                    // Because this toggles, a second click on the same row unmarks it and then
                    // nothing is loaded into the fields.
                    dgvAutoReportSetting.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvAutoReportSetting.Rows[e.RowIndex].Cells["select"].Value);
                     if (Convert.ToBoolean(dgvAutoReportSetting.Rows[e.RowIndex].Cells["select"].Value.ToString().Trim()))
                    {
                     // AddAutoReportPrintSetting stores the combo's SelectedIndex as ReportID, so
                     // the stored value maps straight back to a combo position. FrequencyID and
                     // PrintModeID below work the same way.
                     cmbAutoReport.SelectedIndex = Convert.ToInt32(dgvAutoReportSetting.Rows[e.RowIndex].Cells["ReportID"].Value.ToString().Trim());
                     // Status is kept as the text "1" for active; any other value unchecks the
                     // box.
                     if (dgvAutoReportSetting.Rows[e.RowIndex].Cells["Status"].Value.ToString().Trim() == "1")
                            chkActiveAutoReport.Checked = true;
                     else
                chkActiveAutoReport.Checked = false;

                            txtComputerID.Text = dgvAutoReportSetting.Rows[e.RowIndex].Cells["ComputerID"].Value.ToString().Trim();
                    txtCompName.Text= dgvAutoReportSetting.Rows[e.RowIndex].Cells["ComputerName"].Value.ToString().Trim();
                    txtDateRange.textBox1.Text = dgvAutoReportSetting.Rows[e.RowIndex].Cells["DateRange"].Value.ToString().Trim();
                    // A DBNull cell turns into an empty string, and Convert.ToInt32 then throws
                    // into the catch, leaving the fields only partly filled.
                    cmbFrequency.SelectedIndex = Convert.ToInt32(dgvAutoReportSetting.Rows[e.RowIndex].Cells["FrequencyID"].Value.ToString().Trim());
                    // The query returns PrintTime as a time-only string, and Convert.ToDateTime
                    // puts that time on today's date.
                    dtpPrintAfterTime.Value = Convert.ToDateTime(dgvAutoReportSetting.Rows[e.RowIndex].Cells["PrintTime"].Value.ToString().Trim());
                    cmbPrintMode.SelectedIndex = Convert.ToInt32(dgvAutoReportSetting.Rows[e.RowIndex].Cells["PrintModeID"].Value.ToString().Trim());
                    txtAutoEmail.Text = dgvAutoReportSetting.Rows[e.RowIndex].Cells["EmailID"].Value.ToString().Trim();

                    // Focus moves to the add button so that pressing Enter saves the loaded row.
                    btnAddReportSetting.Focus();
btnAddReportSetting.Select();  
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError(this.Name.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message, ex);
                v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Fills the PDMP computer box with this machine's name from GlobalVariables.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            txtPdmpComputer.Text = GlobalData.GlobalVariables.ComputerName;
        }

        /// <summary>
        /// Shows the grid and its label only when rx_emar has active rows, and hides both
        /// otherwise.
        /// </summary>
        void GetEmarSetting()
        {
            try
            {
                // isnull(active,0)=1 treats a NULL active flag as inactive; SNo numbers the rows
                // in RecordID order for display only.
                DataTable dtTemp = DB.GetData("select row_number() over(order by recordid) as 'SNo',RecordID,Name,ElderMarkSentIP SentIP,ElderMarkSentPortNo SentPort,ElderMarkRecvIP ReceiveIP,EldermarkRecvPortNo ReceivePort from rx_emar where isnull(active,0)=1");
                if (dtTemp.Rows.Count > 0)
                {
                    lblEmar .Visible= true;
                    dgvEmarSetting.Visible = true;
                    dgvEmarSetting.DataSource = dtTemp;
                    ClsGeneral.DgvSetting(dgvEmarSetting, false, "DateRange,", "Select,Status,Active");
                    // RecordID stays in the grid but hidden, because SaveEmarSetting uses it as
                    // the key of each update.
                    dgvEmarSetting.Columns["RecordID"].Visible = false;
                    dgvEmarSetting.Columns["SNo"].Width = 20;
                    dgvEmarSetting.Columns["SNo"].HeaderText = "";
                    dgvEmarSetting.Columns["Name"].Width = 120;
                    dgvEmarSetting.Columns["SentIP"].Width = 120;
                    dgvEmarSetting.Columns["SentPort"].Width = 120;
                    dgvEmarSetting.Columns["ReceiveIP"].Width = 120;
                    dgvEmarSetting.Columns["ReceivePort"].Width = 120;
                    // The whole grid is made editable first, then SNo and Name are locked, so only
                    // the four IP and port columns that SaveEmarSetting writes back can be
                    // changed.
                    dgvEmarSetting.ReadOnly = false;
                    dgvEmarSetting.Columns["SNo"].ReadOnly = true;
                    dgvEmarSetting.Columns["Name"].ReadOnly = true;
                    dgvEmarSetting.Columns["SentIP"].ReadOnly = false;
                    dgvEmarSetting.Columns["SentPort"].ReadOnly = false;
                    dgvEmarSetting.Columns["ReceiveIP"].ReadOnly = false;
                    dgvEmarSetting.Columns["ReceivePort"].ReadOnly = false;
                }
                else
                {
                   lblEmar.Visible=false;
                    dgvEmarSetting.Visible = false;
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError(this.Name.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message, ex);
                v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Runs one UPDATE per grid row on rx_emar, keyed by RecordID. Single quotes are removed
        /// from each IP and port value before it goes into the statement.
        /// </summary>
        void SaveEmarSetting()
        {
            try
            {
                foreach (DataGridViewRow dr in dgvEmarSetting.Rows)
                {
                    // The per-row try lets a failing row be skipped so the rest are still written;
                    // such failures are neither logged nor shown.
                    try
                    {
                        DB.GetData("update rx_emar set ElderMarkRecvIP='" + dr.Cells["ReceiveIP"].Value.ToString().Replace("'", "").Trim() + "',EldermarkRecvPortNo='" + dr.Cells["ReceivePort"].Value.ToString().Replace("'", "").Trim() + "',ElderMarkSentIP='" + dr.Cells["SentIP"].Value.ToString().Replace("'", "").Trim() + "',ElderMarkSentPortNo='" + dr.Cells["SentPort"].Value.ToString().Replace("'", "").Trim() + "' where RecordID='" + dr.Cells["RecordID"].Value.ToString().Trim() + "'");
                    }
                    catch
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError(this.Name.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message, ex);
                v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Disposes the designer's components container, only when disposing, before the base form
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
