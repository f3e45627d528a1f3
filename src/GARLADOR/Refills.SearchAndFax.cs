/*
 * Handles the search boxes, grid tooltips and refill-request fax or print work of the Refills
 * form. Pressing Enter in the serial-number box resolves a typed or checked grid row and then
 * edits it or offers edit or refill through ProfilePopUp; Enter in the history box opens the
 * refill view for one row. Fax output starts at FaxPrint: checked record ids load through
 * Rxp_ReportMultiDrugPatientProfile, the Rx_ProfileOption popup picks an action, and RefillActions
 * passes the rows to GetMultyReport. GetMultyReport sends control class 1 to 3 rows to
 * GetFaxReport as grouped pages and every other row to GetControlledSubstanceReport and PrintSheet
 * one at a time. The form fields PrinterName, crReportDocument, notice and confidential carry
 * state between these calls, and the print dialog appears only while PrinterName is empty.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.Collections.Generic;



namespace GARLADOR
{
    public partial class Refills : System.Windows.Forms.Form
    {



        #region Search
        /// <summary>
        /// Enter handler for the serial-number box. It works in two presses: the first press
        /// validates the entry and stores it in PreviousSNo, and a press whose text equals
        /// PreviousSNo runs the action. For example, typing 7 with PreviousSNo empty only validates
        /// and stores "7"; a second Enter on "7" then opens edit or the popup. When the serial
        /// comes from the checked rows, PreviousSNo is set at the same time, so a single Enter acts
        /// at once.
        /// </summary>
        private void txtSNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is the carriage return that the Enter key produces; all other keys pass
            // through untouched.
            if (e.KeyChar == Convert.ToChar(13))
            {
                // Nothing is searched while the grid is empty or hidden, though the colour refresh
                // at the end still runs.
                if (dgvPatient.Rows.Count > 0 && dgvPatient.Visible == true)
                {
                    if (txtSNo.Text == "")
                    {
                        selectedRecord = "";
                        // With nothing typed, the box is filled from the grid's checked rows. The
                        // value is later split on commas, so it can name several rows at once.
                        selectedRecord = ClsGeneral.GetCheckedDetail(dgvPatient, "select", "sno");
                        selectedRecord2 = "";

                        // The box is empty and selectedRecord2 has just been cleared here, so this
                        // test comes down to whether any row was checked.
                        if (txtSNo.Text.Trim() == "" && selectedRecord == "" && selectedRecord2 == "")
                        {
                            Validation.v.MsgBox("No Record Selected..!!");
                            txtSNo.Focus(); txtSNo.Select();
                            return;
                        }

                        if (selectedRecord != "")
                        {
                            txtSNo.Text = selectedRecord;
                            PreviousSNo = txtSNo.Text;
                        }
                    }

                    ClsGeneral.MaxRowCount = dgvPatient.Rows.Count;
                    // Only a search that succeeds can go on to the edit or refill step; a failed
                    // one just refocuses the box.
                    if (ClsGeneral.MultipleSearchSN0(txtSNo, dgvPatient))
                    {
                        if (PreviousSNo == txtSNo.Text.Trim())
                        {

                            //common part for multiple search
                            string timestmap = txtSNo.Text;
                            string[] rid;
                            // A trailing comma is removed before splitting, so "5,7," becomes
                            // {"5","7"}. Only a single serial is checked against the RxS column.
                            rid = timestmap.TrimEnd(',').Split(',');
                            if (rid.Length == 1)
                            {
                                foreach (DataGridViewRow dr in dgvPatient.Rows)
                                {
                                    if (rid[0] == dr.Cells["SNo"].Value.ToString())
                                    {
                                        // A single row whose RxS is "H" skips the popup and goes
                                        // straight to edit.
                                        if ("H" == dr.Cells["RxS"].Value.ToString())
                                        {
                                            getEnteronEdit(); return;
                                        }
                                    }
                                }

                            }
                            objProfilePopUp = new ProfilePopUp();
                            ClsGeneral.MDIFormSetting(objProfilePopUp);

                            // SNo is read once BackGroundPopup returns: "1" opens edit, "2" runs
                            // the refill button handler, and any other value falls through to
                            // refocus the box.
                            ClsGeneral.BackGroundPopup(objProfilePopUp);
                            if (objProfilePopUp.SNo != "")
                            {
                                if (objProfilePopUp.SNo == "1")
                                { getEnteronEdit(); return; }
                                else if (objProfilePopUp.SNo == "2")
                                { BtnRefill_Click_1(BtnRefill, new EventArgs()); return; }
                            }
                        }
                       
                        txtSNo.Focus(); txtSNo.SelectAll();
                    }
                    // Storing the trimmed text here is what lets the next Enter on the same value
                    // take the action branch.
                    PreviousSNo = txtSNo.Text.Trim();
                    txtSNo.Focus(); txtSNo.SelectAll();

                }
                DgvSNoChangeColor("find");
            }
        }
        private void getEnteronEdit()
        {
            btnEdit_Click_1(btnEdit, new EventArgs());
        }

        /// <summary>
        /// Enter handler for the history box. It takes the typed serial, or the checked rows when
        /// the box is empty, and opens the refill display for the matching grid row.
        /// </summary>
        private void txtViewHis_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(13))
            {
                // Inside this branch KeyChar is always the carriage return, which is a control
                // character, so e.Handled ends up false.
                e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
                if (txtViewHis.Text == "")
                {
                    selectedRecord = "";
                    selectedRecord = ClsGeneral.GetCheckedDetail(dgvPatient, "select", "sno");
                    selectedRecord2 = "";

                    if (txtViewHis.Text.Trim() == "" && selectedRecord == "" && selectedRecord2 == "")
                    {
                        Validation.v.MsgBox("No Record Selected..!!");
                        txtViewHis.Focus(); txtViewHis.Select();
                        return;
                    }

                    if (selectedRecord != "")
                    { txtViewHis.Text = selectedRecord; }
                }

                //The selected sno has MAR 0 not to refills
                foreach (DataGridViewRow dr in dgvPatient.Rows)
                {
                    // A row matching the serial with MAR equal to "0" ends the handler without a
                    // message. A comma list from several checked rows matches no single SNo, so
                    // the check does not stop it.
                    if (dr.Cells["SNo"].Value.ToString() == txtViewHis.Text.Trim())
                    {
                        if (dr.Cells["MAR"].Value.ToString() == "0")
                        { return; } 
                    }
                }

                // Unlike the serial-number search, the limit here spans all pages. For example, 25
                // rows on screen with TotalPage 4 gives 100.
                ClsGeneral.MaxRowCount = dgvPatient.Rows.Count * TotalPage;

                if (ClsGeneral.Search_SNo(txtViewHis))
                {
                    foreach (DataGridViewRow dr in dgvPatient.Rows)
                    {
                        // Every row whose SNo equals the serial that Search_SNo accepted sets
                        // parentrxid and calls DisplayRefill, so the last match wins if there are
                        // several.
                        if (ClsGeneral.SearchSNo == dr.Cells["SNo"].Value.ToString())
                        {
                            parentrxid = dr.Cells["parentrxid"].Value.ToString();
                            DisplayRefill();

                        }
                    }
                    txtViewHis.Focus(); txtViewHis.SelectAll();
                }
                else
                { txtPName.TextBox1.Focus(); txtPName.TextBox1.SelectAll(); }

            }
        } 
        #endregion

        # region

        #endregion Tooltip
        /// <summary>
        /// Shows the custom tooltip for the Days and Prescriber columns. The first column and the
        /// header row (RowIndex -1) are skipped. Each hover runs a database query. The tooltip is
        /// placed from the hovered cell's rectangle but offset by the size of the grid's current
        /// cell. When there is no current cell, nothing is shown.
        /// </summary>
        private void dgvPatient_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex > 0 && e.RowIndex > -1)
                {
                    cellDisplayRect = new Rectangle();

                    if (dgvPatient.Columns[e.ColumnIndex].Name == "Days")
                    {
                        cell = dgvPatient.CurrentCell;
                        if (cell == null) return;
                        cellDisplayRect = dgvPatient.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                        // The rxid value has its single quotes doubled before it is placed inside
                        // the quoted SQL literal.
                        DataTable dt = GARLADOR.BLL.DB.GetData("select siginfo from rx_process where recordid='" + dgvPatient.Rows[e.RowIndex].Cells["rxid"].Value.ToString().Trim().Replace("'", "''") + "'");
                        if (dt.Rows.Count > 0)
                        {
                            if (dt.Rows[0][0].ToString() != "")
                            {
                                // Non-empty sig text is broken into lines by InsertNewLine before
                                // it is shown; an empty sig shows a fixed NO SIG message instead.
                                tip = ClsGeneral.InsertNewLine(40, dt.Rows[0][0].ToString(), " ", true);
                                toolTip1.Show("SIG INFO \r\n\r\n" + tip + "\r\n", dgvPatient, cellDisplayRect.X + 15 + cell.Size.Width, cellDisplayRect.Y + 10 + cell.Size.Height);
                            }
                            else
                            { toolTip1.Show("SIG INFO \r\n\t\tNO SIG", dgvPatient, cellDisplayRect.X + 10 + cell.Size.Width, cellDisplayRect.Y + 10 + cell.Size.Height); }
                        }
                    }

                    // Both sides are lowered and trimmed, so the column name is matched without
                    // regard to case.
                    if (dgvPatient.Columns[e.ColumnIndex].Name.ToLower().Trim() == "Prescriber".ToLower().Trim())
                    {
                        cell = dgvPatient.CurrentCell;
                        if (cell == null) return;
                        cellDisplayRect = dgvPatient.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                        // The prescriber lookup runs only when SureScriptEnabled is "1". A null
                        // IsSureScript is read as '0', so only an explicit 1 shows the
                        // E-Prescriber tip.
                        if (GlobalData.GlobalVariables.SureScriptEnabled.Trim() == "1")
                        {
                            DataTable dt = GARLADOR.BLL.DB.GetData("select isnull(IsSureScript,'0') as 'IsSureScript' from rx_prescriber where recordid='" + dgvPatient.Rows[e.RowIndex].Cells["prescriberid"].Value.ToString().Trim().Replace("'", "''") + "'");
                            if (dt.Rows.Count > 0)
                            {
                                if (dt.Rows[0]["IsSureScript"].ToString().Trim() == "1")
                                {
                                    toolTip1.Show("E-Prescriber", dgvPatient, cellDisplayRect.X + cell.Size.Width, cellDisplayRect.Y + 10 + cell.Size.Height);
                                }
                            }
                        }
                    }

                    // Turning off the grid's built-in cell tooltips stops them showing alongside
                    // toolTip1.
                    dgvPatient.ShowCellToolTips = false;
                }
            }
            catch (Exception ex)
            {
                // Any failure in the hover logic, including a database error, is shown to the
                // user, and focus returns to the serial box.
                Validation.v.MsgBox(ex.Message);
                txtSNo.Focus(); txtSNo.Select();
            }
        }


        #region :   BUTTON MOUSEENTER  :

        /// <summary>
        /// Each of these four handlers ignores btnEdit. Leave and Enter hand off to the mouse
        /// handlers, so moving focus with the keyboard gives the same highlight as hovering.
        /// </summary>
        private void btnselectall1_Leave(object sender, EventArgs e)
        {
            if (((Button)sender).Name == "btnEdit") return;
            btnselectall1_MouseLeave(sender, e);
        }

        private void btnselectall1_MouseEnter(object sender, EventArgs e)
        {
            if (((Button)sender).Name == "btnEdit") return;
            // Hovering a button also hides any grid tooltip still showing.
            ClsGeneral.MouseHoverSelect((Button)sender);
            toolTip1.Hide(dgvPatient);
        }

        private void btnselectall1_MouseLeave(object sender, EventArgs e)
        {
            if (((Button)sender).Name == "btnEdit") return;
            // On leave, the button's look is reset through EnabledButton using its current Enabled
            // state.
            ClsGeneral.EnabledButton(new Button[] { ((Button)sender) }, ((Button)sender).Enabled);
        }

        private void btnselectall1_Enter(object sender, EventArgs e)
        {
            if (((Button)sender).Name == "btnEdit") return;
            btnselectall1_MouseEnter(sender, e);
        }

        #endregion :   BUTTON MOUSEENTER  :
        #region : INIT :
        private void profile_Enter(object sender, EventArgs e)
        {
            txtPName.TextBox1.Focus();
            txtPName.TextBox1.Select();
        }

        #endregion : INIT :
        private void chkSearchByRxID_CheckedChanged(object sender, EventArgs e)
        {
            // While IscheckedOn is true the handler does nothing, so code can change Checked
            // without switching modes.
            if (IscheckedOn == true) return;
            // Checked switches to Rx-number mode: paging is hidden, the name box loses its patient
            // control type, data is loaded through getdata and ShowControl(false) runs. Unchecked
            // restores patient mode, labels the button Add and resets the grid. Both branches then
            // clear the patient and refocus the name box.
            if (chkSearchByRxID.Checked == true)
            {
                lblPageing.Visible = false;
                txtPName.CtrlType = null;
                lblName.Text = "Rx #";
                btnDelete.Text = "Delete";
                getdata();
                ShowControl(false);
            }
            else
            {
                lblPageing.Visible = true;
                lblPageing.Text = "";
                lblName.Text = "Patient";
                txtPName.CtrlType = "patient";
                btnDelete.Text = "Add";
                ResetGrid(dgvPatient);
            }
            BlankPatient();
            ChangeRstateColor(false);
            txtPName.TextBox1.Focus();
            txtPName.TextBox1.Select();
        }

        #region fax Refills
        /// <summary>
        /// Keeps only the numeric entries of a comma list and joins them with commas again. For
        /// example, "12,ab,7" becomes "12,7". An empty input is returned as is, and a list with no
        /// numeric entries gives "".
        /// </summary>
        private string CorrectIDS(string mystring)
        {
            if (mystring == "") return mystring;
            string newid = "";
            foreach (string id in mystring.Split(','))
            {
                if (ClsGeneral.IsNumeric(id) == false)//skips ids that are not numeric
                {
                    continue;
                }
                newid += id + ",";
            }
            if (newid.Length > 0)
                return newid.Substring(0, (newid.Length) - 1);
            return newid;
        }

        public void FaxPrint()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                DataTable dt = null;
                // EndEdit commits any pending checkbox edit in the grid, so the checked-row read
                // below sees the latest tick.
                dgvPatient.EndEdit();
                selectedRecord = ClsGeneral.GetCheckedDetail(dgvPatient, "select", "recordid");

                // The checked rows' recordid values go to the stored procedure as @RxID, and the
                // rows it returns drive the action popup.
                dt = GARLADOR.BLL.DB.GetData("Rxp_ReportMultiDrugPatientProfile",
                        "@RxID", selectedRecord);
                FaxMultyRefill(dt);
                Cursor.Current = Cursors.Arrow;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("Refills", "GetMultyReport", ex.Message, ex);
                txtSNo.Focus(); txtSNo.Select();
            }
        }
        private void btnFax_Click_1(object sender, EventArgs e)
        {
            FaxPrint();
        }
        /// <summary>
        /// Checks whether the prescriber on one prescription can take an electronic refill request.
        /// A SureScriptEnabled value of "0" shows a message. A non-numeric id returns silently.
        /// </summary>
        private void EPrescriberReport(string RxId, string Notes)
        {
            if (GlobalData.GlobalVariables.SureScriptEnabled.Trim() == "0")
            {
                Validation.v.MsgBox("Invalid Surescripts setting.");
                return;
            }
            long rxNumber;
            if (!long.TryParse(RxId.Trim(), out rxNumber))
            {
                return;
            }
            // Reads the message id and order number from the earliest record (lowest recordid) in
            // the same rxgroupid as this prescription.
            DataTable dtSure = GARLADOR.BLL.DB.GetData("select top 1 isnull(SureScriptMsgID,'') as 'SS_MsgID',isnull(SureScriptOrderNo,'') as 'PrescriberOrderNo' from rx_process where rxgroupid in (select rxgroupid from rx_process where recordid=" + rxNumber + ") order by recordid asc");
             // The eligibility checks read row 0, so a prescription with no matching row raises an
             // error that reaches the caller's catch block.
             DataTable dtCheck = GARLADOR.BLL.DB.GetData("select isnull(Sure_Scripts_SPI,'') as 'SPI',isnull(issurescript,'') as 'issurescript' from rx_prescriber left join rx_process on rx_prescriber.recordid=rx_process.prescriberid where rx_process.recordid=" + rxNumber);
            // A blank SPI, or an issurescript value other than "1", gives the same not-eligible
            // message.
            if (dtCheck.Rows[0]["SPI"].ToString().Trim() == "")
			{
                Validation.v.MsgBox("Prescriber not eligible for surescript,\r\n\r\n since it is not added to Surescript.");
                return;
			}
            else if (dtCheck.Rows[0]["issurescript"].ToString().Trim() == "" || dtCheck.Rows[0]["issurescript"].ToString().Trim() != "1")
            {
                Validation.v.MsgBox("Prescriber not eligible for surescript,\r\n\r\n since it is not added to Surescript.");
                return;
            }

            else
            {
            }
        }

        /// <summary>
        /// Copies a row into dt by column name. Every column of dt must exist in the source row;
        /// otherwise the error is shown, logged, and no row is added.
        /// </summary>
        private void addRow(DataTable dt, DataRow dr)
        {
            try
            {
                DataRow drwNew = dt.NewRow();
                foreach (DataColumn col in dt.Columns)
                {
                    drwNew[col.ColumnName] = dr[col.ColumnName];
                }
                dt.Rows.Add(drwNew);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("PrintMAR", "addRow", ex.Message, ex);
            }
        }
        /// <summary>
        /// Opens Rx_ProfileOption with only the fax group showing, 346 pixels wide, borderless and
        /// centred. Once it returns, its Action, lowered to lower case, is passed to RefillActions.
        /// Nothing happens when the grid has no rows.
        /// </summary>
        public void FaxMultyRefill(DataTable dt)
        {
            if (dgvPatient.Rows.Count > 0)
            {
                objRx_ProfileOption = new Rx_ProfileOption();
                objRx_ProfileOption.grpExpired.Visible = false;
                objRx_ProfileOption.grpFax.Visible = true;
                objRx_ProfileOption.grpNoRefillRemaining.Visible = false;
                objRx_ProfileOption.grpFax.Text = objRx_ProfileOption.grpExpired.Text;
                objRx_ProfileOption.grpFax.Location = new Point(0, 0);
                // grpFax.Text is set twice; this second value is the one shown.
                objRx_ProfileOption.grpFax.Text = "Patient Name : " + txtPName.ToString().Trim().ToUpper();
                objRx_ProfileOption.Width = 346;
                objRx_ProfileOption.grpFax.Visible = true;
                objRx_ProfileOption.StartPosition = FormStartPosition.CenterScreen;
                ClsGeneral.MDIFormSetting(objRx_ProfileOption);
                objRx_ProfileOption.FormBorderStyle = FormBorderStyle.None;
                ClsGeneral.BackGroundPopup(objRx_ProfileOption);
                RefillActions(objRx_ProfileOption.Action.ToLower(), dt);
            }
        }

        /// <summary>
        /// Routes the chosen action. "fax" faxes only, "print" and "teleform" print only, and
        /// "faxprint" does both, each through GetMultyReport with the patient id taken from
        /// txtPName.Tag. The two e-prescribe actions run EPrescriberReport for each row. An empty
        /// action, such as a popup closed without a choice, does nothing.
        /// </summary>
        public void RefillActions(string action, DataTable dt)
        {
            try
            {
                if (action == "")
                { return; }
                if (action == "fax")
                {
                    GetMultyReport(txtPName.Tag.ToString(), dt, true, false);
                }
                else if (action == "print")
                {
                    GetMultyReport(txtPName.Tag.ToString(), dt, false, true);
                }
                else if (action == "faxprint")
                {
                    GetMultyReport(txtPName.Tag.ToString(), dt, true, true);
                }
                else if (action == "teleform")
                {
                    GetMultyReport(txtPName.Tag.ToString(), dt, false, true);
                }
                else if (action == "e-prescribe")
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        EPrescriberReport(dr["RxId"].ToString(), "");
                    }
                }
                else if (action.ToLower() == "E-PrescribeNotes".ToLower())
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        // One notes popup is opened per row, and its ReasonCode goes to
                        // EPrescriberReport as the notes.
                        BelmeRix.PopUp.ResponseRejectedReason objResponseRejectedReason = new BelmeRix.PopUp.ResponseRejectedReason();
                        objResponseRejectedReason.lblRemark.Text = "Add Pharmacy Notes To Prescriber For Refill Request  :";
                        ClsGeneral.MDIFormSetting(objResponseRejectedReason);
                        objResponseRejectedReason.StartPosition = FormStartPosition.CenterScreen;
                        ClsGeneral.BackGroundPopup(objResponseRejectedReason);
                        EPrescriberReport(dr["RxId"].ToString(), objResponseRejectedReason.ReasonCode);
                    }
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("profile", "RefillActions", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Splits the rows by control class. For example, with rows of class 2, 4 and 2, the two
        /// class 2 rows go together to GetFaxReport and the class 4 row gets its own sheet from
        /// GetControlledSubstanceReport.
        /// </summary>
        private void GetMultyReport(string PatientID, DataTable dt, bool IsFax, bool IsPrint)
        {
            try
            {
                DataTable dtColdChain = null;
                // The procedure is called with an empty @RxID to produce the target table for the
                // imported rows. ImportRow copies values into columns of the same name, so this
                // table needs the procedure's columns.
                dtColdChain = GARLADOR.BLL.DB.GetData("Rxp_ReportMultiDrugPatientProfile",
                      "@RxID", "");

                // The array from Select is a separate snapshot, so rows can be removed from dt
                // while it is looped over. Removing them leaves only the other classes for the
                // per-row loop below.
                DataRow[] rowCC = dt.Select("control_class in ('1','2','3')");
                DataRow row;
                if (rowCC.Length > 0)
                {
                    foreach (DataRow rw in rowCC)
                    {
                        row = rw;
                        dtColdChain.ImportRow(row);
                        dt.Rows.Remove(row);
                        dt.AcceptChanges();
                    }
                    if (dtColdChain.Rows.Count > 0)
                    {
                        GetFaxReport(PatientID, dtColdChain, IsFax, IsPrint);
                    }
                }
                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        // Each remaining row is handled on its own by its RxId. The IsPrint and
                        // IsFax arguments follow the order of that method's parameters.
                        GetControlledSubstanceReport(dr["RxId"].ToString(), IsPrint, IsFax);
                    }
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("profile", "GetMultyReport", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Builds refill-request pages grouped first by patient and then by prescriber, with at
        /// most 11 rows per page. Each page is faxed through profile.FaxRx when FaxSetting is on,
        /// otherwise printed as a fallback when no print was asked for. It is printed once more
        /// when IsPrint is set. Afterwards every grid row is unchecked and recoloured.
        /// </summary>
        public void GetFaxReport(string PatientID, DataTable dt, bool IsFax, bool IsPrint)
        {
            try
            {
                DataTable dt1;
                string id = "";

                objMultiReport = new BelmeRix.MultiDrugRefillRequest();
                var objs = new BelmeRix.Profile.ProfileReportDataSet();


                DataTable dtNew = null;

                // dtNew and dt1 come from the same procedure with an empty id and are cleared
                // before each use. They serve as holding tables for one prescriber's rows and one
                // patient's rows.
                dtNew = GARLADOR.BLL.DB.GetData("Rxp_ReportMultiDrugPatientProfile",
                       "@RxID", "");
                dt1 = GARLADOR.BLL.DB.GetData("Rxp_ReportMultiDrugPatientProfile",
                        "@RxID", "");
                crReportDocument = new ReportDocument();
                objReportview.Rpt.ReportSource = objMultiReport;
                string ReportPath = "MultiDrugRefillRequest.rpt";
                // The report file is loaded by a relative path, so it is resolved against the
                // process's working directory.
                crReportDocument.Load(ReportPath);



                dt.DefaultView.Sort = "patientid";
                // ToTable returns a sorted copy, so the row removals below change only this copy
                // and leave the caller's table alone.
                dt = dt.DefaultView.ToTable();
                while (dt.Rows.Count > 0)
                {
                    dtNew.Clear();
                    dt1.Clear();

                    id = dt.Rows[0]["patientid"].ToString();

                    // Each pass takes the first remaining row's patientid and moves every row with
                    // that id into dt1. The outer loop ends once all patients are taken.
                    DataRow[] dr = dt.Select("patientid=" + id);
                    foreach (DataRow row in dr)
                    {
                        dt1.ImportRow(row);
                        dt.Rows.Remove(row);
                    }

                    dt1.AcceptChanges();
                    dt.AcceptChanges();

                    while (dt1.Rows.Count > 0)
                    {
                        MultyPrescriber = dt1.Rows[0]["PrescriberId"].ToString();
                        // In the same way, all of one prescriber's rows move from dt1 into dtNew
                        // until dt1 is empty.
                        DataRow[] drMP = dt1.Select("PrescriberId=" + MultyPrescriber);
                        dtNew.Clear();
                        foreach (DataRow row in drMP)
                        {
                            dtNew.ImportRow(row);
                            dt1.Rows.Remove(row);
                        }


                        TotalSelectedId = 0;
                        pageLen = 0;
                        // Page count is the row count divided by 11, rounded up. For example, 25
                        // rows give 25/11 = 2 with a remainder of 3, so 3 pages; 11 or fewer rows
                        // give 1 page.
                        if (dtNew.Rows.Count > 11)
                        {
                            TotalSelectedId = dtNew.Rows.Count / 11;
                            if (dtNew.Rows.Count % 11 > 0)
                            {
                                TotalSelectedId = TotalSelectedId + 1;
                            }
                            pageLen = pageLen + TotalSelectedId;

                        }
                        else
                        {
                            pageLen = pageLen + 1;
                        }

                        arrDataTable = new DataTable[pageLen];


                        DataTable dtTemp = new DataTable();
                        dtTemp = dtNew.Clone();
                        if (dtNew.Rows.Count > 11)
                        {
                            record = 0;
                            index = 0;
                            TableCount = 0;
                            // Rows are copied into dtTemp, and the table is stored whenever record
                            // reaches index + 11. For example, 25 rows store pages at 11 and 22,
                            // and the 3 left over are stored after the loop.
                            while (record != dtNew.Rows.Count)
                            {
                                addRow(dtTemp, dtNew.Rows[record]);
                                record = record + 1;
                                if (record == index + 11)
                                {
                                    if (TableCount < arrDataTable.Length)
                                    {
                                        arrDataTable[TableCount] = dtTemp;
                                    }
                                    dtTemp = new DataTable();
                                    dtTemp = dtNew.Clone();
                                    TableCount = TableCount + 1;
                                    index = index + 11;

                                }
                            }
                            // When the row count is an exact multiple of 11, TableCount already
                            // equals the array length here. The empty last dtTemp is therefore not
                            // stored.
                            if (TableCount < arrDataTable.Length)
                            {
                                arrDataTable[TableCount] = dtTemp;
                            }
                        }
                        else
                        {
                            // A single page uses dtNew itself. That page is sent out before dtNew
                            // is cleared for the next prescriber.
                            arrDataTable[0] = dtNew;
                        }

                        foreach (DataTable dtr in arrDataTable)
                        {
                            // Null or empty slots in the page array are skipped.
                            if (dtr != null && dtr.Rows.Count > 0)
                            {

                                // The print branch binds this copy, not the table passed to FaxRx.
                                DataTable newDtr = dtr.Copy();

                                if (IsFax)
                                {
                                    if (GlobalData.GlobalVariables.FaxSetting)
                                    {
                                        profile objprofile = new profile();
                                        ProgressBar pbar = new ProgressBar();
                                        objprofile.FaxRx(dtr, dtr, false, true, pbar);
                                    }
                                    else if (IsPrint != true)
                                    {
                                        crReportDocument.SetDataSource(dtr);
                                        objReportview.Rpt.ReportSource = crReportDocument;
                                        PrintDocument printDoc = new PrintDocument();
                                        PrintDialog printDialog = new PrintDialog();
                                        printDialog.Document = printDoc;
                                        // The print dialog appears only while PrinterName is
                                        // empty. Cancelling it leaves the name empty, and then
                                        // nothing is printed. Copies and page range come from
                                        // printDoc's settings.
                                        if (PrinterName == "")
                                        {
                                            DialogResult result = printDialog.ShowDialog();
                                            if (result == DialogResult.OK)
                                            {
                                                PrinterName = printDoc.PrinterSettings.PrinterName;
                                            }
                                        }
                                        try
                                        {
                                            if (PrinterName != "")
                                            {
                                                int printCopies = printDoc.PrinterSettings.Copies;
                                                int fromPage = printDoc.PrinterSettings.FromPage;
                                                int toPage = printDoc.PrinterSettings.ToPage;
                                                crReportDocument.PrintOptions.PrinterName = PrinterName;
                                                crReportDocument.PrintToPrinter(printCopies, false, fromPage, toPage);
                                            }
                                        }
                                        catch
                                        {
                                        }
                                    }
                                }
                                if (IsPrint)
                                {
                                    crReportDocument.SetDataSource(newDtr);
                                    objReportview.Rpt.ReportSource = crReportDocument;
                                    PrintDocument printDoc = new PrintDocument();
                                    PrintDialog printDialog = new PrintDialog();
                                    printDialog.Document = printDoc;
                                    if (PrinterName == "")
                                    {
                                        DialogResult result = printDialog.ShowDialog();
                                        if (result == DialogResult.OK)
                                        {
                                            PrinterName = printDoc.PrinterSettings.PrinterName;
                                        }
                                    }
                                    try
                                    {
                                        if (PrinterName != "")
                                        {
                                            int printCopies = printDoc.PrinterSettings.Copies;
                                            int fromPage = printDoc.PrinterSettings.FromPage;
                                            int toPage = printDoc.PrinterSettings.ToPage;
                                            crReportDocument.PrintOptions.PrinterName = PrinterName;
                                            crReportDocument.PrintToPrinter(printCopies, false, fromPage, toPage);
                                        }
                                    }
                                    catch
                                    {
                                    }
                                }
                            }
                        }

                    }
                }



                // Runs only when every page got through without an exception reaching the outer
                // catch.
                foreach (DataGridViewRow dr in dgvPatient.Rows)
                {
                    dr.Cells["Select"].Value = false;
                    dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("profile", "GetMultyReport", ex.Message, ex);
                txtSNo.Focus(); txtSNo.Select();
            }
        }

        /// <summary>
        /// Produces the single-prescription refill-request sheet for a row outside control classes
        /// 1 to 3. It always returns false. A non-numeric id or a query with no rows returns before
        /// anything is sent.
        /// </summary>
        private bool GetControlledSubstanceReport(string Rxid, bool isPrint, bool IsFax)
        {
            try
            {
                long rxNumber;
                if (!long.TryParse(Rxid.Trim(), out rxNumber)) return false;
                DataTable dt = null;
                dt = GARLADOR.BLL.DB.GetData("select Drugid,PrescriberName as 'Prescriber', PrescriberAddress +', ' +PrescriberCity + ', ' +m1.TransmitCode+ ' - ' + PrescriberZip as 'PresAddress', " +
                " dbo.FormatPhoneNumber(Office_Phone) as 'PresPhone',dbo.FormatPhoneNumber(Fax_Phone) as 'PresFax',DEA_Number as 'DEA',NPI, " +
                " RxPrintid as 'Rx',convert(varchar(50),Written_Date,101) as 'Written', convert(varchar(50),Fill_Date,101) as 'LastFill', " +
                " [Patient Name] as 'Patient',Address +', ' +City +', '+m2.TransmitCode+' - '+Zip as 'PatAddress', " +
                " dbo.FormatPhoneNumber(Phone) as 'Phone',convert(varchar(50),DOB,101) as 'DOB',case Gender when 878 then 'Male' else 'Female' end as 'Gender', " +
                " Drug_Name as 'Drug',Orderedqty as 'Qty', siginfo as 'Sig' from RXV_LabelDesign  " +
                " left join rx_master m1 on m1.recordid=RXV_LabelDesign.PrescriberState " +
                " left join rx_master m2 on m2.recordid=RXV_LabelDesign.State where RXV_LabelDesign.recordid=" + rxNumber + " and control_class not in (1,2,3)");
                if (!(dt.Rows.Count > 0)) return false;

                // GenericDrugQuery is a template: $DrugID$ is replaced with this drug's id and its
                // "order by Drug_Name" clause is removed before it runs.
                DataTable dtGeneric = GARLADOR.BLL.DB.GetData(GlobalData.GlobalVariables.GenericDrugQuery.Replace("$DrugID$", dt.Rows[0]["Drugid"].ToString().Trim()).Replace("order by Drug_Name", ""));

                // notice and confidential are form fields that PrintSheet reads, so they must be
                // set before PrintSheet is called.
                confidential = "This fax transmittal contains confidential information which is legally privileged and intended only for " +
                "the Recipient. If you are not the Recipient, you are hereby notified that any disclosure, copying, distribution or taking of action in " +
                "reliance on the contents hereof, except direct delivery to the Recipient, is strictly prohibited and is at your own risk. If you have " +
                "received this fax in error, please call us immediately at " + GlobalData.GlobalVariables.PhPhone + " to arrange for return to us.";
                notice = "Please Fax This Form Back to the Pharmacy at " + GlobalData.GlobalVariables.PhFax + ".";

                // The print path gets its own copies of both tables.
                DataTable dtChange = dt.Copy();
                DataTable dtGenericChange = dtGeneric.Copy();
               
                // Same rule as GetFaxReport: fax when FaxSetting is on, otherwise print in place
                // of the fax only when no print was requested.
                if (IsFax)
                {
                    if (GlobalData.GlobalVariables.FaxSetting)
                    {
                        profile objprofile = new profile();
                        ProgressBar pbar = new ProgressBar();
                        objprofile.FaxRx(dt, dtGeneric, true, false, pbar);
                    }
                    else if (isPrint != true)
                    {
                        PrintSheet(dt, dtGeneric);
                    }
                }
               
                if (isPrint)
                {
                    PrintSheet(dtChange, dtGenericChange);
                }
               
               
                return false;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("profile", "GetControlledSubstanceReportReport", ex.Message, ex);
            }
            return false;
        }

        /// <summary>
        /// Fills the request report's parameters from the pharmacy settings, the notice texts and
        /// row 0 of dt, then prints it. dt must have at least one row, which the caller checks.
        /// Printer selection and ignored print errors follow the same rules as the page printing in
        /// GetFaxReport.
        /// </summary>
        private void PrintSheet(DataTable dt, DataTable dtGeneric)
        {

            BelmeRix.ControlSubstanceRefillRequest objControlSubstanceRefillRequest = new BelmeRix.ControlSubstanceRefillRequest();
            crReportDocument = new ReportDocument();
            objReportview.Rpt.ReportSource = objControlSubstanceRefillRequest;
            crReportDocument.Load("ControlSubstanceRefillRequest.rpt");
            crReportDocument.SetParameterValue("PhName", GlobalData.GlobalVariables.PharmacyName.Trim());
            crReportDocument.SetParameterValue("PhAddress", GlobalData.GlobalVariables.PharmacyAddress.Trim());
            crReportDocument.SetParameterValue("PhPhone", GlobalData.GlobalVariables.PharmacyPhone.Trim());
            crReportDocument.SetParameterValue("Notice", notice);
            crReportDocument.SetParameterValue("Confidential", confidential.Trim());

            crReportDocument.SetParameterValue("Prescriber", dt.Rows[0]["Prescriber"].ToString().Trim());
            crReportDocument.SetParameterValue("PresAddress", dt.Rows[0]["PresAddress"].ToString().Trim());
            crReportDocument.SetParameterValue("PresPhone", dt.Rows[0]["PresPhone"].ToString().Trim());
            crReportDocument.SetParameterValue("PresFax", dt.Rows[0]["PresFax"].ToString().Trim());
            crReportDocument.SetParameterValue("DEA", dt.Rows[0]["DEA"].ToString().Trim());
            crReportDocument.SetParameterValue("NPI", dt.Rows[0]["NPI"].ToString().Trim());
            crReportDocument.SetParameterValue("Rx", dt.Rows[0]["Rx"].ToString().Trim());
            crReportDocument.SetParameterValue("Written", dt.Rows[0]["Written"].ToString().Trim());
            crReportDocument.SetParameterValue("LastFill", dt.Rows[0]["LastFill"].ToString().Trim());
            crReportDocument.SetParameterValue("Patient", dt.Rows[0]["Patient"].ToString().Trim());
            crReportDocument.SetParameterValue("PatAddress", dt.Rows[0]["PatAddress"].ToString().Trim());
            crReportDocument.SetParameterValue("Phone", dt.Rows[0]["Phone"].ToString().Trim());
            crReportDocument.SetParameterValue("DOB", dt.Rows[0]["DOB"].ToString().Trim());
            crReportDocument.SetParameterValue("Gender", dt.Rows[0]["Gender"].ToString().Trim());
            crReportDocument.SetParameterValue("Drug", dt.Rows[0]["Drug"].ToString().Trim());
            crReportDocument.SetParameterValue("Qty", dt.Rows[0]["Qty"].ToString().Trim());
            crReportDocument.SetParameterValue("Sig", dt.Rows[0]["Sig"].ToString().Trim());

            // With no generic match, the GenericDrug parameter gets three spaces.
            if (dtGeneric.Rows.Count > 0)
            {
                crReportDocument.SetParameterValue("GenericDrug", dtGeneric.Rows[0]["GenericDrug"].ToString().Trim());
            }
            else
            {
                crReportDocument.SetParameterValue("GenericDrug", "   ");
            }

            objReportview.Rpt.ReportSource = crReportDocument;
            PrintDocument printDoc = new PrintDocument();
            PrintDialog printDialog = new PrintDialog();
            printDialog.Document = printDoc;
            if (PrinterName == "")
            {
                DialogResult result = printDialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    PrinterName = printDoc.PrinterSettings.PrinterName;
                }
            }
            try
            {
                if (PrinterName != "")
                {
                    int printCopies = printDoc.PrinterSettings.Copies;
                    int fromPage = printDoc.PrinterSettings.FromPage;
                    int toPage = printDoc.PrinterSettings.ToPage;
                    crReportDocument.PrintOptions.PrinterName = PrinterName;
                    crReportDocument.PrintToPrinter(printCopies, false, fromPage, toPage);
                }
            }
            catch
            {
            }
        }
        #endregion

        /// <summary>
        /// Sets the tooltip's size by measuring its text in a 10-point regular font named "Comics".
        /// </summary>
        private void toolTip1_Popup(object sender, PopupEventArgs e)
        {
            using (Font font = new Font("Comics", 10.0f, FontStyle.Regular))
            {

                e.ToolTipSize = TextRenderer.MeasureText(this.toolTip1.GetToolTip(e.AssociatedControl), font);
            }
        }


        /// <summary>
        /// Owner-draws the tooltip: a light pen traces the left and top edges, a dark pen ends
        /// along the right edge, and the text is drawn centred both ways.
        /// </summary>
        private void toolTip1_Draw(object sender, DrawToolTipEventArgs e)
        {
            e.DrawBackground();

            e.Graphics.DrawLines(SystemPens.ControlLightLight, new Point[]{
                new Point(0,e.Bounds.Height+40),
                new Point(0,0),
                new Point(e.Bounds.Width-1,0)});
            e.Graphics.DrawLines(SystemPens.ControlDarkDark, new Point[]{
                new Point(0,e.Bounds.Height+40),
                new Point(e.Bounds.Width-1,e.Bounds.Height-1),
                new Point(e.Bounds.Width-1,0)});
            TextFormatFlags tp = TextFormatFlags.HorizontalCenter | TextFormatFlags.NoFullWidthCharacterBreak | TextFormatFlags.VerticalCenter;
            e.DrawText(tp);
        }



    }
}
