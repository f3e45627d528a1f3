/*
 * Shows a patient's prescription profile in the dgvPatient grid, either page by page for the
 * patient chosen in txtPName or as a merged list of typed Rx numbers. LoadDataOnFormLoad sets up
 * the controls and can reload a patient named in GlobalVariables.PatientRID_2. BindSearchRx
 * fetches the rows, through LoadRxData in patient mode, and bindGrid binds them with DgvWidth
 * laying out the columns. ChangeRstateColor then walks every row to apply transfer-out data,
 * status colours, cross-page selections and prescriber service-level highlights. The paging
 * methods share CurrentPage, TotalPage, dSRxList and IsPagingAllowed, re-query with getfilter's
 * sort, rebind and recolour, and DisplayRefill hands a chosen refill to the parent ProcessRx form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GARLADOR.BLL;
using System.Runtime.InteropServices;
using System.Collections;

namespace GARLADOR
{
    public partial class profile : Form
    {
        /// <summary>
        /// Prepares the form once it is shown. When isrigght is false it returns at once, but that
        /// return sits inside the try, so the finally block still runs: button states are set from
        /// Flag1, objPatient and objRx are created, and IsLoaded ends up true either way.
        /// </summary>
        public void LoadDataOnFormLoad()
        {
            try
            {
                if (!isrigght)
                    return;

                // Each call adds another subscription, so running this method twice makes
                // txt_KeyPress fire twice per key.
                txtPName.TextBox1.KeyPress += new KeyPressEventHandler(txt_KeyPress);
                // IsLoaded stays false while the controls are set up and is set back to true at
                // the end of the finally block.
                IsLoaded = false;
                // DGVPName is placed, sized and hidden, then handed to txtPName through SetCtr;
                // the paging methods do nothing while this grid is visible.
                DGVPName.Location = new System.Drawing.Point(53, 0);
                DGVPName.Size = new Size(800, 350);
                DGVPName.Visible = false;
                txtPName.SetCtr = DGVPName;
                txtPName.Width = 290;
                dgvPatient.ReadOnly = false;
                txtPName.CtrlType = "patient";

                fillCombo();



                lblHeader.Text = "Display Profile";

                // Coming from fax, only the patient lookup and btnOk stay usable; every edit,
                // refill, print and label control is hidden.
                if (this.fromFax == true)
                {
                    btnUnselectall.Visible = false;
                    btnSelectAll.Visible = false;
                    btnEdit.Visible = false;
                    btnFax.Visible = false;
                    BtnRefill.Visible = false;
                    btnQuickRefill.Visible = false;
                    btnNewRx.Visible = false;
                    label2.Visible = false;
                    txtNoOfCopyRetail.Visible = false;
                    label4.Visible = false;
                    txtNHNoOfCopy.Visible = false;
                    btnLabelPrint.Visible = false;
                    label5.Visible = false;
                    txtMtsCopy.Visible = false;
                    btnMTSWeekly.Visible = false;
                    btnFax.Visible = false;
                    btnOk.Visible = true;
                    label3.Visible = false;
                    txtSNo.Visible = false;
                    txtPName.TextBox1.Focus();
                    txtPName.TextBox1.Select();

                }
                else
                {
                    // Only the first row of RX_PhrmRxProsessing is read: "0" in IsMTSWeaklyLabel
                    // disables btnMTSWeekly, any other value enables it, and no row leaves the
                    // button unchanged.
                    DataTable dt=DB.GetData("select IsMTSWeaklyLabel,IsNHLabel from RX_PhrmRxProsessing");
                    if (dt.Rows.Count > 0) {
                        if(dt.Rows[0]["IsMTSWeaklyLabel"].ToString()=="0")
                        {
                            btnMTSWeekly.Enabled = false;
                            // Both the Enabled property and ClsGeneral.EnabledButton are set for
                            // the same button, and they are kept in step.
                            ClsGeneral.EnabledButton(new Button[] { btnMTSWeekly }, false);
                        }
                        else
                        {
                            btnMTSWeekly.Enabled = true;
                            ClsGeneral.EnabledButton(new Button[] { btnMTSWeekly }, true);
                        }
                    }
                    txtPName.TextBox1.Focus();
                    txtPName.TextBox1.Select();
                }

            }
            catch (Exception ex)
            {
                // A load error is logged and shown, and focus moves to the serial-number box.
                Errorlog.WriteError("profile", "profile_Load", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
                txtSNo.Focus();
                txtSNo.Select();
            }
            finally
            {
                // Runs after both the normal path and a caught error, so the button states and the
                // patient reload below always take place.
                MemoryManagement.FlushMemory();

                if (btnEdit != null)
                {
                    // The "ReadOnly" value in Flag1 locks editing, refilling and select-all; any
                    // other value unlocks them.
                    if (Flag1 == "ReadOnly")
                    {
                        btnEdit.Enabled = false;
                        BtnRefill.Enabled = false;
                        btnSelectAll.Enabled = false;
                    }
                    else
                    {
                        btnEdit.Enabled = true;
                        BtnRefill.Enabled = true;
                        btnSelectAll.Enabled = true;
                    }
                    // These objects are created lazily here because BindSearchRx and DisplayRefill
                    // call objRx without checking it for null.
                    if (objPatient == null)
                        objPatient = new Patients();
                    if (objRx == null)
                        objRx = new Rxprocessing();

                    // below condition to background refresh screen when updated any patient from patient profile
                    if (GlobalData.GlobalVariables.PatientRID_2 != null && GlobalData.GlobalVariables.PatientRID_2 != "")
                    {
                        // The patient's name goes into the textbox and the record id into
                        // txtPName.Tag, which LoadRxData and BindSearchRx later read as the
                        // patient ID for the search.
                        DataTable dtpatient = DB.GetData("Select * from rx_patient where recordid = " + GlobalData.GlobalVariables.PatientRID_2);
                        if (dtpatient.Rows.Count > 0)
                        {
                            lblPageing.Visible = true;
                            txtPName.TextBox1.Text = dtpatient.Rows[0]["PName"].ToString();
                            txtPName.Tag = dtpatient.Rows[0]["Recordid"].ToString();
                            SearchData(false);
                        }
                    }
                    // Clears any serial number typed before the reload.
                    txtSNo.Text = "";
                }
                IsLoaded = true;

                // Focus is set again after the work above, because binding the grid moves focus to
                // txtSNo in patient mode.
                if (fromFax == true) {
                    txtPName.TextBox1.Focus();
                    txtPName.TextBox1.Select();
                }

            }
        }

        /// <summary>
        /// Closes the profile form; a failure is shown and logged, and focus returns to txtSNo.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {

                this.Close();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("profile", "btnCancel_Click", ex.Message, ex);
                txtSNo.Focus();
                txtSNo.Select();
            }

        }

        /// <summary>
        /// Overlays transfer-out data on one grid row. The query gets the 'out' transfers, not
        /// deleted, for the row's ParentRxID that were created on or after the row's CreatedDate,
        /// comparing dates only through style 101, newest first.
        /// </summary>
        private void TransferOutSetting(int rowindex)
        {
            dtTFoutData = DB.GetData("select isnull(QtyTransfered,0) QtyTransfered, RecordID,qtyRem from  rx_transferin where parentrxid in (" + dgvPatient.Rows[rowindex].Cells["ParentRxID"].Value.ToString() + ") and  isnull(IsDeleted,0) = 0 and type='out' and convert(datetime,convert(varchar(50),createddate,101)) >= convert(datetime,convert(varchar(50),  '" + dgvPatient.Rows[rowindex].Cells["CreatedDate"].Value.ToString() + "',101)) order by recordid desc ");

            // Rows whose QtyTransfered will not convert are skipped by the empty catch, so the
            // total counts only the parsable quantities.
            decimal SUM1 = 0;
            foreach (DataRow dr1 in dtTFoutData.Rows)
            {
                try
                {
                    SUM1 = SUM1 + Convert.ToDecimal(dr1["QtyTransfered"].ToString());
                }
                catch
                {
                }
            }
            // With no transfer rows the grid row is left exactly as it came from the profile
            // query.
            if (dtTFoutData.Rows.Count > 0)
            {
                // Trailing zeros are removed from the decimal text, so transfers of 30.0000 and
                // 15.0000 show as "45"; 12.50 stays "12.50".
                dgvPatient.Rows[rowindex].Cells["Qty"].Value = SUM1.ToString().Replace(".0000", "").Replace(".00", "");
                // The RxS and Dis tags take the newest transfer's RecordID because the query sorts
                // by recordid descending.
                dgvPatient.Rows[rowindex].Cells["RxS"].Tag = dtTFoutData.Rows[0]["RecordID"].ToString().Trim();
                dgvPatient.Rows[rowindex].Cells["Dis"].Tag = dtTFoutData.Rows[0]["RecordID"].ToString().Trim();
                dgvPatient.Rows[rowindex].Cells["Dis"].Value = "T-O";
                // The Rx number keeps its part before the first hyphen and gets "-T", so "12345-2"
                // becomes "12345-T".
                dgvPatient.Rows[rowindex].Cells["RxPrintID"].Value = dgvPatient.Rows[rowindex].Cells["RxPrintID"].Value.ToString().Split('-')[0].ToString() + "-T";
                // Rem comes from the newest transfer row only, not from a sum.
                dgvPatient.Rows[rowindex].Cells["Rem"].Value = dtTFoutData.Rows[0]["qtyRem"].ToString().Replace(".0000", "").Replace(".00", "");
                dgvPatient.Rows[rowindex].Cells["Dis"].Style.BackColor = Color.Red;
            }
        }

        /// <summary>
        /// Sets a small bold font, fixed column widths, hidden helper columns and header texts.
        /// Columns that are not in every result set are checked for null; a missing column among
        /// the others throws, and that error is logged and shown.
        /// </summary>
        private void DgvWidth()
        {
            try
            {
                // Only the size and weight change; the grid's existing font family is kept.
                dgvPatient.DefaultCellStyle.Font = new System.Drawing.Font(dgvPatient.DefaultCellStyle.Font.FontFamily, 6.75f, System.Drawing.FontStyle.Bold);
                dgvPatient.Columns["Select"].Width = 20;
                dgvPatient.Columns["RxPrintID"].Width = 58;
                dgvPatient.Columns["FillDate"].Width = 60;
                dgvPatient.Columns["DrugName"].Width = 180;
                dgvPatient.Columns["Qty"].Width = 30;
                dgvPatient.Columns["REM"].Width = 30;
                dgvPatient.Columns["Plan"].Width = 60;
                dgvPatient.Columns["Days"].Width = 25;
                if (dgvPatient.Columns["InsPaid"] != null)
                    dgvPatient.Columns["InsPaid"].Width = 45;
                if (dgvPatient.Columns["PatPaid"] != null)
                    dgvPatient.Columns["PatPaid"].Width = 45;
                dgvPatient.Columns["Total"].Width = 45;
                if (dgvPatient.Columns["AutoRef"] != null)
                    dgvPatient.Columns["AutoRef"].Width = 40;
                dgvPatient.Columns["RxS"].Width = 25;
                dgvPatient.Columns["Dis"].Width = 25;
                dgvPatient.Columns["MAR"].Width = 25;
                dgvPatient.Columns["Prescriber"].Width = 205;
                dgvPatient.Columns["IsSureScript"].Visible = false;
                dgvPatient.Columns["CreatedDate"].Visible = false;

                if (dgvPatient.Columns["PRN"] != null)
                    dgvPatient.Columns["PRN"].Visible = false;

                dgvPatient.Columns["Dis"].HeaderText = "DisS";
                dgvPatient.Columns["MAR"].HeaderText = "MAR";
                dgvPatient.Columns["Rxstatus"].Visible = false;
                dgvPatient.Columns["Dispense_Status"].Visible = false;
                dgvPatient.Columns["HoldRemarks"].Visible = false;
                dgvPatient.Columns["DrugID"].Visible = false;
                dgvPatient.Columns["PrescriberId"].Visible = false;
                if (dgvPatient.Columns["SortID"] != null)
                    dgvPatient.Columns["SortID"].Visible = false;
                dgvPatient.Columns["RxprintID"].HeaderText = "Rx #";
                // The checkbox column gets an empty header.
                dgvPatient.Columns["select"].HeaderText = "";
                dgvPatient.Columns["pendingstatus"].Visible = false;
                dgvPatient.Columns["Status"].Visible = false;
                dgvPatient.Columns["reason"].Visible = false;

            }
            catch (Exception ex)
            {
                Errorlog.WriteError("profile", "DgvWidth", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
                txtSNo.Focus();
                txtSNo.Select();
            }
        }

        /// <summary>
        /// Public entry point that recolours the grid through ChangeRstateColor with its flag set
        /// to false.
        /// </summary>
        public void ChangeRstateColoronThread()
        {
            ChangeRstateColor(false);
        }

        /// <summary>
        /// Restyles every row of the current page. Selections are restored first, then each row
        /// gets its transfer-out overlay before its status is read, so later checks see values such
        /// as "T-O" that TransferOutSetting writes. An exception ends the loop; it is only logged,
        /// and the rows after it keep their default styling.
        /// </summary>
        private void ChangeRstateColor(bool IsRefilDueonThread)
        {
            try
            {
                SetSelectedRecords();
                foreach (DataGridViewRow dtrow in dgvPatient.Rows)
                {
                    TransferOutSetting(dtrow.Index);
                    // Active rows, with any Status other than "0", get refill-due handling and an
                    // RxS colour from their transfer state; inactive rows are greyed out and
                    // marked "INA".
                    if (dtrow.Cells["Status"].Value.ToString() != "0")
                    {
                        GetRefilldue(dtrow.Index, false);
                        if (dtrow.Cells["RxS"].Value.ToString() == "T-A")
                        {
                            dtrow.Cells["RxS"].Style.BackColor = Color.DodgerBlue;
                        }
                        else if (dtrow.Cells["RxS"].Value.ToString() == "T-R")
                        {
                            dtrow.Cells["RxS"].Style.BackColor = Color.Crimson;
                        }
                        else
                        {
                            dtrow.Cells["RxS"].Style.BackColor = Color.PaleGoldenrod;
                        }
                    }
                    else if (dtrow.Cells["Status"].Value.ToString() == "0")
                    {
                        dtrow.DefaultCellStyle.ForeColor = Color.DarkGray;
                        dtrow.Cells["RxS"].Value = "INA";
                        dtrow.DefaultCellStyle.BackColor = Color.Empty;
                    }
                    // Tests whether the trimmed pendingstatus text occurs inside "1,2", so "1" and
                    // "2" both match; these rows are marked "PI" in both status columns and
                    // override the earlier styling.
                    if ("1,2".Contains(dtrow.Cells["pendingstatus"].Value.ToString().Trim()))
                    {
                        dtrow.DefaultCellStyle.ForeColor = Color.Black;
                        dtrow.Cells["RxS"].Value = "PI";
                        dtrow.Cells["RxS"].Style.BackColor = Color.DarkSalmon;
                        dtrow.Cells["Dis"].Style.BackColor = Color.DarkSalmon;
                        dtrow.Cells["Dis"].Value = "PI";
                        dtrow.DefaultCellStyle.BackColor = Color.BlanchedAlmond;
                    }
                    // Rows with PRN "1" get their MAR cell highlighted.
                    if (dtrow.Cells["PRN"] != null && dtrow.Cells["PRN"].Value.ToString() == "1")
                    {
                        dtrow.Cells["MAR"].Style.BackColor = Color.LightSalmon;
                    }

                    // Rem is compared with Qty only for rows that are not transferred out or "H",
                    // and only when both values are numeric; for example Rem 10 with Qty 30 turns
                    // Rem LightSalmon.
                    if (dtrow.Cells["Rem"].Value.ToString().Trim() != "" && dtrow.Cells["RxS"].Value.ToString() != "T-O" && dtrow.Cells["RxS"].Value.ToString() != "H" && dtrow.Cells["Dis"].Value.ToString() != "T-O")
                    {
                        if (ClsGeneral.IsNumeric(dtrow.Cells["Rem"].Value.ToString().Trim()) && ClsGeneral.IsNumeric(dtrow.Cells["Qty"].Value.ToString().Trim()))
                        {
                            if (Convert.ToDecimal(dtrow.Cells["Rem"].Value.ToString().Trim()) < Convert.ToDecimal(dtrow.Cells["Qty"].Value.ToString().Trim()))
                            {
                                dtrow.Cells["Rem"].Style.BackColor = Color.LightSalmon;
                            }
                        }
                    }
                    // The prescriber check runs only when the global SureScript switch is "1" and
                    // the row itself is flagged IsSureScript "1".
                    if (GlobalData.GlobalVariables.SureScriptEnabled.Trim() == "1")
                    {
                        if (dtrow.Cells["IsSureScript"].Value.ToString() == "1")
                        {
                            if (getServiceLevel(dtrow.Cells["PrescriberId"].Value.ToString().Trim()))
                            {
                                dtrow.Cells["Prescriber"].Style.BackColor = Color.LightSalmon;
                            }
                        }
                     }
                     
                }

            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Profile", "ChangeRstateColor", ex.Message, ex);
            }

        }

        /// <summary>
        /// Decides whether a prescriber's service level is currently active, remembering each
        /// answer in two comma-delimited strings. Entries are stored as ",ID," so a lookup for
        /// ",12," cannot match prescriber 112. An empty ID, a missing prescriber row and an empty
        /// or "0" level return false without being remembered, so they are queried again on the
        /// next call.
        /// </summary>
        private bool getServiceLevel(string PrescriberID)
        {
            if (prescriberSSenabledlist.Contains("," + PrescriberID + ","))
                return true;
            if (prescriberSSDisabledlist.Contains("," + PrescriberID + ","))
                return false;
            try
            {
                if (PrescriberID == "")
                    return false;

                // The isnull defaults turn database nulls into empty strings, which the checks
                // below treat as "no level" or "invalid date".
                DataTable dtSS = DB.GetData("select isnull(SS_ActiveStartTime,'') as 'SS_ActiveStartTime',isnull(SS_ActiveEndTime,'') as 'SS_ActiveEndTime',isnull(SS_ServiceLevel,'') as 'SS_ServiceLevel' from rx_prescriber where recordid=" + PrescriberID);
                if (dtSS.Rows.Count > 0)
                {
                    if (dtSS.Rows[0]["ss_ServiceLevel"].ToString().Trim() == "") return false;
                    if (dtSS.Rows[0]["ss_ServiceLevel"].ToString().Trim() == "0") return false;
                    // The level must parse into a code list containing "2"; a null list or a list
                    // without "2" is remembered as disabled.
                    ArrayList CheckServiceLevel = ClsGeneral.GetServiceCodes(dtSS.Rows[0]["ss_ServiceLevel"].ToString());
                    if (CheckServiceLevel == null) {
                        prescriberSSDisabledlist = prescriberSSDisabledlist + "," + PrescriberID + ",";
                        return false;
                    }
                    if (CheckServiceLevel.Contains("2") == false)
                    {
                        prescriberSSDisabledlist = prescriberSSDisabledlist + "," + PrescriberID + ",";
                        return false;
                    }
                    // An unparsable start or end time becomes the current time, and the same-day
                    // test below then disables the prescriber.
                    DateTime SS_ActiveStartTime = ClsGeneral.IsValidateDate(dtSS.Rows[0]["SS_ActiveStartTime"].ToString()) == false ? System.DateTime.Now : Convert.ToDateTime(dtSS.Rows[0]["SS_ActiveStartTime"].ToString());
                    DateTime SS_ActiveEndTime = ClsGeneral.IsValidateDate(dtSS.Rows[0]["SS_ActiveEndTime"].ToString()) == false ? System.DateTime.Now : Convert.ToDateTime(dtSS.Rows[0]["SS_ActiveEndTime"].ToString());
                    // Only when today falls strictly between the start date and the end date is
                    // the prescriber enabled; a start three days ago with an end next week passes,
                    // while a start or end on today's date fails.
                    if (SS_ActiveStartTime.Date == System.DateTime.Now.Date || SS_ActiveEndTime.Date == System.DateTime.Now.Date)
                    {
                        prescriberSSDisabledlist = prescriberSSDisabledlist + "," + PrescriberID + ",";
                        return false;
                    }
                    else if (SS_ActiveStartTime.Date > System.DateTime.Now.Date)
                    {
                        prescriberSSDisabledlist = prescriberSSDisabledlist + "," + PrescriberID + ",";
                        return false;
                    }
                    else if (SS_ActiveEndTime.Date < System.DateTime.Now.Date)
                    {
                        prescriberSSDisabledlist = prescriberSSDisabledlist + "," + PrescriberID + ",";
                        return false;
                    }
                    prescriberSSenabledlist = prescriberSSenabledlist + "," + PrescriberID + ",";
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                // A failed lookup is remembered as disabled, so the same prescriber is not queried
                // again.
                prescriberSSDisabledlist = prescriberSSDisabledlist + "," + PrescriberID + ",";
                Errorlog.WriteError("Profile", "getServiceLevel", ex.Message, ex);
            }
            return false;
        }

        /// <summary>
        /// Recolours the grid only when isrigght is set.
        /// </summary>
        public void ChangeColorCalThread()
        {
            if (!isrigght)
                return;
            ChangeRstateColoronThread();
        }





        /// <summary>
        /// Loads the current page of the patient's profile into dSRxList and works out TotalPage.
        /// PatId falls back to "0" when the Tag is null or empty, and the count query uses that
        /// value.
        /// </summary>
        public void LoadRxData()
        {
            try
            {                             
                string PatId=txtPName.Tag==null?"0":txtPName.Tag.ToString();
                PatId = PatId == "" ? "0" : txtPName.Tag.ToString();
                if (PatId != null && PatId != "" && PatId != "")
                {
                        // The stored procedure gets the patient, the page number and the ORDER BY
                        // text from getfilter.
                        dSRxList = DB.GetData("rxp_profiledata", "@PatientID", txtPName.Tag.ToString(), "@PageNo", CurrentPage.ToString(), "@orderby", getfilter());
                }
                //Get all Active record on grid according to patientID
                DataTable dt = DB.GetData("select isnull(count(p.rxid),0) as 'ToatalPage' from rx_patientprofile P left join Rx_Process R on R.Recordid = P.Rxid  where P.patientid=" + PatId + " and R.[Status]!='2'");
                //Get Total Page according to Total record
                TotalPage = Convert.ToInt32(dt.Rows[0]["ToatalPage"].ToString().Trim()) / RecordPerPage;
                //Get Total Page according to Total record
                if (Convert.ToInt32(dt.Rows[0]["ToatalPage"].ToString().Trim()) % RecordPerPage > 0)
                {
                    TotalPage = TotalPage + 1;
                }
                try
                {
                    // The page label reads "Page : 2 of 3", for example.
                    lblPageing.Text = "Page : " + CurrentPage + " of " + TotalPage;
                }
                catch (Win32Exception ex)
                {
                    throw (ex);
                }
            }
            catch (Win32Exception ex)
            {
                throw (ex);
            }
        }
        /// <summary>
        /// Moves one page back. Paging is ignored while the patient suggestion grid is open, when
        /// paging is off, or when nothing is loaded yet.
        /// </summary>
        private void getPageUp()
        {
            try
            {
                if (DGVPName.Visible)
                    return;
                if (!IsPagingAllowed)
                    return;

                if (dSRxList == null)
                    return;

                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                // On page 1 the page number drops to 0 and is put back to 1, and the method
                // returns without querying again; the finally block still restores the cursor.
                CurrentPage = CurrentPage - 1;
                if (CurrentPage < 1)
                {
                    CurrentPage = 1;
                    return;
                }
                    dSRxList = DB.GetData("rxp_profiledata", "@PatientID", txtPName.Tag.ToString(), "@PageNo", CurrentPage.ToString(), "@orderby", getfilter());
                lblPageing.Text = "Page : " + CurrentPage + " of " + TotalPage;
                // Rebinding replaces the grid rows, so colours and cross-page selections are
                // applied again afterwards.
                bindGrid(dSRxList);
                ChangeRstateColor(false);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Arrow;
            }

        }


        /// <summary>
        /// Moves one page forward with the same guards as getPageUp; going past TotalPage puts the
        /// page back to the last page and reloads nothing.
        /// </summary>
        private void getPageDown()
        {
            try
            {
                if (DGVPName.Visible)
                    return;
                if (!IsPagingAllowed)
                    return;

                if (dSRxList == null)
                    return;
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                CurrentPage = CurrentPage + 1;
                if (CurrentPage > TotalPage)
                {
                    CurrentPage = TotalPage;
                    return;
                }
                    dSRxList = DB.GetData("rxp_profiledata", "@PatientID", txtPName.Tag.ToString(), "@PageNo", CurrentPage.ToString(), "@orderby", getfilter());
                lblPageing.Text = "Page : " + CurrentPage + " of " + TotalPage;
                bindGrid(dSRxList);
                ChangeRstateColor(false);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Arrow;
            }
        }

        /// <summary>
        /// Re-queries the current page, for example after the sort order changes. If CurrentPage is
        /// beyond TotalPage it is clamped and the method returns without reloading.
        /// </summary>
        private void RefreshPage()
        {
            try
            {
                if (DGVPName.Visible)
                    return;

                if (!IsPagingAllowed)
                    return;

                if (dSRxList == null)
                    return;

                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                if (CurrentPage > TotalPage)
                {
                    CurrentPage = TotalPage;
                    return;
                }
                    dSRxList = DB.GetData("rxp_profiledata", "@PatientID", txtPName.Tag.ToString(), "@PageNo", CurrentPage.ToString(), "@orderby", getfilter());
                lblPageing.Text = "Page : " + CurrentPage + " of " + TotalPage;
                bindGrid(dSRxList);
                ChangeRstateColor(false);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Arrow;
            }

        }

        /// <summary>
        /// Turns the cmbSort choice into the ORDER BY text for rxp_profiledata: index 1 sorts by
        /// drug name, 2 by status descending, 3 by status ascending, and any other index, including
        /// none selected, by fill date descending. Each order ends with the newest fill date and
        /// the highest rxgroupid as tie-breakers.
        /// </summary>
        private string getfilter()
        {
            try
            {
                if (cmbSort.SelectedIndex == 1)
                {
                    return "D.drug_name,R.Fill_Date DESC,P.rxgroupid desc";
                }
                else if (cmbSort.SelectedIndex == 2)
                {
                    return "R.Status DESC,R.Fill_Date DESC,P.rxgroupid desc";
                }
                else if (cmbSort.SelectedIndex == 3)
                {
                    return "R.Status asc,R.Fill_Date DESC,P.rxgroupid desc";
                }
                return "R.Fill_Date DESC,P.rxgroupid desc";
            }
            catch
            {
                return "R.Fill_Date DESC,P.rxgroupid desc";
            }
        }

        /// <summary>
        /// Re-checks rows whose RecordID is in AllPagesSelectedRx, the comma list of selections
        /// kept across pages. It runs only in paged patient mode and matches by exact string, so
        /// ids with spaces around them do not match.
        /// </summary>
        private void SetSelectedRecords()
        {
            if (!IsPagingAllowed)
                return;

            if (AllPagesSelectedRx == null || AllPagesSelectedRx == "")
                return;

            string[] Rxid = AllPagesSelectedRx.Split(',');
            foreach (DataGridViewRow dtrow in dgvPatient.Rows)
            {
                foreach (string CurrentSelectedRxID in Rxid)
                {
                    if (CurrentSelectedRxID == dtrow.Cells["RecordID"].Value.ToString())
                    {
                        dtrow.Cells["Select"].Value = true;
                        dtrow.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                        dtrow.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                        // A row is marked once, so the search stops at the first matching id.
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Rebinds dgvPatient to a profile table and prepares its columns. In patient mode the rows
        /// are copied into a table whose first column is an integer SortID; in Rx mode the table is
        /// bound as it is. All columns except the checkbox become read-only, the helper columns are
        /// hidden, DgvWidth runs, and focus goes where the next input is expected.
        /// </summary>
        private void bindGrid(DataTable dtprofile)
        {
            // Clears selectedRecord2 so no selection from the previous binding remains.
            selectedRecord2 = "";

            ResetGrid(dgvPatient);
            if (!chkSearchByRxID.Checked)
            {

                DataTable dtpres = new DataTable();
                DataColumn dtc = new DataColumn();
                dtc.ColumnName = "SortID";
                dtc.DataType = typeof(int);
                dtpres.Columns.Add(dtc);
                // Merging into a table that has only SortID adds every profile column after it,
                // because Merge adds missing schema by default.
                dtpres.Merge(dtprofile);
                foreach (DataRow dr in dtpres.Rows)
                {
                    // Rows with rxstatus "6" get SortID 1 and all others 0, and the view sorts
                    // SortID descending.
                    if (dr["rxstatus"].ToString() == "6")
                    {
                        dr["SortID"] = 1;
                    }
                    else
                    {
                        dr["SortID"] = 0;
                    }
                }
                dtpres.DefaultView.Sort = "SortID desc";
                dgvPatient.DataSource = dtpres.DefaultView;
                // The grid is then sorted ascending by SNo.
                dgvPatient.Sort(dgvPatient.Columns["SNo"], ListSortDirection.Ascending);

            }
            else
            {
                txtSNo.Text = "";
                dgvPatient.DataSource = dtprofile;
            }
            ClsGeneral.DgvSetting(dgvPatient, true, "qty,rem,rxprintid,total,PatPaid,InsPaid", "Sno,select,rxs,dis,MAR,AutoRef,days,COB");
            ClsGeneral.DisableDGVSorting(dgvPatient);
            dgvPatient.ReadOnly = false;
            foreach (DataGridViewColumn dc in dgvPatient.Columns)
            {
                // Only the "select" checkbox column stays editable.
                if (dc.Name.ToLower() == "select")
                { }
                else
                    dc.ReadOnly = true;
            }
            if (dgvPatient.Columns["IsOtherTime"] != null)
            {
                dgvPatient.Columns["IsOtherTime"].Visible = false;
            }
            dgvPatient.Columns["RecordId"].Visible = false;
            dgvPatient.Columns["Rxid"].Visible = false;
            dgvPatient.Columns["Isqtyrem"].Visible = false;
            dgvPatient.Columns["rxcontrolclass"].Visible = false;
            dgvPatient.Columns["parentrxid"].Visible = false;
            dgvPatient.Columns["select"].ReadOnly = false;
            dgvPatient.Columns["patient"].Visible = false;
            DgvWidth();
            // Patient mode puts the cursor in the serial-number box; Rx mode clears the input box
            // so the next Rx number can be typed.
            if (!chkSearchByRxID.Checked)
            {
                txtSNo.Focus();
                txtSNo.Select();
            }
            else
            {
                txtPName.TextBox1.Text = "";
                txtPName.TextBox1.Focus();
                txtPName.TextBox1.Select();
            }
        }

       


        /// <summary>
        /// Runs a search in one of two modes and binds the result. Each search clears the
        /// cross-page selections and turns paging off, and only a full patient page turns it back
        /// on. The status lookup tables are loaded only once per form.
        /// </summary>
        private void BindSearchRx(bool showmsg)
        {
            try
            {
                AllPagesSelectedRx = "";
                lblPageing.Text = "";
                IsPagingAllowed = false;

                if (Rxstatus == null)
                    Rxstatus = DB.GetData("select * from mrxstatus");
                if (RxDeliveryStatus == null)
                    RxDeliveryStatus = DB.GetData("select * from mRxDeliveryStatus");

                if (!chkSearchByRxID.Checked)
                {
                    // Patient mode needs the patient id in txtPName.Tag; it starts at page 1.
                    if (!String.IsNullOrEmpty(txtPName.Tag.ToString()))
                    {
                        lblPageing.Visible = true;
                        CurrentPage = 1;
                        LoadRxData();
                        // A first page holding at least RecordPerPage rows allows paging; a page
                        // with zero rows clears the input, hides the grid and stops.
                        if (!(dSRxList.Rows.Count < RecordPerPage))
                        {
                            IsPagingAllowed = true;
                        }
                        else if (!(dSRxList.Rows.Count > 0))
                        {
                            if (showmsg) Validation.v.MsgBox("Record not found.");
                            txtPName.TextBox1.Focus();
                            txtPName.TextBox1.SelectAll();
                            txtPName.TextBox1.Text = string.Empty;
                            dgvPatient.DataSource = null;
                            dgvPatient.Visible = false;
                            return;
                        }
                        if (dSRxList == null)
                            return;
                        dgvPatient.Visible = true;
                        // When CurrentPage is not below TotalPage it is set to TotalPage, so with
                        // a single page the label reads "Page : 1 of 1".
                        if (!(CurrentPage < TotalPage))
                        {
                            CurrentPage = TotalPage;
                        }
                        lblPageing.Text = "Page : " + CurrentPage + " of " + TotalPage;
                        bindGrid(dSRxList);
                    }
                }
                else
                {
                    tempstr = "0";
                    // Rx mode first checks that the whole text, with hyphens removed, is numeric.
                    if (!ClsGeneral.IsNumeric(txtPName.TextBox1.Text.Replace("-", "")))
                    {
                        if (showmsg) Validation.v.MsgBox("Invalid Rx#..!!");
                        txtPName.TextBox1.Focus();
                        txtPName.TextBox1.SelectAll();
                        txtPName.TextBox1.Text = string.Empty;
                        return;
                    }
                    // Each comma-separated entry is looked up on its own.
                    string[] arrSplit = txtPName.TextBox1.Text.Split(',');
                    for (int j = 0; j < arrSplit.Length; j++)
                    {
                        string rxstr = arrSplit[j];
                        tempstr = rxstr;

                        // The entry is cut to 19 characters for the overflow test; an entry whose
                        // number is above Int64.MaxValue is reported and skipped while the rest
                        // continue.
                        if (tempstr.Length > 19)
                        {
                            tempstr = tempstr.Substring(0, 19);
                        }

                        if (ClsGeneral.IsNumeric(tempstr) && Convert.ToDecimal(tempstr) > Int64.MaxValue)
                        {
                            if (showmsg) Validation.v.MsgBox("Invalid Rx# '" + tempstr + "'");
                            txtPName.TextBox1.Focus();
                            txtPName.TextBox1.SelectAll();
                            txtPName.TextBox1.Text = string.Empty;
                            continue;
                        }
                        // A hyphenated entry keeps its part before the first hyphen, so "1234-2"
                        // looks up "1234"; without a hyphen the truncated text is used.
                        if (rxstr.Contains("-"))
                        {
                            tempstr = rxstr.Substring(0, rxstr.IndexOf("-"));
                        }

                        // While dSRxList is still null, the first result becomes it; later results
                        // are merged into it.
                        if (dSRxList == null)
                        {
                            dSRxList = objRx.DisplayProfileByRxID(tempstr.Trim().Replace("-", ""));
                            if (dSRxList.Rows.Count == 0)
                            {

                                // When the number finds nothing, it is tried as an RxSearchID and
                                // the search is repeated with that row's rxgroupid.
                                DataTable dt = DB.GetData("Select rxgroupid from rx_process where RxSearchID='" + tempstr.Trim().Replace("-", "").Replace("'", "''") + "'");
                                if (dt.Rows.Count > 0)
                                {
                                    tempstr = dt.Rows[0]["rxgroupid"].ToString();
                                    dSRxList = objRx.DisplayProfileByRxID(tempstr.Trim().Replace("-", ""));

                                }
                            }                         
                        }
                        else
                        {
                            Tempdataset = objRx.DisplayProfileByRxID(tempstr.Trim().Replace("-", ""));
                            if (Tempdataset.Rows.Count == 0)
                            {

                                DataTable dt = DB.GetData("Select rxgroupid from rx_process where RxSearchID='" + tempstr.Trim().Replace("-", "").Replace("'", "''") + "'");
                                if (dt.Rows.Count > 0)
                                {
                                    tempstr = dt.Rows[0]["rxgroupid"].ToString();
                                    Tempdataset = objRx.DisplayProfileByRxID(tempstr.Trim().Replace("-", ""));

                                }
                            }


                            // After the first result, an entry with no match ends the whole search
                            // before the grid is bound.
                            if (Tempdataset.Rows.Count <= 0)
                            {
                                if (showmsg) Validation.v.MsgBox("Invalid Input..!!");
                                txtPName.TextBox1.Focus();
                                txtPName.TextBox1.Select();
                                txtPName.TextBox1.Text = string.Empty;

                                return;
                            }
                            else
                                dSRxList.Merge(Tempdataset);
                        }


                    }
                    if (dSRxList == null)
                        return;
                    dgvPatient.Visible = true;
                    bindGrid(dSRxList);
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("profile", "BindSearchRx", ex.Message, ex);
                if (showmsg) Validation.v.MsgBox(ex.Message);
                txtSNo.Focus();
                txtSNo.Select();
            }
        }

        /// <summary>
        /// Gives the passed form a fixed, centred dialog style with no control box or taskbar
        /// button. KeyPreview lets the form receive key events before its controls do.
        /// </summary>
        public void FormSetting(Form obj)
        {
            try
            {
                obj.ControlBox = false;
                obj.KeyPreview = true;
                obj.WindowState = System.Windows.Forms.FormWindowState.Normal;
                obj.MaximizeBox = false;
                obj.MinimizeBox = false;
                obj.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
                obj.ShowInTaskbar = false;
                obj.StartPosition = FormStartPosition.CenterScreen;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("profile", "FormSetting", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
                txtSNo.Focus();
                txtSNo.Select();
            }
        }



        /// <summary>
        /// Shows the refill history of the Rx in parentrxid and returns the popup's returnValue; it
        /// returns false when there is no history or an error occurs. The wait cursor is restored
        /// in the finally block on every path.
        /// </summary>
        private bool DisplayRefill()
        {
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                DtRefills = objRx.DisplayProfileHistoryInfo(parentrxid).Tables[0];

                if (DtRefills.Rows.Count > 0)
                {
                    objProfileHistory = new ProfileHistory();
                    // The drug id defaults to "0" when the parent Rx row is missing.
                    String DrugID = "0";
                    //Get DrugID Of Current Rx for Showing Generic & Alternative Drugs In Profile Refills
                    DataTable dtDrgID = DB.GetData("select isnull(drugid,0) as 'drugid' from rx_process where recordid = " + parentrxid.Trim());
                    if (dtDrgID.Rows.Count > 0) DrugID = dtDrgID.Rows[0]["drugid"].ToString().Trim();
                    // The shared generic-drug query template gets the drug id and drops its "order
                    // by Drug_Name" clause; an empty result or an empty name leaves GenericDrug as
                    // "".
                    DataTable dtGenericDrug = DB.GetData(GlobalData.GlobalVariables.GenericDrugQuery.Replace("$DrugID$", DrugID).Replace("order by Drug_Name", ""));
                    if (dtGenericDrug.Rows.Count > 0)
                    {
                        if (dtGenericDrug.Rows[0]["GenericDrug"].ToString().Trim() != "") objProfileHistory.GenericDrug = dtGenericDrug.Rows[0]["GenericDrug"].ToString().Trim(); else objProfileHistory.GenericDrug = "";
                    }else objProfileHistory.GenericDrug = "";

                    objProfileHistory.IsRefill = true;
                    objProfileHistory.parentrxid = parentrxid;
                    objProfileHistory.DtRefills = DtRefills;

                    // The popup is set up as an MDI child and shown through
                    // ClsGeneral.BackGroundPopup, and once that call returns its RxRecordIDForEdit
                    // is read.
                    ClsGeneral.MDIFormSetting((Form)objProfileHistory);
                    ClsGeneral.BackGroundPopup(objProfileHistory);

                    string rxid = objProfileHistory.RxRecordIDForEdit.Trim();
                    // A non-empty id means a refill was picked for editing: it is wrapped in a
                    // single RefillAction with OpenMode "2" and passed to the parent ProcessRx
                    // form.
                    if (rxid != "")
                    {
                        try
                        {
                            arrRx = new RefillAction[1];
                            arrRx[0] = new RefillAction();
                            arrRx[0].OpenMode = "2";
                            arrRx[0].RxRecordIDForEdit = rxid;

                            if (arrRx.Length > 0)
                            {
                                // frmRx falls back to this form's ParentForm cast to ProcessRx.
                                if (frmRx == null)
                                    frmRx = (ProcessRx)this.ParentForm;

                                frmRx.OpenMode = 2;
                                frmRx.FromProfile = 1;
                                frmRx.RxRecordIDForEdit = arrRx[0].RxRecordIDForEdit;
                                frmRx.ArrRxIDs = arrRx;
                                frmRx.RxRecordIDForCompare = arrRx[0].RxRecordIDForEdit;
                                GlobalData.GlobalVariables.ControlRemoved = false;
                                // The Rx form is loaded before this form closes, and its cursor is
                                // reset afterwards.
                                frmRx.LoadRxForm();

                                this.Close();
                                frmRx.SetCursor(false);
                            }
                        }
                        catch (Exception ex)
                        {
                            Errorlog.WriteError("profile", "DisplayRefill", ex.Message, ex);
                            Validation.v.MsgBox(ex.Message);
                            txtSNo.Focus();
                            txtSNo.Select();
                        }
                    }
                    return objProfileHistory.returnValue;
                }
                return false;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("profile", "DisplayRefill", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
                txtSNo.Focus();
                txtSNo.Select();
                return false;
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Arrow;
            }
        }
    }
}
