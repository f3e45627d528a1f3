/*
 * Manages which rows of the charge-account statement grid are ticked, opens a detail view for a
 * ticked patient, exports the grid, and builds VFI statements for ticked accounts. Rows are ticked
 * by clicking the Select or SNo cells, by typing serial numbers, or in bulk by btnNonZero_Click,
 * which filters on balance and billing type through CheckSelectionMode. VFIStatement reads the VFI
 * host settings, fetches report data per account or per patient, and hands each account to
 * GetVFIDAta, which builds aging dates and calls GenerateVFIStatement. The VFI path shares form
 * fields such as DTVFIStatements, DtReport, DsAccBalance, res and the ftp strings, so
 * DTVFIStatements must be rebuilt before GetVFIDAta adds to it and UploadAllFiles runs last.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using GARLADOR.BLL;
using GlobalData;
using System.Configuration;
using System.Linq;
using GARLADOR.Controls;


namespace GARLADOR
{
      public partial class ChargeAccountStatement : Form
      {

            /// <summary>
            /// Opens the detail view for the first ticked grid row, and shows a message when
            /// validate() returns false. Per-row values such as PatientID, total and name come from
            /// that row. BillingID instead comes from a ClsGeneral helper that is given the whole
            /// grid and the Select and BillingID column names.
            /// </summary>
            private void ViewDetail()
            {
                  // FLAG is set before validation, so it stays true even when validation fails and
                  // the method returns early.
                  FLAG = true;
                    
                  if (!validate())
                  { Validation.v.MsgBox("Diffrent Patient Selected..!!");
                        return;}
                  else
                  {
                        // flag5 marks whether any ticked row was found. It is reset here so the
                        // "Invaild patient select" message appears only when no row is ticked.
                        flag5 = 0;
                        for (int i = 0; i < dgvDisplayPrint.Rows.Count; i++)
                        {
                              if (Convert.ToBoolean(dgvDisplayPrint.Rows[i].Cells["Select"].Value))
                              {
                                    flag5 = 1;
                                    objChargeAccViewStatement = new Account_Receivables.ChargeAccViewStatement();
                                    objChargeAccViewStatement.PatientID = dgvDisplayPrint.Rows[i].Cells["RecordId"].Value.ToString();
                                    objChargeAccViewStatement.BillingID = ClsGeneral.GetCheckedDetail(dgvDisplayPrint, "Select", "BillingID");
                                    objChargeAccViewStatement.total = dgvDisplayPrint.Rows[i].Cells["Balance"].Value.ToString();
                                    objChargeAccViewStatement.PatientName = dgvDisplayPrint.Rows[i].Cells["Patient Name"].Value.ToString();
                                    // Both dates are passed as MM/dd/yyyy strings, not as DateTime
                                    // values.
                                    objChargeAccViewStatement.fromDate = dtpFrom.Value.ToString("MM/dd/yyyy");
                                    objChargeAccViewStatement.toDate = dtpTo.Value.ToString("MM/dd/yyyy");
                                    // The next line casts ParentForm to ProcessRx, so this form
                                    // must be hosted inside a ProcessRx for the detail view to
                                    // load.
                                    GlobalVariables.ControlRemoved = false;
                                    ((ProcessRx)this.ParentForm).LoadForm(objChargeAccViewStatement);
                                    // Only the first ticked row opens a detail view, even when
                                    // several rows are ticked.
                                    break;
                              }
                        }
                        if (flag5 == 0)
                        {
                              Validation.v.MsgBox("Invaild patient select");
                              txtPatienName.TextBox1.Focus();
                              txtPatienName.TextBox1.SelectAll();
                        }
                  }
            }

            /// <summary>
            /// Shows the detail and unselect buttons, the record label and the serial-number box
            /// together with the grid. Hiding the grid hides the label and the serial box.
            /// </summary>
            private void dgvDisplayPrint_VisibleChanged(object sender, EventArgs e)
            {
                  if (dgvDisplayPrint.Visible)
                  {
                        btnViewDetail.Visible = true;
                        btnUnselect.Visible = true;
                        lblRecord.Visible = true;
                        txtSNo.Visible = true;
                        label3.Visible = true;

                  }
                  else
                  {
                        lblRecord.Visible = false;
                        // Clears the record text so an old count is not shown when the grid
                        // becomes visible again.
                        lblRecord.Text = "";
                        txtSNo.Visible = false;
                        label3.Visible = false;
                  }

            }


            /// <summary>
            /// Pressing Enter (char 13) in the serial-number box ticks rows by their SNo and then
            /// opens the detail view.
            /// </summary>
            private void txtSNo_KeyPress(object sender, KeyPressEventArgs e)
            {
                  if (e.KeyChar == 13)
                  {
                        if (dgvDisplayPrint.Rows.Count > 0 && dgvDisplayPrint.Visible)
                        {
                              // MaxRowCount is published for the ClsGeneral helpers before the
                              // search runs.
                              ClsGeneral.MaxRowCount = dgvDisplayPrint.Rows.Count;
                              string[] SNo = null;
                              // Only a comma list is checked here. Each part must be numeric and
                              // no larger than the row count, so "2,5" on a 4-row grid fails on 5.
                              // A single number skips this check and goes straight to the helper.
                              if (txtSNo.Text.Trim().Contains(','))
                              {
                                    SNo = txtSNo.Text.Trim().Split(',');
                                    for (int i = 0; i < SNo.Length; i++)
                                    {
                                          if (!ClsGeneral.IsNumeric(SNo[i]) || Convert.ToInt32(SNo[i]) > dgvDisplayPrint.Rows.Count)
                                          {
                                                Validation.v.MsgBox("Invalid SNo..!!");
                                                return;
                                          }
                                    }
                              }
                              // MultipleSearchSN0 is given the text box and the grid. ViewDetail
                              // then opens the first ticked row, and FromOtherForm is set
                              // afterwards.
                              ClsGeneral.MultipleSearchSN0(txtSNo, dgvDisplayPrint);
                              ViewDetail();
                              FromOtherForm = true;
                        }
                        else
                        {   txtPatienName.TextBox1.Focus();
                            txtPatienName.TextBox1.SelectAll();
                        }
                        // Runs on every Enter press, including when the grid is empty or hidden,
                        // so the SNo colours match the current ticks.
                        DgvSNoChangeColor("find"); 
                  }

            }

            /// <summary>
            /// Keyboard focus reuses the mouse-hover handlers, so tabbing onto the button
            /// highlights it the same way hovering does.
            /// </summary>
            private void btnPrint_Enter(object sender, EventArgs e)
            {
                  btnCancel_MouseEnter(sender, e);
            }

            private void btnPrint_Leave(object sender, EventArgs e)
            {
                  btnCancel_MouseLeave(sender, e);
            }

            private void btnCancel_MouseLeave(object sender, EventArgs e)
            {
                  // Restores the button's normal look, passing its current Enabled state so a
                  // disabled button stays shown as disabled.
                  ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);

            }

            private void btnCancel_MouseEnter(object sender, EventArgs e)
            {
                  ClsGeneral.MouseHoverSelect((Button)sender);
            }


            /// <summary>
            /// Clicks on headers (index -1) are ignored. A click on the select or SNo column flips
            /// the row's tick; for example, clicking SNo on an unticked row ticks it. The selection
            /// colours then follow the new tick state.
            /// </summary>
            private void dgvDisplayPrint_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                  if (e.RowIndex > -1 && e.ColumnIndex > -1)
                  {
                        if (this.dgvDisplayPrint.Columns[e.ColumnIndex].Name.ToLower() == "select" || dgvDisplayPrint.Columns[e.ColumnIndex].Name.ToLower() == "sno")
                              this.dgvDisplayPrint.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(this.dgvDisplayPrint.Rows[e.RowIndex].Cells["select"].Value);                   

                        if (Convert.ToBoolean(dgvDisplayPrint.Rows[e.RowIndex].Cells["select"].Value))
                        {
                              dgvDisplayPrint.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                              dgvDisplayPrint.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                              dgvDisplayPrint.Rows[e.RowIndex].Cells["SNo"].Style.SelectionForeColor = System.Drawing.Color.Black;
                        }
                        else
                        {
                              dgvDisplayPrint.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                              dgvDisplayPrint.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                        }
                        

                        // The remark popup opens only when the Remark cell is non-blank, but it
                        // shows the text of the ViewRemark cell. All values are upper-cased and
                        // trimmed.
                        if (dgvDisplayPrint.Columns[e.ColumnIndex].Name.ToLower().Trim() == "remark")
                        {
                              if (dgvDisplayPrint.Rows[e.RowIndex].Cells["Remark"].Value.ToString().Trim() != "")
                              {
                                    BelmeRix.PopUp.PatientRemark objPatRem = new BelmeRix.PopUp.PatientRemark();
                                    objPatRem.PName = dgvDisplayPrint.Rows[e.RowIndex].Cells["Patient Name"].Value.ToString().ToUpper().Trim();
                                    objPatRem.PRemark = dgvDisplayPrint.Rows[e.RowIndex].Cells["ViewRemark"].Value.ToString().ToUpper().Trim();
                                    objPatRem.PatientID = dgvDisplayPrint.Rows[e.RowIndex].Cells["RecordID"].Value.ToString().ToUpper().Trim();
                                    ClsGeneral.MDIFormSetting(objPatRem);
                                    // The popup is modal, so the grid recolouring below waits
                                    // until it is closed.
                                    objPatRem.ShowDialog();
                              }
                        }
                        // Recolours every row after the click, using the back-colour mode.
                        DgvSNoChangeColor("");
                  }
            }

         /// <summary>
         /// Recolours the select and SNo cells of every row from each row's tick. EndEdit commits a
         /// pending checkbox edit first, so Value reflects the latest click.
         /// </summary>
         private void DgvSNoChangeColor(string flag)
         {
            dgvDisplayPrint.EndEdit();          
            foreach (DataGridViewRow r in dgvDisplayPrint.Rows)
            {
                  // In "find" mode, ticked rows get the tick colour as their selection colour and
                  // unticked rows get the empty back colour. In any other mode, back colours are
                  // set for both states.
                  if (flag == "find")
                  {
                        if (Convert.ToBoolean(r.Cells["select"].Value))
                        {
                              r.Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                              r.Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                              r.Cells["SNo"].Style.SelectionForeColor = System.Drawing.Color.Black;
                        }
                        else
                        {
                              r.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                              r.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        }
                  }
                  else
                  {
                        if (Convert.ToBoolean(r.Cells["select"].Value))
                        {
                              r.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                              r.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                              r.Cells["SNo"].Style.SelectionForeColor = System.Drawing.Color.Black;
                        }
                        else
                        {
                              r.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                              r.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                              
                        }
                  }
            }
            dgvDisplayPrint.EndEdit(); 
         }
        

         /// <summary>
         /// Ticks rows in bulk. A row is considered only when its Balance, lower-cased and with
         /// "dr" and "cr" removed, is numeric. Billing mode index 0 accepts any billing type. Other
         /// indexes tick only rows whose "Billing type" matches the combo's SelectedValue, ignoring
         /// case. CheckSelectionMode then narrows the tick by balance sign.
         /// </summary>
         private void btnNonZero_Click(object sender, EventArgs e)
         {
             try
             {
                 foreach (DataGridViewRow dr in dgvDisplayPrint.Rows)
                 {
                     if (ClsGeneral.IsNumeric(dgvDisplayPrint.Rows[dr.Index].Cells["Balance"].Value.ToString().ToLower().Replace("dr", "").Replace("cr", "")))
                     {

                         if (cmbBillingMode.SelectedIndex == 0)
                         {
                             dr.Cells["Select"].Value = true;
                             CheckSelectionMode(dr, true);
                         }
                         else
                         {
                             if (dgvDisplayPrint.Rows[dr.Index].Cells["Billing type"].Value.ToString().ToLower() == cmbBillingMode.SelectedValue.ToString().ToLower())
                             {
                                 dr.Cells["Select"].Value = true;
                                 CheckSelectionMode(dr, true);
                             }
                             else
                             {
                                 dr.Cells["Select"].Value = false;
                                 CheckSelectionMode(dr, false);
                             }
                         }
                     }
                     else
                     {
                         // Rows with a non-numeric balance are always unticked.
                         dr.Cells["Select"].Value = false;
                         CheckSelectionMode(dr, false);
                     }
                 }
                 // Repaints all rows once, after the loop, rather than once per row.
                 DgvSNoChangeColor(""); 
             }
             catch (Exception ex)
             {
                 Validation.v.MsgBox(ex.Message);
                 Errorlog.WriteError("GARLADOR.ChargeAccountStatement", "btnSelectAll_Click", ex.Message, ex);
             }
         }

         /// <summary>
         /// Sets one row's tick from the selection mode and IsSelect. Index 0 keeps any balance, 1
         /// keeps non-zero, 2 keeps positive and 3 keeps negative balances. Any other index,
         /// including -1, unticks the row. Because IsSelect false is copied in every kept case, a
         /// false request always leaves the row unticked.
         /// </summary>
         private void CheckSelectionMode(DataGridViewRow dr, bool IsSelect)
         {
             try
             {

                 if (cmbSelectionMode.SelectedIndex == 0)
                 {
                     dr.Cells["Select"].Value = IsSelect;
                 }
                 else if (cmbSelectionMode.SelectedIndex == 1)
                 {
                     // The same balance text cleanup as the caller is applied. For example,
                     // "40.00dr" becomes "40.00", which is 40: mode 1 or 2 keeps the tick and mode
                     // 3 clears it.
                     if (Convert.ToDecimal(dgvDisplayPrint.Rows[dr.Index].Cells["Balance"].Value.ToString().ToLower().Replace("dr", "").Replace("cr", "")) != 0.00M)
                     {
                         dr.Cells["Select"].Value = IsSelect;
                     }
                     else
                     {
                         dr.Cells["Select"].Value = false;
                     }
                 }
                 else if (cmbSelectionMode.SelectedIndex == 2)
                 {
                     if (Convert.ToDecimal(dgvDisplayPrint.Rows[dr.Index].Cells["Balance"].Value.ToString().ToLower().Replace("dr", "").Replace("cr", "")) > 0)
                     {
                         dr.Cells["Select"].Value = IsSelect;
                     }
                     else
                     {
                         dr.Cells["Select"].Value = false;
                     }
                 }
                 else if (cmbSelectionMode.SelectedIndex == 3)
                 {
                     if (Convert.ToDecimal(dgvDisplayPrint.Rows[dr.Index].Cells["Balance"].Value.ToString().ToLower().Replace("dr", "").Replace("cr", "")) < 0)
                     {
                         dr.Cells["Select"].Value = IsSelect;
                     }
                     else
                     {
                         dr.Cells["Select"].Value = false;
                     }
                 }
                 else
                 {
                     dr.Cells["Select"].Value = false;
                 }
             }
             catch (Exception ex)
             {
                 // A balance that Convert.ToDecimal cannot parse lands here and is reported and
                 // logged. The cell keeps whatever value the caller set before the call.
                 Validation.v.MsgBox(ex.Message);
                 Errorlog.WriteError("GARLADOR.ChargeAccountStatement", "CheckSelectionMode", ex.Message, ex);
             }
         }

         /// <summary>
         /// Exports the grid through ClsGeneral, showing progress on progressBar1. The finally
         /// block restores the cursor even after an error.
         /// </summary>
         private void btnExport_Click(object sender, EventArgs e)
         {
             try
             {
                 Cursor.Current = Cursors.WaitCursor;
                 if (dgvDisplayPrint.Rows.Count > 0)
                 {
                     ClsGeneral.ExportReport(dgvDisplayPrint, "ChargeAccountStatement", progressBar1);
                 }
                 else
                 {
                     Validation.v.MsgBox("Record Not Found..!!");
                 }
             }
             catch (Exception ex)
             {
                 Validation.v.MsgBox(ex.Message);
                 Errorlog.WriteError("Charge Account Statement", "btnExport_Click", ex.Message, ex);
             }
             finally
             {
                 Cursor.Current = Cursors.Default;
             }

         }

         private void cmbGroup_SelectedIndexChanged(object sender, EventArgs e)
         {
             // Changing the group clears the patient entry and hides the grid.
             ResetForm(false);
         }

         private void txtPatienName_Enter(object sender, EventArgs e)
         {
             // Entering the patient name field clears it and hides the grid, so the grid never
             // shows rows for an old search.
             ResetForm(true);
         }

         /// <summary>
         /// Clears the patient name text and Tag and disables cmbLTCName. Hiding the grid fires
         /// dgvDisplayPrint_VisibleChanged, which hides the serial box and the record label.
         /// </summary>
         private void ResetForm(bool isIndexChange)
         {
             try
             {
                 txtPatienName.TextBox1.Text = "";
                 txtPatienName.TextBox1.Tag = "";
                 cmbLTCName.Enabled = false;              

                 dgvDisplayPrint.Visible = false;
             }
             catch (Exception ex)
             {
                 throw ex;

             }
         }

         /// <summary>
         /// Refuses to start on an empty grid. Otherwise it shows a wait cursor while VFIStatement
         /// runs, and the finally block sets the arrow cursor back.
         /// </summary>
         private void btnVFIStatement_Click(object sender, EventArgs e)
         {
             try
             {
                 
                 if (!(dgvDisplayPrint.Rows.Count > 0))
                 {
                     Validation.v.MsgBox("No record Found..!!");
                     return;
                 }
                 this.Cursor = Cursors.WaitCursor;
                 VFIStatement();
             }
             catch (Exception ex)
             {
                 Validation.v.MsgBox(ex.Message);
                 Errorlog.WriteError("ChargeAccountStatement", "btnVFIStatement_Click", ex.Message, ex);
             }
             finally
             {
                 this.Cursor = Cursors.Arrow;
             }
         }

         /// <summary>
         /// Builds VFI statement data for ticked accounts, then uploads the generated files.
         /// Because unselectall runs in the finally block, every tick is cleared on every exit,
         /// including the group check, missing settings, or answering No.
         /// </summary>
         private void VFIStatement()
         {
             try
             {

                      // Any group other than index 0 blocks VFI sending.
                      if (cmbGroup.SelectedIndex > 0)
                      {
                            Validation.v.MsgBox("VFI can not be sent for Group ChargeAccount..!!");
                            cmbGroup.Select();
                            cmbGroup.Focus();
                            return;
                      }

                 // isnull turns missing host, user or password into empty strings, so the blank
                 // check below catches both NULL and empty settings. Only the first settings row
                 // is read.
                 dtVFI = DB.GetData("select isnull(VFIHost,'') as 'VFIHost',isnull(VFIUserName,'') as 'VFIUserName',isnull(VFIPassword,'') as 'VFIPassword' from RX_Miscellaneous");
                 if (!(dtVFI.Rows.Count > 0))
                 {
                     Validation.v.MsgBox("Invalid VFI Setting.");
                     return;
                 }
                 ftpurl = dtVFI.Rows[0]["VFIHost"].ToString().Trim();
                 ftpusername = dtVFI.Rows[0]["VFIUserName"].ToString().Trim();
                 ftppassword = dtVFI.Rows[0]["VFIPassword"].ToString().Trim();
                 if (ftpurl.Trim() == "" || ftpusername.Trim() == "" || ftppassword.Trim() == "")
                 {
                     Validation.v.MsgBox("Invalid VFI Setting.");
                     return;
                 }

                 if (Validation.v.MsgBoxWarningYesNo("Do you want to Send VFI Statments..?") == DialogResult.No)
                 {
                     return;
                 }

                 // Rebuilt on each run. GetVFIDAta adds a row here for each account whose
                 // statement could not be generated.
                 DTVFIStatements = new DataTable();
                 DTVFIStatements.Columns.Add("SNo", typeof(string));
                 DTVFIStatements.Columns.Add("Patient", typeof(string));
                 DTVFIStatements.Columns.Add("Status", typeof(string));
                 DTVFIStatements.Columns.Add("IsSent", typeof(int));
                 DTVFIStatements.Columns.Add("PatientID", typeof(long));
                 DTVFIStatements.Columns.Add("BillingID", typeof(long));
                 DTVFIStatements.Columns.Add("filename", typeof(string));
                 DTVFIStatements.Columns.Add("InvoiceNo", typeof(string));
                 DTVFIStatements.Columns.Add("TotalBalance", typeof(string));
                 DTVFIStatements.Columns.Add("VFIFilePath", typeof(string));

                 if (dgvDisplayPrint.Rows.Count > 0)
                 {
                     try
                     {
                         // The bar runs from 1 to row count minus 1. Any exception from these
                         // assignments is swallowed, so a bad range never stops the run.
                         progressBar1.Minimum = 1;
                         progressBar1.Maximum = dgvDisplayPrint.Rows.Count - 1;
                         progressBar1.Value = progressBar1.Minimum;
                     }
                     catch { }

                     progressBar1.Visible = true;
                 }
                 else
                 {
                     progressBar1.Visible = false; 
                 }          
             

                 // Merge mode groups ticked rows by patient, so each patient gets one statement
                 // covering all of their billing accounts. This path does not check the billing
                 // type.
                 if (chkMergeAccount.Checked)
                 {
                     DataTable dtCollection = new DataTable();
                     DataColumn dc1 = new DataColumn("PatientID", typeof(string));
                     DataColumn dc2 = new DataColumn("BillingId", typeof(string));
                     DataColumn dc3 = new DataColumn("PatientName", typeof(string));
                     dtCollection.Columns.Add(dc1);
                     dtCollection.Columns.Add(dc2);
                     dtCollection.Columns.Add(dc3);
                     DataRow dr = null;
                     for (int i = 0; i < dgvDisplayPrint.Rows.Count; i++)
                     {
                         if (Convert.ToBoolean(dgvDisplayPrint.Rows[i].Cells["Select"].Value))
                         {
                             // res marks that at least one row was ticked. The message at the end
                             // relies on it.
                             res = 1;
                             dr = dtCollection.NewRow();
                             dr["PatientID"] = dgvDisplayPrint.Rows[i].Cells["RecordId"].Value.ToString();
                             dr["BillingId"] = dgvDisplayPrint.Rows[i].Cells["BillingId"].Value.ToString();
                             dr["PatientName"] = dgvDisplayPrint.Rows[i].Cells["Patient Name"].Value.ToString();
                             dtCollection.Rows.Add(dr);
                         }
                     }

                     dtCollection.AcceptChanges();
                     DataView dv = dtCollection.DefaultView;
                     // Sorting by PatientID, a string column, orders IDs as text, so "10" comes
                     // before "9".
                     dv.Sort = "PatientID ASC";
                     dtCollection = dv.ToTable();

                     // Each pass takes the patient in the first remaining row and handles all rows
                     // for that patient, so the loop ends once every patient's rows have been
                     // removed.
                     while (dtCollection.Rows.Count != 0)
                     {
                         string PID = dtCollection.Rows[0]["PatientID"].ToString().Trim();

                         DataRow[] dr2 = dtCollection.Select("PatientID='" + PID + "'");
                         // Advances the progress bar without passing Maximum.
                         if (progressBar1.Value < progressBar1.Maximum) progressBar1.Value = progressBar1.Value + 1; else progressBar1.Value = progressBar1.Maximum;
                         if (!(dr2.Length > 0))
                         {
                             continue;
                         }
                         if (dr2.Length == 1)
                         {
                             // "0" is passed as the second argument. When no statement rows come
                             // back, the Blank variant still supplies report data for the account.
                             DtReport = objAccRec.ChargeAccVFIStatement(dr2[0]["BillingId"].ToString().Trim(), "0", Convert.ToDateTime(dtpFrom.Value.ToString("MM/dd/yyyy")), Convert.ToDateTime(dtpTo.Value.ToString("MM/dd/yyyy")));
                             if (!(DtReport.Rows.Count > 0))
                             {
                                 DtReport = objAccRec.ChargeAccVFIStatementReportBlank(dr2[0]["BillingId"].ToString().Trim(), Convert.ToDateTime(dtpFrom.Value.ToString("MM/dd/yyyy")), Convert.ToDateTime(dtpTo.Value.ToString("MM/dd/yyyy")));
                             }


                             GetVFIDAta(dr2[0]["PatientName"].ToString().Trim(), dr2[0]["PatientID"].ToString().Trim(), dr2[0]["BillingId"].ToString().Trim(), DtReport);



                             // Removing the patient's rows is what advances the while loop.
                             // Without it, the same first row would be picked again forever.
                             foreach (var row in dr2)
                             {
                                 dtCollection.Rows.Remove(row);
                                 dtCollection.AcceptChanges();
                             }
                         }
                         else
                         {
                             // Several accounts for one patient are joined with commas. For
                             // example, billing IDs 101 and 205 become "101,205" once the trailing
                             // comma is removed below.
                             string BillingIDs = "";
                             foreach (var row in dr2)
                             {
                                 BillingIDs = BillingIDs + row["BillingId"].ToString().Trim() + ",";
                             }

                             if (BillingIDs.Trim() == "")
                             {
                                 continue;
                             }

                             if (BillingIDs.Length > 0) BillingIDs = BillingIDs.Remove(BillingIDs.Length - 1);

                             DtReport = objAccRec.ChargeAccVFIStatement(BillingIDs, "0", Convert.ToDateTime(dtpFrom.Value.ToString("MM/dd/yyyy")), Convert.ToDateTime(dtpTo.Value.ToString("MM/dd/yyyy")));
                             if (!(DtReport.Rows.Count > 0))
                             {
                                 DtReport = objAccRec.ChargeAccVFIStatementReportBlank(BillingIDs, Convert.ToDateTime(dtpFrom.Value.ToString("MM/dd/yyyy")), Convert.ToDateTime(dtpTo.Value.ToString("MM/dd/yyyy")));
                             }


                             // The name and ID come from the first matching row, while the billing
                             // ID string covers all of the patient's accounts.
                             GetVFIDAta(dr2[0]["PatientName"].ToString().Trim(), dr2[0]["PatientID"].ToString().Trim(), BillingIDs, DtReport);


                             foreach (var row in dr2)
                             {
                                 dtCollection.Rows.Remove(row);
                                 dtCollection.AcceptChanges();
                             }
                         }     //if else end    
                     }      //while end
                 }           // mergeAccount if end
                 else
                 {

                     // Per-row mode: only ticked rows whose BillingType contains "vfi" (ignoring
                     // case) are processed, and each becomes its own statement.
                     res = 0;
                     for (int i = 0; i < dgvDisplayPrint.Rows.Count; i++)
                     {

                         try
                         {
                             if (Convert.ToBoolean(dgvDisplayPrint.Rows[i].Cells["Select"].Value))
                             {
                                 if(dgvDisplayPrint.Rows[i].Cells["BillingType"].Value.ToString().ToLower().Contains("vfi"))
                                 {
                                     res = 1;
                                     // PatientId and BillingID are form fields, overwritten for
                                     // each processed row.
                                     PatientId = dgvDisplayPrint.Rows[i].Cells["RecordId"].Value.ToString();
                                     BillingID = dgvDisplayPrint.Rows[i].Cells["BillingId"].Value.ToString();

                                     DtReport = objAccRec.ChargeAccVFIStatement(dgvDisplayPrint.Rows[i].Cells["BillingId"].Value.ToString(), "0", Convert.ToDateTime(dtpFrom.Value.ToString("MM/dd/yyyy")), Convert.ToDateTime(dtpTo.Value.ToString("MM/dd/yyyy")));
                                     if (!(DtReport.Rows.Count > 0))
                                     {
                                         DtReport = objAccRec.ChargeAccVFIStatementReportBlank(BillingID, Convert.ToDateTime(dtpFrom.Value.ToString("MM/dd/yyyy")), Convert.ToDateTime(dtpTo.Value.ToString("MM/dd/yyyy")));
                                     }




                                     GetVFIDAta(dgvDisplayPrint.Rows[i].Cells["patient name"].Value.ToString(), PatientId, BillingID, DtReport);

                                 }
                             }
                         }
                         catch (Exception)
                         {
                             // An error on one row is skipped silently. The continue also skips
                             // that row's progress bar step.
                             continue;
                         }

                         if (progressBar1.Value < progressBar1.Maximum) progressBar1.Value = progressBar1.Value + 1; else progressBar1.Value = progressBar1.Maximum;
                     }
                 }

                 // Uploads run before the res check, so they happen even when nothing was
                 // selected.
                 UploadAllFiles();
                 if (res == 0)
                 {
                     Validation.v.MsgBox("No Record Selected ..!!");
                     return;
                 }

             }
             catch (Exception ex)
             {
                 Validation.v.MsgBox(ex.Message);
                 Errorlog.WriteError("ChargeAccountStatement", "VFIStatement", ex.Message, ex);
                 return;
             }
             finally
             {
                 unselectall();
                 this.Cursor = Cursors.Arrow;
             }
         }

         /// <summary>
         /// Prepares the dates and balance data for one account and generates its VFI statement.
         /// Failures are recorded in DTVFIStatements with the out filename as their status;
         /// successes add no row here.
         /// </summary>
         private void GetVFIDAta(string patientname, string PatientId, string BillingID, DataTable DtReport)
         {
             // The due date is 14 days after the current date. The string round trip drops the
             // time of day.
             DueDate = Convert.ToDateTime(GlobalVariables.CurrentDate.AddDays(14).ToString("MM/dd/yyyy"));
             // The four aging dates step back one month at a time from the From date. For example,
             // 03/15 gives 02/15, 01/15, 12/15 and 11/15.
             Befoer1Month = Convert.ToDateTime(dtpFrom.Value.ToString("MM/dd/yyyy")).AddMonths(-1);
             Befoer2Month = Befoer1Month.AddMonths(-1);
             Befoer3Month = Befoer2Month.AddMonths(-1);
             Befoer4Month = Befoer3Month.AddMonths(-1);

             // The billing ID may be a comma list in merge mode. The report uses the raw picker
             // values, not the date-only strings.
             DsAccBalance = objAccRec.AccBalanceReport(BillingID, "0", dtpFrom.Value, dtpTo.Value, Befoer1Month, Befoer2Month, Befoer3Month, Befoer4Month, "1");

             string filename = "";
             if (!GenerateVFIStatement(DtReport, DsAccBalance, PatientId, out filename))
             {
                 DataRow dr = DTVFIStatements.NewRow();
                 dr["SNo"] = "0";
                 dr["Patient"] = patientname;
                 dr["Status"] = filename;
                 dr["IsSent"] = 0;
                 dr["PatientID"] = PatientId;
                 dr["BillingID"] = BillingID;
                 dr["filename"] = "";
                 dr["InvoiceNo"] = "";
                 dr["TotalBalance"] = "";
                 dr["VFIFilePath"] = "";
                 DTVFIStatements.Rows.Add(dr);
             }
         }

         /// <summary>
         /// Returns an empty string when the patient and contact are the same person. Otherwise it
         /// returns " C/O " plus the patient name with commas turned into spaces, followed by a
         /// trailing comma. Matching is case-sensitive and compares trimmed names, or the first two
         /// comma-separated parts in either order. For example, "DOE,JOHN" against "DOE, JANE"
         /// gives " C/O DOE JOHN,", while "DOE,JOHN" against "JOHN,DOE" gives "".
         /// </summary>
         private string GetPatName(string Pname, string ContactName)
         {
             ContactName = ContactName.Trim();
             Pname = Pname.Trim();
             if (Pname.Trim() == ContactName.Trim())
                 return "";
             else
             {
                 if (Pname.Contains(",") && ContactName.Contains(","))
                 {
                     string[] PatName = Pname.Trim().Split(',');
                     string[] CareName = ContactName.Split(',');
                     // Only the first two parts are compared, so "A,B,C" against "A,B" counts as
                     // the same person.
                     if (PatName.Length >= 2 && CareName.Length >= 2)
                     {
                         if (PatName[0].Trim() == CareName[0].Trim() && PatName[1].Trim() == CareName[1].Trim()) return "";
                         else if (PatName[0].Trim() == CareName[1].Trim() && PatName[1].Trim() == CareName[0].Trim()) return "";
                         else if (PatName[1].Trim() == CareName[0].Trim() && PatName[0].Trim() == CareName[1].Trim()) return "";
                     }
                 }
                 return " C/O " + Pname.Replace(",", " ") + ",";
             }
         }

         /// <summary>
         /// Uses the same same-person test as GetPatName but returns the contact name instead, with
         /// no trailing comma. For example, patient "DOE,JOHN" with contact "DOE, JANE" gives " C/O
         /// DOE  JANE", with two spaces where the comma and the space were.
         /// </summary>
         private string GetCareOfPatName(string Pname, string ContactName)
         {
             ContactName = ContactName.Trim();
             Pname = Pname.Trim();
             if (Pname.Trim() == ContactName.Trim())
                 return "";
             else
             {
                 if (Pname.Contains(",") && ContactName.Contains(","))
                 {
                     string[] PatName = Pname.Trim().Split(',');
                     string[] CareName = ContactName.Split(',');
                     if (PatName.Length >= 2 && CareName.Length >= 2)
                     {
                         if (PatName[0].Trim() == CareName[0].Trim() && PatName[1].Trim() == CareName[1].Trim()) return "";
                         else if (PatName[0].Trim() == CareName[1].Trim() && PatName[1].Trim() == CareName[0].Trim()) return "";
                         else if (PatName[1].Trim() == CareName[0].Trim() && PatName[0].Trim() == CareName[1].Trim()) return "";
                     }
                 }
                 return " C/O " + ContactName.Replace(",", " ");
             }
         }




    }

}
