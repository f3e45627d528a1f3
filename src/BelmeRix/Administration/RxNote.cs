/*
 * Shows the notes saved on the program's current date in a grid and lets the user add or update
 * one note per Rx per day, delete checked notes, and export or email the grid. The caller may set
 * RxID before the form loads. Load fills the grid first and then the Rx detail boxes. Clicking a
 * row checks it and makes its Rx the current one, and Add Note saves against that RxID. After a
 * save or delete, the inputs and RxID are cleared and the grid is reloaded, so each save needs a
 * fresh row click or caller value.
 */
using System;
using System.Data;
using System.Windows.Forms;
using static GARLADOR.Validation;
using GARLADOR.BLL;
namespace BelmeRix.Administration
{
    public partial class RxNote : Form
    {
        /// <summary>
        /// Current Rx. If it is blank or not numeric, no Rx is chosen: Load focuses Cancel,
        /// GetRxDetail leaves the boxes empty, and Add Note refuses. Row clicks replace it, and
        /// saves and deletes clear it.
        /// </summary>
        public string RxID = "";
        public RxNote()
        {
            this.Tag = true;
            InitializeComponent();
        }
        #region "Form Events"
        private void RxNote_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The order matters. GetReportData always ends by focusing Cancel, so the focus
                // choice made below is the one that stays.
                GetReportData();
                GetRxDetail(RxID.Trim());
                // A numeric RxID means an Rx was loaded, so the cursor goes straight into the note
                // box, ready for typing.
                if (GARLADOR.ClsGeneral.IsNumeric(RxID.Trim()))
                {
                    txtNote.Focus();
                    txtNote.SelectAll();
                }
                else
                {
                    btnCancel.Focus();
                    btnCancel.Select();
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("RxNote", "RxNote_Load", ex.Message, ex);
                btnCancel.Focus(); btnCancel.Select();
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region "Methods"
        private void GetReportData()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // SNo numbers the rows newest first by recordid, so the highest recordid is row 1.
                // The left join keeps notes that have no matching view row; those show an empty
                // Rx#, patient and drug. createddate is turned into style 101 text and back to a
                // datetime, which drops the time of day. It is then compared with
                // GlobalVariables.CurrentDate at midnight. GetRxDetail and btnAddNote compare
                // against the server's getdate() instead.
                DataTable dt = DB.GetData("select row_number() over(order by rn.recordid desc) as 'SNo',rn.Recordid,rn.RxID,rv.Rxprintid,rv.[Patient Name] Patient,rv.Drug_Name Drug,rn.Remark, rn.Credential,convert(varchar(20),rn.createddate,101) Date from Rx_RxNotes rn left outer join rxv_process_new rv on rv.rxid=rn.rxid where convert(datetime,convert(varchar(20),rn.createddate,101))=convert(datetime,'" + GlobalData.GlobalVariables.CurrentDate.ToString("MM/dd/yyyy") + "')");
                if (dt.Rows.Count > 0)
                {
                    dgvList.DataSource = dt;
                    // The query returns no Select column, yet the lines below use one, so these
                    // lines depend on that column being present after this call.
                    GARLADOR.ClsGeneral.DgvSetting(dgvList, true, "", "SNo");
                    dgvList.Columns["Select"].HeaderText = "";
                    dgvList.Columns["Select"].Width = 20;
                    dgvList.Columns["SNo"].HeaderText = "";
                    dgvList.Columns["SNo"].Width = 35;
                    // These columns are hidden but kept, because Delete reads RecordID and a row
                    // click reads RxID from them.
                    dgvList.Columns["Recordid"].Visible = false;
                    dgvList.Columns["RxID"].Visible = false;
                    dgvList.Columns["Rxprintid"].Width = 70;
                    dgvList.Columns["Rxprintid"].HeaderText = "Rx#";
                    dgvList.Columns["Patient"].Width = 120;
                    dgvList.Columns["Drug"].Width = 150;
                    dgvList.Columns["Credential"].Width = 120;
                    dgvList.Columns["Credential"].HeaderText = "User";
                    dgvList.Columns["Date"].Width = 70;
                }
                else
                {
                    dgvList.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("RxNote", "GetReportData", ex.Message, ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
                // This runs even on success, so any other focus must be set by the caller
                // afterwards.
                btnCancel.Focus(); btnCancel.Select();
            }
        }
        private void GetRxDetail(string RxID)
        {
            try
            {
                // The header boxes are cleared before the numeric check, so a bad id or a missing
                // view row leaves them blank instead of showing the previous Rx. txtNote and
                // txtCredential are not cleared here.
                txtRx.Text = "";
                txtPatient.Text = "";
                txtDrug.Text = "";
                if (!GARLADOR.ClsGeneral.IsNumeric(RxID.Trim())) return;
                Cursor.Current = Cursors.WaitCursor;
                DataTable dt = DB.GetData("select Rxprintid,[Patient Name] Patient,Drug_Name Drug from rxv_process_new where rxid=" + RxID.Trim());
                if (dt.Rows.Count > 0)
                {
                    txtRx.Text = "Rx# " + dt.Rows[0]["Rxprintid"].ToString().Trim();
                    txtPatient.Text = "Patient : " + dt.Rows[0]["Patient"].ToString().Trim();
                    txtDrug.Text = "Drug : " + dt.Rows[0]["Drug"].ToString().Trim();
                    // Looks up today's note for this Rx by comparing the day of CreatedDate with
                    // the day of the server clock. Only the first row returned is used.
                    DataTable dt1 = DB.GetData("select * from Rx_RxNotes where RxID='" + RxID + "' and convert(datetime,convert(varchar(20),CreatedDate,101))=convert(datetime,convert(varchar(20),getdate(),101))");
                    if (dt1.Rows.Count > 0)
                    {
                        txtNote.Text = dt1.Rows[0]["Remark"].ToString().ToUpper().Trim();
                        // The credential box is cleared so the user must type it again; a save
                        // appends the new credential to the stored ones.
                        txtCredential.Text = "";
                    }
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("RxNote", "GetRxDetail", ex.Message, ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion

        private void btnAddNote_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The checks run in this order: Rx, then credential, then note. The first one that
                // fails shows its message, focuses its control and stops.
                if (!GARLADOR.ClsGeneral.IsNumeric(RxID.Trim()))
                {
                    v.MsgBox("Invalid Rx#."); btnAddNote.Focus(); btnAddNote.Select();
                    return;
                }
                if (txtCredential.Text.Trim() == "")
                {
                    v.MsgBox("Invalid User Credential."); txtCredential.Focus(); txtCredential.SelectAll();
                    return;
                }
                if (txtNote.Text.Trim() == "")
                {
                    v.MsgBox("Invalid Notes."); txtNote.Focus(); txtNote.SelectAll();
                    return;
                }
                // This uses the same per-day lookup as GetRxDetail. No row means insert; otherwise
                // the first row is updated, which keeps one note per Rx per day.
                DataTable dt = DB.GetData("select * from Rx_RxNotes where RxID='" + RxID + "' and convert(datetime,convert(varchar(20),CreatedDate,101))=convert(datetime,convert(varchar(20),getdate(),101))");
                if (!(dt.Rows.Count > 0))
                {
                    // Apostrophes are removed, and the text is trimmed and uppercased before it
                    // goes into the statement, so "o'neil" is stored as "ONEIL". RPH_RecordID
                    // fills both CreatedBy and ModifiedBy.
                    DB.GetData("insert into Rx_RxNotes(RxID,Remark,Credential,CreatedBy,ModifiedBy,CreatedDate,ModifiedDate)  values('" + RxID + "','" + txtNote.Text.Replace("'", "").ToUpper().Trim() + "','" + txtCredential.Text.Replace("'", "").ToUpper().Trim() + "','" + GlobalData.GlobalVariables.RPH_RecordID + "','" + GlobalData.GlobalVariables.RPH_RecordID + "',getdate(),getdate())");
                }
                else
                {
                    // The remark is replaced, but credentials accumulate. For example, if the
                    // stored value is "AB" and the user types "cd", the saved value is "AB - CD".
                    // If the stored value is empty, just "CD" is saved.
                    string Credential = txtCredential.Text.Trim();
                    if (dt.Rows[0]["Credential"].ToString().Trim() != "")
                        Credential = dt.Rows[0]["Credential"].ToString().Trim() + " - " + Credential;
                    DB.GetData("update Rx_RxNotes set Remark='" + txtNote.Text.Replace("'", "").ToUpper().Trim() + "',Credential='" + Credential.Replace("'", "").Trim().ToUpper() + "',ModifiedDate=getdate(),ModifiedBy='" + GlobalData.GlobalVariables.RPH_RecordID + "'  where RecordID='" + dt.Rows[0]["RecordID"].ToString().Trim() + "'");
                }
                // Everything is reset, including RxID, so pressing Add again fails the Rx check
                // until another row is clicked.
                txtRx.Text = "";
                txtPatient.Text = "";
                txtDrug.Text = "";
                txtNote.Text = "";
                txtCredential.Text = "";
                RxID = "";
                GetReportData();
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("RxNote", "btnAddNote_Click", ex.Message, ex);
                btnAddNote.Focus(); btnAddNote.Select();
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        #region "Buttons Mouse Events"
        /// <summary>
        /// Keyboard focus changes go to the same handlers as the mouse, so tabbing onto a button
        /// looks the same as hovering over it.
        /// </summary>
        private void btnPrintLog_Enter(object sender, EventArgs e)
        {
            btnPrintLog_MouseEnter(sender, e);
        }
        private void btnPrintLog_Leave(object sender, EventArgs e)
        {
            btnPrintLog_MouseLeave(sender, e);
        }
        private void btnPrintLog_MouseEnter(object sender, EventArgs e)
        {
            GARLADOR.ClsGeneral.MouseHoverSelect((Button)sender);
        }
        private void btnPrintLog_MouseLeave(object sender, EventArgs e)
        {
            // Passes the button together with its current Enabled value, so a disabled button
            // keeps its disabled look after the pointer leaves.
            GARLADOR.ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }
         #endregion

        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Clicks on the column header or the row header give an index of -1 and are
                // ignored.
                if (e.ColumnIndex > -1 && e.RowIndex > -1)
                {
                    // Toggles the check box. Convert.ToBoolean turns a null cell into false, so
                    // the first click checks the row. Only checking loads the detail. Unchecking
                    // leaves RxID and the boxes unchanged, and with several rows checked, RxID
                    // follows the last one checked.
                    dgvList.Rows[e.RowIndex].Cells["Select"].Value = !Convert.ToBoolean(dgvList.Rows[e.RowIndex].Cells["Select"].Value);
                    if (Convert.ToBoolean(dgvList.Rows[e.RowIndex].Cells["Select"].Value))
                    {
                        RxID = dgvList.Rows[e.RowIndex].Cells["RxID"].Value.ToString().Trim();
                        GetRxDetail(RxID.Trim());
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors here are only logged; the user sees no message.
                Errorlog.WriteError("RxNote", "dgvList_CellClick", ex.Message, ex);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                bool refresh = false;
                // Deletes every checked row by its RecordID, not just the Rx shown in the boxes.
                // The empty inner catch skips a row that fails and goes on with the rest.
                foreach (DataGridViewRow row in dgvList.Rows)
                {
                    try
                    {
                        if (Convert.ToBoolean(row.Cells["Select"].Value))
                        {
                            DB.GetData("delete from Rx_RxNotes where RecordID='" + row.Cells["RecordID"].Value.ToString().Trim() + "'");
                            refresh = true;
                        }
                    }
                    catch
                    {
                    }
                }
                // The reset and reload happen only if at least one delete call returned without an
                // exception.
                if (refresh)
                {
                    txtRx.Text = "";
                    txtPatient.Text = "";
                    txtDrug.Text = "";
                    txtNote.Text = "";
                    txtCredential.Text = "";
                    RxID = "";
                    GetReportData();
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("RxNote", "btnDelete_Click", ex.Message, ex);
            }
        }

        private void btnEmail_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                string path = GARLADOR.ClsGeneral.LocalPath("C:\\GARLADORExcel");
                if (!System.IO.Directory.Exists(path))
                {
                    try
                    {
                        // Creates the export folder if it is missing. A failure is passed on to
                        // the outer catch, which shows and logs it.
                        System.IO.Directory.CreateDirectory(path);
                    }
                    catch (Exception ex) { throw ex; }
                }
                // The name changes only once per second, because the stamp uses hh (12-hour) with
                // seconds. If a file with that name exists, the loop keeps rebuilding the name
                // until the clock reaches a second whose name is free.
                string FileName = "Rx_Note_" + DateTime.Now.ToString("MM_dd_yyyy_hh_mm_ss") + ".csv";
                while (true)
                {
                    if (System.IO.File.Exists(path + "\\" + FileName))
                    {
                        FileName = "Rx_Note_" + DateTime.Now.ToString("MM_dd_yyyy_hh_mm_ss") + ".csv";
                    }
                    else break;
                }
                string FilePath = path + "\\" + FileName;
                if (dgvList.Rows.Count > 0)
                {
                    // The popup opens only if the file exists after the export. If it was not
                    // written, nothing further is shown.
                    GARLADOR.ClsGeneral.ExportReportAtDir(dgvList, FileName,path, progressBar1);
                    if (System.IO.File.Exists(FilePath))
                    {
                        SelectEmailPopUp popup = new SelectEmailPopUp();
                        GARLADOR.ClsGeneral.MDIFormSetting(popup);
                        // The popup gets both the full path and the bare file name of the new
                        // file.
                        popup.FilePath = FilePath.Trim();
                        popup.FileName = FileName;
                        popup.txtEmail1.Focus();
                        GARLADOR.ClsGeneral.BackGroundPopup(popup);
                    }
                }
                else
                {
                    v.MsgBox("Record Not Found....");
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("RxNote", "btnExport_Click", ex.Message, ex);
            }
            finally { Cursor.Current = Cursors.Default; }
        }
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (dgvList.Rows.Count > 0)
                {
                    // Unlike Email, no folder or file name is built here; only the base name
                    // "Rx_Note" is passed.
                    GARLADOR.ClsGeneral.ExportReport(dgvList, "Rx_Note", progressBar1);
                }
                else
                {
                    v.MsgBox("Record Not Found....");
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("RxNote", "btnExport_Click", ex.Message, ex);
            }
            finally { Cursor.Current = Cursors.Default; }
        }

        private void txtNote_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (character 13) moves focus from the note to the credential, and from there to
            // Add Note, so a note can be entered without the mouse.
            if (e.KeyChar == Convert.ToChar(13))
            {
                txtCredential.Focus(); txtCredential.SelectAll();
            }
        }

        private void txtCredential_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(13))
            {
                btnAddNote.Focus(); btnAddNote.Select();
            }
        }

    }
}
