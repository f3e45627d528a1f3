/*
 * Loads the two lists of the "RTS / Will Call" report and lets the user view, export, print and
 * text them. GetReportData fetches one DataSet whose table 0 fills the Will Call grid and table 1
 * the Return to Stock grid, and it is rerun after every print attempt. Export and print act only
 * on the grid of the selected tab, and only when it has rows. Sending texts runs SendTextMsg, then
 * sendSMS, then SendSMSToPatient: the ticked Will Call rows are grouped by patient, and each
 * patient gets one message. Errors are shown to the user and most are also written to the error
 * log.
 */
using static GARLADOR.Validation;
using GlobalData;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace BelmeRix.Reports
{
    public partial class StockReturn : Form
    {
        public StockReturn()
        {
            this.Tag = true;
            InitializeComponent();

        }

        /// <summary>
        /// Puts keyboard focus on Generate Report as soon as the form loads, so the user can start
        /// there.
        /// </summary>
        private void StockReturn_Load(object sender, EventArgs e)
        {
            btnGenerate.Focus();
            btnGenerate.Select();
        }

        /// <summary>
        /// Binds the report tables to the grids and puts each tab's row count in its caption, for
        /// example 5 will-call rows give "Will Call (5)". Column layout is applied only when a
        /// table has rows, because the layout methods look columns up by name. The cursor is reset
        /// in finally, even after an error.
        /// </summary>
        private void GetReportData()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                GARLADOR.BLL.Reports reports = new GARLADOR.BLL.Reports();
                DataSet ds = new DataSet();
                ds = reports.StockReturnReport();
                if (ds.Tables[0].Rows.Count > 0)
                {

                    tabDailyRxAnlysis.TabPages[0].Text = "Will Call (" + ds.Tables[0].Rows.Count + ")";
                    dgvWillCall.DataSource = ds.Tables[0];
                    SetWillCallColumnWidth();
                }
                else
                {
                    tabDailyRxAnlysis.TabPages[0].Text = "Will Call (0)";
                    dgvWillCall.DataSource = null;
                }
                if (ds.Tables[1].Rows.Count > 0)
                {
                    tabDailyRxAnlysis.TabPages[1].Text = "Return to Stock (" + ds.Tables[1].Rows.Count + ")";
                    dgvStockReturn.DataSource = ds.Tables[1];
                    SetStockReturnColumnWidth();
                }
                else
                {
                    tabDailyRxAnlysis.TabPages[1].Text = "Return to Stock (0)";
                    dgvStockReturn.DataSource = null;
                }
                // Both tables are empty: both grids are cleared, the user is told, and focus goes
                // back to Generate.
                if (ds.Tables[0].Rows.Count <= 0 && ds.Tables[1].Rows.Count <= 0)
                {
                    tabDailyRxAnlysis.TabPages[0].Text = "Will Call (0)";
                    dgvWillCall.DataSource = null;
                    tabDailyRxAnlysis.TabPages[1].Text = "Return to Stock (0)";
                    dgvStockReturn.DataSource = null;
                    v.MsgBox("Record Not Found..!!");
                    btnGenerate.Focus();
                    btnGenerate.Select();
                }

            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                
                GARLADOR.BLL.Errorlog.WriteError("StockReturn", "GetReportData", ex.Message, ex);
            }
            finally { Cursor.Current = Cursors.Arrow; }

        }
        /// <summary>
        /// Sets the Return to Stock grid to a 6.75 pt font in its current family, with fixed column
        /// widths. Column IDs and Phone are hidden here, while the Will Call layout keeps Phone
        /// visible. A missing column name throws; that error is logged and shown.
        /// </summary>
        private void SetStockReturnColumnWidth()
        {
            try
            {
                GARLADOR.ClsGeneral.DgvSetting(dgvStockReturn, false, "Qty,Ref,PatPaid", "SNo,RxS,DisS");
                dgvStockReturn.DefaultCellStyle.Font = new Font(dgvStockReturn.DefaultCellStyle.Font.FontFamily, 6.75F, FontStyle.Regular);
                // Auto-size must be off, or the fixed widths set below would be recalculated.
                dgvStockReturn.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                dgvStockReturn.Columns["RxID"].Visible = false;
                dgvStockReturn.Columns["PatientID"].Visible = false;
                dgvStockReturn.Columns["Phone"].Visible = false;
                dgvStockReturn.Columns["SNo"].Width = 40;
                dgvStockReturn.Columns["SNo"].HeaderText = "";
                dgvStockReturn.Columns["Rx#"].Width = 68;
                dgvStockReturn.Columns["FillDate"].Width = 70;
                dgvStockReturn.Columns["RxS"].Width = 40;
                dgvStockReturn.Columns["DisS"].Width = 40;
                dgvStockReturn.Columns["Qty"].Width = 40;
                dgvStockReturn.Columns["Ref"].Width = 40;
                dgvStockReturn.Columns["Patient"].Width = 140;
                dgvStockReturn.Columns["Prescriber"].Width = 140;
                dgvStockReturn.Columns["Drug"].Width = 150;
                dgvStockReturn.Columns["Plan"].Width = 70;
                dgvStockReturn.Columns["PatPaid"].Width = 70;
                dgvStockReturn.Columns["DIN"].Width = 80;
                dgvStockReturn.Columns["RPH"].Width = 70;
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("StockReturn", "SetStockReturnColumnWidth", ex.Message, ex);
                v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Same layout as the Return to Stock grid, plus the "Select" tick column. The column lists
        /// passed to DgvSetting include "Select", and the Phone column stays visible for texting.
        /// </summary>
        private void SetWillCallColumnWidth()
        {
            try
            {
                GARLADOR.ClsGeneral.DgvSetting(dgvWillCall, true, "Qty,Ref,PatPaid", "SNo,RxS,DisS,Select");
                dgvWillCall.DefaultCellStyle.Font = new Font(dgvWillCall.DefaultCellStyle.Font.FontFamily, 6.75F, FontStyle.Regular);
                dgvWillCall.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                dgvWillCall.Columns["RxID"].Visible = false;
                dgvWillCall.Columns["PatientID"].Visible = false;
                dgvWillCall.Columns["Phone"].Width = 70;
                dgvWillCall.Columns["SNo"].Width = 40;
                dgvWillCall.Columns["Select"].Width = 40;
                dgvWillCall.Columns["Select"].HeaderText = "";
                dgvWillCall.Columns["SNo"].HeaderText = "";
                dgvWillCall.Columns["Rx#"].Width = 65;
                dgvWillCall.Columns["FillDate"].Width = 70;
                dgvWillCall.Columns["RxS"].Width = 40;
                dgvWillCall.Columns["DisS"].Width = 40;
                dgvWillCall.Columns["Qty"].Width = 40;
                dgvWillCall.Columns["Ref"].Width = 40;
                dgvWillCall.Columns["Patient"].Width = 135;
                dgvWillCall.Columns["Prescriber"].Width = 130;
                dgvWillCall.Columns["Drug"].Width = 170;
                dgvWillCall.Columns["Plan"].Width = 70;
                dgvWillCall.Columns["PatPaid"].Width = 70;
                dgvWillCall.Columns["DIN"].Width = 80;
                dgvWillCall.Columns["RPH"].Width = 70;
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("StockReturn", "SetWillCallColumnWidth", ex.Message, ex);

                v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// After the data loads, focus moves to Cancel.
        /// </summary>
        private void btnGenerate_Click(object sender, EventArgs e)
        {
            GetReportData();

            btnCancel.Focus();
            btnCancel.Select();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Exports only the grid on the selected tab, and only if it has rows; otherwise, or if
        /// that grid is empty, it shows "No Record Found". The success message appears only when
        /// ExportReport returns true, and progressBar1 is handed to it.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (dgvStockReturn.Rows.Count>0 && tabDailyRxAnlysis.SelectedTab.Name=="tabpageStockReturn")
                {
                    if (GARLADOR.ClsGeneral.ExportReport(dgvStockReturn, "Stock Return", progressBar1))
                    {
                        v.MsgBox("Report Exported Successfully..!!");
                    }

                }
                else if (dgvWillCall.Rows.Count > 0 && tabDailyRxAnlysis.SelectedTab.Name == "tabPageWillCall")
                {
                    if (GARLADOR.ClsGeneral.ExportReport(dgvWillCall, "WillCall", progressBar1))
                    {
                        v.MsgBox("Report Exported Successfully..!!");
                    }
                }
                else
                {
                    v.MsgBox("No Record Found..!!");
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("RefillReminderSummary", "btnExport_Click", ex.Message, ex);
                v.MsgBox(ex.ToString());

            }
            finally { Cursor.Current = Cursors.Arrow; }


        }
        #region Button Colors Change

        /// <summary>
        /// Keyboard focus reuses the hover handlers, so tabbing to a button highlights it the same
        /// way the mouse does.
        /// </summary>
        private void btnGenReport_Enter(object sender, EventArgs e)
        {
            btnGenReport_MouseEnter(sender, e);
        }

        private void btnGenReport_Leave(object sender, EventArgs e)
        {
            btnGenReport_MouseLeave(sender, e);
        }

        private void btnGenReport_MouseEnter(object sender, EventArgs e)
        {
            GARLADOR.ClsGeneral.MouseHoverSelect((Button)sender);
        }

        /// <summary>
        /// Restores the button's normal look, passing its current Enabled state so a disabled
        /// button keeps its disabled style.
        /// </summary>
        private void btnGenReport_MouseLeave(object sender, EventArgs e)
        {
            GARLADOR.ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        #endregion Button Colors Change

        #region Printreport

        /// <summary>
        /// Opens a column picker for the selected tab's grid, with at most 8 columns, and prints
        /// the chosen columns. If the user picks none, the method returns before the refresh at the
        /// end. Otherwise GetReportData rebinds fresh tables to the grids, even when there was
        /// nothing to print.
        /// </summary>
        private void btnPrintSummary_Click(object sender, EventArgs e)
        {
            if (dgvStockReturn.Rows.Count>0 && tabDailyRxAnlysis.SelectedTab.Name=="tabpageStockReturn")
            {
                GARLADOR.PrintSelectPopup obj = new GARLADOR.PrintSelectPopup();
                obj.originalGRDView = dgvStockReturn;
                GARLADOR.ClsGeneral.MDIFormSetting(obj);
                obj.maxcolallowed = 8;
                obj.txtSNo.Focus();
                GARLADOR.ClsGeneral.BackGroundPopup(obj);
                if (obj.selectedcolumns == "") { return; }
                try
                {
                    PrintStockReturn(obj.selectedcolumns);
                }
                catch (Exception ex)
                {
                    v.MsgBox(ex.Message);
                }
            }
            else if (dgvWillCall.Rows.Count > 0 && tabDailyRxAnlysis.SelectedTab.Name == "tabPageWillCall")
            {
                GARLADOR.PrintSelectPopup obj = new GARLADOR.PrintSelectPopup();
                obj.originalGRDView = dgvWillCall;
                GARLADOR.ClsGeneral.MDIFormSetting(obj);
                obj.maxcolallowed = 8;
                obj.txtSNo.Focus();
                GARLADOR.ClsGeneral.BackGroundPopup(obj);
                if (obj.selectedcolumns == "") { return; }

                try
                {
                    PrintWillCall(obj.selectedcolumns);
                }
                catch (Exception ex)
                {
                    v.MsgBox(ex.Message);
                }
            }
            else
            {
                v.MsgBox("No Record Found");
            }
            GetReportData();
        }
        /// <summary>
        /// Hides each visible column whose name is not found in visiblecolumns, then prepares
        /// printDocument1 and shows an 850x600 preview at 100% zoom. The test is a substring check
        /// on the comma list. Example: with "Rx#,Patient,Drug", the column "Plan" is hidden and
        /// "Plan," is added to AllVisibleColumns.
        /// </summary>
        private void PrintStockReturn(string visiblecolumns)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;


                AllVisibleColumns = "";
                foreach (DataGridViewColumn column in dgvStockReturn.Columns)
                {
                    if (dgvStockReturn.Columns[column.Name].Visible)
                    {
                        if (!visiblecolumns.Contains(column.Name))
                        {
                            dgvStockReturn.Columns[column.Name].Visible = false;
                            AllVisibleColumns += column.Name + ",";
                        }
                    }
                }
                // DgvPrinting must prepare the grid printer before the preview opens, because the
                // preview fires printDocument_PrintPage, which draws through
                // MyDataGridViewPrinter.
                GARLADOR.ClsGeneral.DgvPrinting(dgvStockReturn, this.printDocument1, "Stock Report", "", "");
                GARLADOR.ClsGeneral.BackGroundPopup(new PrintPreviewDialog
                {
                    Document = this.printDocument1,
                    Width = 850,
                    Height = 600,
                    PrintPreviewControl = { Zoom = 1d }
                });
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("DailyRxAnalysis", "PrintReport", ex.Message, ex);
            }
        }

        /// <summary>
        /// Draws a page of the grid that PrintStockReturn or PrintWillCall set up for printing, for
        /// the preview and the printer, and asks for the next page while rows remain.
        /// </summary>
        private void printDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                // When DrawDataGridView returns true, HasMorePages is set so the preview or
                // printer asks for another page; otherwise printing ends after this page.
                if (GARLADOR.ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics))
                    e.HasMorePages = true;
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("StockReturn", "printDocument_PrintPage", ex.Message, ex);
            }
        }

        /// <summary>
        /// Names of the columns hidden by the last print call, each followed by a comma; it is
        /// reset at the start of every print.
        /// </summary>
        string AllVisibleColumns = "";
        /// <summary>
        /// Same steps as PrintStockReturn, applied to the Will Call grid and using printDocument2
        /// with the title "Will Call Report".
        /// </summary>
        private void PrintWillCall(string visiblecolumns)
        {
            try
            {
                AllVisibleColumns = "";
                foreach (DataGridViewColumn column in dgvWillCall.Columns)
                {
                    if (dgvWillCall.Columns[column.Name].Visible)
                    {
                        if (!visiblecolumns.Contains(column.Name))
                        {
                            dgvWillCall.Columns[column.Name].Visible = false;
                            AllVisibleColumns += column.Name + ",";
                        }
                    }
                }
                GARLADOR.ClsGeneral.DgvPrinting(dgvWillCall, this.printDocument2, "Will Call Report", "", "");
                GARLADOR.ClsGeneral.BackGroundPopup(new PrintPreviewDialog
                {
                    Document = this.printDocument2,
                    Width = 850,
                    Height = 600,
                    PrintPreviewControl = { Zoom = 1d }
                });
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("DailyRxAnalysis", "PrintReport", ex.Message, ex);
            }
        }
        #endregion Printreport

        /// <summary>
        /// Stops with a message when GlobalVariables.SMSFacility is false, so no rows are gathered
        /// or sent.
        /// </summary>
        private void btnSendSmS_Click(object sender, EventArgs e)
        {
            try
            {
                if (!GlobalVariables.SMSFacility)
                {
                    v.MsgBox("Send text setting is missing..!!");
                    return;
                }
                SendTextMsg();
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("StockReturn", "btnSendSmS_Click", ex.Message, ex);
            }
        }

        /// <summary>
        /// Copies each ticked Will Call row that has a non-empty Phone into a table, then hands it
        /// to sendSMS. Column order matters: sendSMS reads the Rx number by position as column 0.
        /// Rows that are not ticked, or have no phone, are left out without notice.
        /// </summary>
        public void SendTextMsg()
        {
            try
            {
                DataTable dt = new DataTable();
                dt.Columns.Add("Rx", typeof(string));
                dt.Columns.Add("Patient", typeof(string));
                dt.Columns.Add("Phone", typeof(string));
                dt.Columns.Add("PatientID", typeof(string));
                foreach (DataGridViewRow dr in dgvWillCall.Rows)
                {
                    // Convert.ToBoolean gives false for a null cell, so rows never clicked count
                    // as not ticked.
                    if (Convert.ToBoolean(dr.Cells["select"].Value))
                    {
                        if (dr.Cells["Phone"].Value.ToString() != "")
                        {
                            DataRow drSMS = dt.NewRow();
                            drSMS["Rx"] = dr.Cells["Rx#"].Value;
                            drSMS["Patient"] = dr.Cells["Patient"].Value;
                            drSMS["Phone"] = dr.Cells["Phone"].Value;
                            drSMS["PatientID"] = dr.Cells["PatientID"].Value;
                            dt.Rows.Add(drSMS);
                        }
                    }
                }
                sendSMS(dt);
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("StockReturn", "SendTextMsg", ex.Message, ex);
            }
        }
        /// <summary>
        /// Sends one text per patient. The table is sorted by patient ID, and the first row's
        /// patient is taken each time until the table is empty. Example: (101, P7), (102, P7),
        /// (103, P9) gives "101,102," for patient 7, then "103," for patient 9. An empty table
        /// sends nothing.
        /// </summary>
        private void sendSMS(DataTable dt)
        {
            try
            {
                if (dt.Rows.Count > 0)
                {
                    DataView dv = dt.DefaultView;
                    dv.Sort = "Patientid asc";
                    // ToTable copies the sorted view, so rows are removed from the copy and not
                    // from the caller's table.
                    dt = dv.ToTable();
                    while (dt.Rows.Count != 0)
                    {
                        string PatientID = dt.Rows[0]["patientid"].ToString().Trim();
                        // A blank patient ID cannot be grouped, so that row is dropped; the loop
                        // still shrinks the table.
                        if (PatientID == "")
                        {
                            dt.Rows.RemoveAt(0);
                            dt.AcceptChanges();
                        }
                        else
                        {
                            // Picks up every row for this patient. The phone number comes from the
                            // first of them, and each row is removed so the while loop moves on to
                            // the next patient.
                            DataRow[] dRow = dt.Select("patientid=" + PatientID);
                            string Phone = dRow[0]["Phone"].ToString().Trim();
                            string RxList = "";
                            foreach (DataRow dr in dRow)
                            {
                                RxList += dr[0].ToString() + ",";
                                dt.Rows.Remove(dr);
                                dt.AcceptChanges();
                            }
                            // A failed or declined send for one patient only returns from
                            // SendSMSToPatient, so the loop goes on to the remaining patients.
                            SendSMSToPatient(RxList, Phone.Replace("-", ""), PatientID);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("StockReturn", "sendSMS", ex.Message, ex);
            }
        }
        /// <summary>
        /// Reads the text settings from the first RX_Miscellaneous row; if there is none, nothing
        /// is sent and nothing is shown. Builds the message, checks Rx_SMS for an earlier will-call
        /// text (MessageType 2) to this patient, and sends through ClsGeneral.sendSMS with that
        /// same type 2.
        /// </summary>
        private void SendSMSToPatient(string RxList, string Phone, string PatientID)
        {
            try
            {

                DataTable dt = GARLADOR.BLL.DB.GetData("select top 1 SMSUserID,Password,MsgType,SMSURL,StampToSend from RX_Miscellaneous");
                if (dt.Rows.Count > 0)
                {
                    System.Text.StringBuilder strMsg = new System.Text.StringBuilder();

                    // Drops the trailing comma: "101,102," becomes "101,102". An RxList with no
                    // comma would make LastIndexOf return -1 and Substring throw, which the catch
                    // reports.
                    RxList = RxList.Substring(0, RxList.LastIndexOf(','));
                    string[] Rxarray = RxList.Split(',');
                    // Up to two numbers are listed by name; three or more are replaced by their
                    // count. For example, "101,102,103" is sent as "( 3 )".
                    if (Rxarray.Length > 2)
                    {
                        RxList = Rxarray.Length.ToString();
                        strMsg.Append("Dear Patient  Your Total RX ( " + RxList + " ) is ready to be picked up. Call your Pharmacy today. Thank you ( " + GlobalData.GlobalVariables.PharmacyName + " ) ");
                    }
                    else
                    {
                        strMsg.Append("Dear Patient  Your RX No " + RxList + " is ready to be picked up. Call your Pharmacy today. Thank you ( " + GlobalData.GlobalVariables.PharmacyName + " ) ");
                    }
                    // Passed by ref to ClsGeneral.sendSMS, and its text is added to the failure
                    // message.
                    string counter = "";

                    DataTable dtDup = GARLADOR.BLL.DB.GetData("select s.RecordID,p.PName from Rx_SMS s left join rx_patient p on s.PatientID=p.RecordID where s.patientID='" + PatientID.Replace("'", "''") + "' and s.MessageType=2");
                    // An earlier will-call text exists for this patient: the name from the first
                    // match is shown, and the message is sent again only if the user answers Yes.
                    if (dtDup.Rows.Count > 0)
                    {
                        if (GARLADOR.Validation.v.MsgBoxWarningYesNo("Will Call SMS already sent to ' " + dtDup.Rows[0]["PName"].ToString() + " ' \r\n\r\nWould you like to send it again..??") == DialogResult.Yes)
                        {
                            // The stored password is passed through DecodePassword before use, and
                            // dashes are stripped from the phone number.
                            if (GARLADOR.ClsGeneral.sendSMS(dt.Rows[0]["SMSUserID"].ToString(), GARLADOR.ClsGeneral.DecodePassword(dt.Rows[0]["Password"].ToString()), dt.Rows[0]["MsgType"].ToString(), dt.Rows[0]["SMSURL"].ToString(), dt.Rows[0]["StampToSend"].ToString(), Phone.Replace("-", ""), strMsg.ToString(), "", 2, PatientID, ref counter))
                            {
                                v.MsgBox("Text msg sent successfully..!!");
                            }
                            else
                            {
                                GARLADOR.Validation.v.MsgBox("Text Message sent failed..!!" + "\r\n" + counter);
                                return;
                            }
                        }
                    }
                    else
                    {
                        if (GARLADOR.ClsGeneral.sendSMS(dt.Rows[0]["SMSUserID"].ToString(), GARLADOR.ClsGeneral.DecodePassword(dt.Rows[0]["Password"].ToString()), dt.Rows[0]["MsgType"].ToString(), dt.Rows[0]["SMSURL"].ToString(), dt.Rows[0]["StampToSend"].ToString(), Phone.Replace("-", ""), strMsg.ToString(), "", 2, PatientID, ref counter))
                        {
                            v.MsgBox("Text msg sent successfully..!!");
                        }
                        else
                        {
                            GARLADOR.Validation.v.MsgBox("Text Message sent failed..!!" + "\r\n" + counter);
                            return;
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("StockReturn", "SendSMSToPatient", ex.Message, ex);
            }
        }

        /// <summary>
        /// A click on any cell of a data row flips that row's Select tick; header clicks, where the
        /// index is -1, are ignored. The selection colour of the Select and SNo cells marks the new
        /// state, for example GridSNoColor when ticked.
        /// </summary>
        private void dgvWillCall_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex > -1 && e.RowIndex > -1)
                {
                    dgvWillCall.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvWillCall.Rows[e.RowIndex].Cells["select"].Value);
                    if (Convert.ToBoolean(dgvWillCall.Rows[e.RowIndex].Cells["select"].Value))
                    {
                        dgvWillCall.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoColor;
                        dgvWillCall.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoColor;
                    }
                    else
                    {
                        dgvWillCall.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                        dgvWillCall.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                    }
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Any exception thrown while applying the sort setting is caught and dropped, so a header
        /// click never shows an error.
        /// </summary>
        private void dgvWillCall_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                GARLADOR.ClsGeneral.DgvSortingSetting(dgvWillCall);
            }
            catch
            {

            }
        }

        /// <summary>
        /// Same as the Will Call header handler, for the Return to Stock grid.
        /// </summary>
        private void dgvStockReturn_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                GARLADOR.ClsGeneral.DgvSortingSetting(dgvStockReturn);
            }
            catch
            {

            }
        }
    }
}
