/*
 * Handles mouse, button, key and load events for the Refills form, whose grid dgvPatient lists
 * prescriptions with a "Select" checkbox column. Right clicks on certain grid columns open detail
 * dialogs. Buttons gather the checked rows' recordid values into a comma-separated string through
 * ClsGeneral.GetCheckedDetail, then delete refill settings, run quick refill, print labels or hand
 * the IDs to the parent ProcessRx form. Form fields such as selectedRecord, selectedRecord2,
 * Newstr, arrRx and drMaster carry state between handlers. Most handlers log errors with
 * Errorlog.WriteError, show the message and return focus to txtSNo, while GenerateBarCode and
 * AutoRefill rethrow so their caller must handle failures.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GARLADOR.BLL;
using GlobalData;
using BelmeRix;
using Microsoft.Win32;
using System.Management;
using GARLADORCustomControl;
using System.Data.SqlClient;

namespace GARLADOR
{
    public partial class Refills : Form
    {
        /// <summary>
        /// Acts only on right clicks and picks the action from the clicked column's Name, reading
        /// IDs from other cells of the same row.
        /// </summary>
        private void dgvPatient_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // The button enum name is lowercased and compared with "right", so only
                // MouseButtons.Right passes.
                if (e.Button.ToString().ToLower().Trim() == "Right".ToLower())
                {
                    DataGridView.HitTestInfo hitTest = dgvPatient.HitTest(e.X, e.Y);
                    // HitTest gives column -1 when the click is outside any column, for example on
                    // the row header; nothing is done then.
                    if (hitTest.ColumnIndex == -1)
                    {
                        return;
                    }

                    if (dgvPatient.Columns[hitTest.ColumnIndex].Name == "RxPrintID")
                    {
                        // The form field parentrxid is set before DisplayRefill runs, so it holds
                        // the clicked row's parent Rx.
                        parentrxid = dgvPatient.Rows[hitTest.RowIndex].Cells["parentrxid"].Value.ToString();
                        if (DisplayRefill())
                        {
                            // The filter is built without quotes, so ParentRxid is compared as a
                            // number; every refill row sharing that parent is matched.
                            DataRow[] drSelect = this.DtRefills.Select("ParentRxid = " + dgvPatient.Rows[hitTest.RowIndex].Cells["ParentRxid"].Value.ToString());
                            foreach (DataRow dr in drSelect)
                            {
                                // Each matching row gets Status "0", and AcceptChanges commits it
                                // at once so the table shows no pending edits.
                                dr["Status"] = "0";
                                DtRefills.AcceptChanges();
                            }

                            // The row is greyed out, with selection and normal text both DarkGray
                            // and the background cleared, to show the change.
                            dgvPatient.Rows[hitTest.RowIndex].DefaultCellStyle.SelectionForeColor = Color.DarkGray;
                            dgvPatient.Rows[hitTest.RowIndex].DefaultCellStyle.ForeColor = Color.DarkGray;
                            dgvPatient.Rows[hitTest.RowIndex].DefaultCellStyle.BackColor = Color.Empty;
                        }
                    }
                    else if (dgvPatient.Columns[hitTest.ColumnIndex].Name == "DrugName")
                    {
                        DisplayDrugUses(dgvPatient.Rows[hitTest.RowIndex].Cells["drugid"].Value.ToString());
                    }
                    else if (dgvPatient.Columns[hitTest.ColumnIndex].Name == "MAR" && dgvPatient.Rows[hitTest.RowIndex].Cells["MAR"].Value.ToString() == "YES")
                    {
                        DisplayMARTiming(dgvPatient.Rows[hitTest.RowIndex].Cells["rxid"].Value.ToString());
                    }
                    else if (dgvPatient.Columns[hitTest.ColumnIndex].Name == "Prescriber")
                    {
                        DisplayPrescriberInfo(dgvPatient.Rows[hitTest.RowIndex].Cells["PrescriberId"].Value.ToString());
                    }
                    else if (dgvPatient.Columns[hitTest.ColumnIndex].Name.ToLower() == "RxS".ToLower() ||
                        dgvPatient.Columns[hitTest.ColumnIndex].Name.ToLower() == "Dis".ToLower())
                    {
                        // A click on either RxS or Dis checks both cells, so a "T-O" in either one
                        // (case-insensitive) opens the transfer-out info.
                        if (dgvPatient.Rows[hitTest.RowIndex].Cells["RxS"].Value.ToString().ToLower() == "T-O".ToLower() ||
                        dgvPatient.Rows[hitTest.RowIndex].Cells["Dis"].Value.ToString().ToLower() == "T-O".ToLower())
                        {
                            // The transfer record ID comes from the RxS cell's Tag, not its
                            // displayed value.
                            DisplayTransferOutInfo(dgvPatient.Rows[hitTest.RowIndex].Cells["RxS"].Tag.ToString());
                        }
                    }
                }
            }
            catch (Exception exe)
            {
                Errorlog.WriteError("Refills", "dgvPatient_MouseClick", exe.Message, exe);
                Validation.v.MsgBox(exe.Message);
                txtSNo.Focus();
                txtSNo.Select();
            }
        }
        /// <summary>
        /// To show Transfer Out Info after right clicking on RxS column and RxS = T-O rx
        /// </summary>
        /// <param name="TransferRecordID"></param>
        private void DisplayTransferOutInfo(string TransferRecordID)
        {
            try
            {
                // An empty ID skips the dialog without a message.
                if (TransferRecordID != "")
                {
                    BelmeRix.PopUp.TransferOutInfo frmTransferOutInfo = new BelmeRix.PopUp.TransferOutInfo();
                    frmTransferOutInfo.TransferRecordID = TransferRecordID.Trim();
                    // MDIFormSetting is applied before ShowDialog so the popup is set up when it
                    // opens modally.
                    ClsGeneral.MDIFormSetting(frmTransferOutInfo);
                    frmTransferOutInfo.ShowDialog();
                }
            }
            catch (Exception exe)
            {
                Errorlog.WriteError("Refills", "DisplayTransferOutInfo", exe.Message, exe);
                Validation.v.MsgBox(exe.Message);
                txtSNo.Focus();
                txtSNo.Select();
            }
            finally
            {
                // The cursor goes back to the arrow whether the dialog opened, was skipped or
                // failed.
                Cursor = Cursors.Arrow;
            }
        }
        /// <summary>
        /// Returns a separator piece for text built around a state code: if dtMaster has a row
        /// whose recordid is "5" with code "AB", the result is ", AB - "; otherwise it is " - ".
        /// </summary>
        string getState(DataTable dtMaster, string state)
        {
            // A non-numeric state returns " - " without querying, which also keeps quotes out of
            // the filter string.
            if (!ClsGeneral.IsNumeric(state))
                return " - ";
            try
            {
                // The match is kept in the form field drMaster, so it is overwritten on each call.
                drMaster = dtMaster.Select("recordid='" + state + "'");
                if (drMaster.Length > 0)
                    return ", " + drMaster[0]["code"].ToString() + " - ";
                else
                    return " - ";
            }
            catch
            {
                // Any failure of Select falls back to the plain " - " separator.
                return " - ";
            }
        }

        /// <summary>
        /// Prints MTS labels for the selected Rx IDs as many times as txtMtsCopy says, then
        /// refreshes through button3_Click.
        /// </summary>
        private void btnMTSWeekly_Click(object sender, EventArgs e)
        {
            string strRxIDs = getSelectedRx();
            if (strRxIDs == "")
            {
                Validation.v.MsgBox("No Record Selected..!!");
                txtSNo.Focus();
                txtSNo.Select();
            }
            else
            {
                try
                {
                    if (ClsGeneral.IsNumeric(txtMtsCopy.Text.Trim()))
                    {
                        // For "3" this prints three times, "0" prints nothing, and non-numeric
                        // text takes the else branch and prints once.
                        for (int i = 0; i < Convert.ToInt32(txtMtsCopy.Text.Trim()); i++)
                        {
                            PrintMTSLabelReport(strRxIDs);
                        }
                    }
                    else
                    {
                        PrintMTSLabelReport(strRxIDs);
                    }
                    txtMtsCopy.Text = "1"; //Reset the number to 1 after printing   
                }
                catch (Exception exe)
                {
                    Cursor = Cursors.Arrow;
                    Errorlog.WriteError("Refills", "btnLabelPrint_Click", exe.Message, exe);
                    Validation.v.MsgBox(exe.Message);
                }
                finally
                {
                    // The finally block calls button3_Click after every print attempt, even when
                    // printing threw.
                    this.button3_Click(sender, new EventArgs());
                    Cursor = Cursors.Arrow;
                }
            }
        }
        /// <summary>
        /// Sends the checked rows' record IDs to QuickRefillSettings, or warns when none are
        /// checked.
        /// </summary>
        private void btnQuickRefill_Click(object sender, EventArgs e)
        {
            try
            {
                selectedRecord = "";
                selectedRecord = ClsGeneral.GetCheckedDetail(dgvPatient, "select", "recordid");
                selectedRecord2 = "";
                string newselectedRecord = "";

                // selectedRecord2 has just been set to "", so only an empty selectedRecord reaches
                // this warning.
                if (selectedRecord == "" && selectedRecord2 == "")
                {
                    Validation.v.MsgBox("No Record Selected..!!");
                    txtSNo.Focus();
                    txtSNo.Select();
                    return;
                }

                // With selectedRecord2 cleared above, this choice always ends with
                // newselectedRecord equal to selectedRecord.
                if (selectedRecord == "" && selectedRecord2 != "")
                {
                    newselectedRecord = selectedRecord2;
                }
                else if (selectedRecord != "" && selectedRecord2 == "")
                {
                    newselectedRecord = selectedRecord;
                }
                else
                {
                    newselectedRecord = selectedRecord + "," + selectedRecord2;
                }
                QuickRefillSettings(newselectedRecord);
            }
            catch (Exception exe)
            {
                Errorlog.WriteError("Refills", "BtnRefill_Click_1", exe.Message, exe);
                Validation.v.MsgBox(exe.Message);
                txtSNo.Focus();
                txtSNo.Select();
            }
        }

        /// <summary>
        /// Generate barcode image
        /// </summary>
        /// <param name="barcode"></param>
        /// <returns></returns>
        bool GenerateBarCode(string barcode)
        {
            try
            {
                // The control is 62 pixels high with zero margins, header and footer shown, and an
                // empty header text.
                BarCodeCtrl vBC = new BarCodeCtrl();
                vBC.Height = 62;
                vBC.BarCode = barcode;
                vBC.HeaderText = "";
                vBC.LeftMargin = 0;
                vBC.TopMargin = 0;
                vBC.ShowHeader = true;
                vBC.ShowFooter = true;
                // The image is saved under a relative name, the barcode plus ".jpg", so it lands
                // in the process's current directory.
                vBC.SaveImage(barcode + ".jpg");
                return true;
            }
            catch (Exception exe)
            {
                throw exe;
            }
        }
        /// <summary>
        /// Creates one refill for rxid from the amounts returned by RXP_RefillCalculate for the
        /// parent Rx; errors are rethrown to the caller.
        /// </summary>
        bool AutoRefill(string rxid, string parentrxid)
        {
            try
            {
                string RefillQty = "calculate";
                long parentRxIdValue;
                // parentrxid must parse as a long before it is put into the SQL text; anything
                // else throws ArgumentException.
                if (!long.TryParse(parentrxid, out parentRxIdValue))
                    throw new ArgumentException("Invalid parent Rx id.", "parentrxid");
                // to get the actual qtyfilled of existing rx
                DataTable getRxDtls = DB.GetData("select top 1 qtyfilled from rx_process where parentrxid=" + parentRxIdValue + " order by recordid desc ");

                // The newest rx_process row for the parent, by highest recordid, supplies the
                // quantity filled last time.
                string qtyfilled = ClsGeneral.GetDataField(getRxDtls, "qtyfilled", 0);
                string Reminder = "0";
                // The barcode is the first 12 characters of a generated integer ID, so Substring
                // throws if that ID has fewer than 12 digits.
                string barcode = ClsGeneral.GenerateUniqueIntegerID().ToString().Substring(0, 12);
                string uniqueid = ClsGeneral.GenerateUniqueStringId();
                //re-calcuate refill and reminder
                DataTable dtRefillCal = DB.GetData("RXP_RefillCalculate", "@ParentRxID", parentrxid);
                // If the procedure returns no rows, no refill is processed but the method still
                // returns true.
                if (dtRefillCal.Rows.Count > 0)
                {
                    // ".00" is stripped, so a remaining quantity of "30.00" becomes "30".
                    RefillQty = dtRefillCal.Rows[0]["qtyReM"].ToString().Replace(".00", "");
                    // if remaining qty < calculated refill qty, following code wii use remaining qty 
                    if (Convert.ToDecimal(qtyfilled) < Convert.ToDecimal(RefillQty))
                    {
                        // Example: with qtyfilled 20 and a calculated 30, the refill uses 20, so
                        // it never exceeds the last filled quantity.
                        RefillQty = qtyfilled;
                    }
                    Reminder = dtRefillCal.Rows[0]["RefillReM"].ToString();
                    // GenerateBarCode either returns true or throws, so AutoRefillProcess runs
                    // only after the barcode image is saved.
                    if (GenerateBarCode(barcode))
                    {
                        DB.AutoRefillProcess(rxid, Reminder, RefillQty, barcode, uniqueid,
                            GlobalVariables.UserRID, GlobalVariables.TechName, 1, "0", 0,
                            DateTime.Now.Date, GlobalVariables.RPH_RecordID);
                    }
                }

                return true;
            }
            catch (Exception exe)
            {
                throw exe;
            }
        }

        public void DeleteRefillSettings(string Newstr)
        {
            try
            {
                // Each comma-separated part is one Rx ID; parts that don't parse as long are
                // skipped, so "12,x,15" deletes rows for 12 and 15.
                string[] arrDeleteSelectedRecord = Newstr.Split(',');

                foreach (string rxid in arrDeleteSelectedRecord)
                {
                    long rxIdValue;
                    if (!long.TryParse(rxid, out rxIdValue))
                        continue;
                    // The DELETE statement is run through DB.GetData, and the ID is the parsed
                    // long, not the raw text.
                    DB.GetData("Delete from Rx_Refill where RxID =" + rxIdValue);
                }
                // The grid is reloaded after all deletions, then focus goes to the patient-name
                // box.
                getdata();
                txtPName.TextBox1.Focus();
                txtPName.TextBox1.SelectAll();
            }
            catch (Exception exe)
            {
                Errorlog.WriteError("Refills", "DeleteRefillSettings", exe.Message, exe);
                Validation.v.MsgBox(exe.Message);
                txtSNo.Focus();
                txtSNo.Select();
            }
        }

        private void btnNHLabel_Click(object sender, EventArgs e)
        {
            // The selected Rx string goes to PrintNHLabel as is, with no check for an empty
            // selection.
            PrintNHLabel(getSelectedRx());
        }

        private void Refills_Load(object sender, EventArgs e)
        {
            // Rx_Refill rows whose MachineKey is null or empty are stamped with this machine's
            // harddiskid; single quotes are doubled to keep the SQL literal intact.
            DB.GetData(" Update Rx_Refill set MachineKey='" + Convert.ToString(GlobalData.GlobalVariables.harddiskid).Replace("'", "''") + "' where  isnull(MachineKey,'')= '';");
            txtPName.TextBox1.Width = txtPName.Width;

        }

        #region KeyEvent
        private void txtSNo_Enter(object sender, EventArgs e)
        {
            try
            {
                // When the grid has exactly one row, entering the box pre-fills row number "1";
                // errors are ignored.
                if (dgvPatient.Rows.Count == 1)
                    txtSNo.Text = "1";
            }
            catch
            { }
        }

        /// <summary>
        /// After a warning, opens the checked Rx records in the parent ProcessRx form in mode 3 for
        /// creating new Rx numbers.
        /// </summary>
        private void btnNewRx_Click(object sender, EventArgs e)
        {
            try
            {
                selectedRecord = "";
                selectedRecord = ClsGeneral.GetCheckedDetail(dgvPatient, "select", "recordid");
                selectedRecord2 = "";

                if (selectedRecord == "" && selectedRecord2 == "")
                {
                    Validation.v.MsgBox("No Record Selected..!!");
                    txtSNo.Focus();
                    txtSNo.Select();
                    return;
                }

                // Newstr is stored on the form, while the rest of this method works from
                // selectedRecord.
                if (selectedRecord == "" && selectedRecord2 != "")
                {
                    Newstr = selectedRecord2;
                }
                else if (selectedRecord != "" && selectedRecord2 == "")
                {
                    Newstr = selectedRecord;
                }
                else
                {
                    Newstr = selectedRecord + "," + selectedRecord2;
                }

                if (selectedRecord == "")
                {
                    return;
                }

                if (Validation.v.MsgBoxWarningYesNo("Generating New Rx#, would De-Activate the selected RXs..!!\r\n\r\n do you want to continue ?")
                    == DialogResult.No)
                {
                    return;
                }


                arrrxid = null;
                arrrxid = selectedRecord.Split(Convert.ToChar(","));
                // The array is sized to every comma part, but non-numeric parts are skipped, so
                // slots after index k can stay null.
                arrRx = new RefillAction[arrrxid.Length];
                int k = 0;
                foreach (string i in arrrxid)
                {
                    if (!ClsGeneral.IsNumeric(i))
                        continue;
                    arrRx[k] = new RefillAction();
                    arrRx[k].OpenMode = "3";
                    arrRx[k].RxRecordIDForEdit = i;
                    k++;
                }

                // The check uses the array length, which counts every comma part, not k.
                if (arrRx.Length > 0)
                {
                    // frmRx is taken from ParentForm only when not already set; the cast throws if
                    // the parent is not a ProcessRx.
                    if (frmRx == null) frmRx = (ProcessRx)this.ParentForm;
                    frmRx.OpenMode = 3;
                    frmRx.FromProfile = 1;
                    // The first Rx ID serves as both the record to edit and the comparison record,
                    // and the whole array is passed for processing.
                    frmRx.RxRecordIDForEdit = arrRx[0].RxRecordIDForEdit;
                    frmRx.ArrRxIDs = arrRx;
                    frmRx.RxRecordIDForCompare = arrRx[0].RxRecordIDForEdit;
                    // ControlRemoved is reset before LoadRxForm builds the Rx form.
                    GlobalVariables.ControlRemoved = false;
                    frmRx.LoadRxForm(); //To Load Rx For Processing
                    frmRx.SetCursor(true);
                }
            }
            catch (Exception exe)
            {
                Errorlog.WriteError("Refills", "btnNewRx_Click", exe.Message, exe);
                Validation.v.MsgBox(exe.Message);
                txtSNo.Focus();
                txtSNo.Select();
            }
        }
        private void txtPName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and control keys such as Backspace get through; every other key is
            // marked handled and dropped.
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }
        #endregion
        #region
        /// <summary>
        /// The button's action follows btnDelete's caption: with "Delete" it removes refill
        /// settings for checked rows, otherwise it filters the grid to the checked Rx numbers.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {

                if (btnDelete.Text == "Delete")
                {
                    selectedRecord = "";
                    selectedRecord = ClsGeneral.GetCheckedDetail(dgvPatient, "select", "recordid");
                    selectedRecord2 = "";
                    string newselectedRecord = "";

                    if (selectedRecord == "" && selectedRecord2 == "")
                    {
                        Validation.v.MsgBox("No Record Selected..!!");
                        txtSNo.Focus();
                        txtSNo.Select();
                        return;
                    }

                    if (selectedRecord == "" && selectedRecord2 != "")
                    {
                        newselectedRecord = selectedRecord2;
                    }
                    else if (selectedRecord != "" && selectedRecord2 == "")
                    {
                        newselectedRecord = selectedRecord;
                    }
                    else
                    {
                        newselectedRecord = selectedRecord + "," + selectedRecord2;
                    }

                    DeleteRefillSettings(newselectedRecord);
						// The row colours are reset with ChangeRstateColor(false) once deletion is
						// done.
						ChangeRstateColor(false);
						return;
                }
                else
                {
                    if (dgvPatient.Rows.Count == 0)
                        return;
                    // IscheckedOn stays true while the search runs and is cleared once the grid
                    // has been reset.
                    IscheckedOn = true;
                    this.chkSearchByRxID.Checked = true;
                    txtPName.TextBox1.Text = "";
                    for (int i = 0; i <= dgvPatient.Rows.Count - 1; i++)
                    {
                        try
                        {
                            // The Select cell is cast to bool; rows where the cast throws, such as
                            // a null value, are skipped by the empty catch.
                            if ((bool)dgvPatient.Rows[i].Cells["Select"].Value)
                            {
                                // Each checked Rx number is added with a leading space and
                                // trailing comma, for example " 101, 102,".
                                txtPName.TextBox1.Text = txtPName.TextBox1.Text + " " + dgvPatient.Rows[i].Cells["rxPrintID"].Value.ToString() + ",";
                            }
                        }
                        catch { }
                    }
                    if (txtPName.TextBox1.Text != "")
                    {
                        dSRxList = null;
                        // The trailing comma is removed, so the example becomes " 101, 102" before
                        // the search.
                        this.txtPName.TextBox1.Text = this.txtPName.TextBox1.Text.Remove(this.txtPName.TextBox1.Text.Length - 1);
                        // dSRxList and the grid source are cleared first, so btnSearch_Click fills
                        // both anew.
                        dgvPatient.DataSource = dSRxList;
                        this.btnSearch_Click(sender, e);
                    }
                    ResetGrid(dgvPatient);
                    IscheckedOn = false;
                    // The checkbox handler is called directly so the form reacts as if
                    // chkSearchByRxID had been changed.
                    chkSearchByRxID_CheckedChanged(sender, e);
                }
                // If the search left dSRxList null, the grid's visibility stays as it was.
                if (dSRxList == null)
                {
                    return;
                }
                dgvPatient.Visible = true;
            }
            catch (Exception exe)
            {
                Errorlog.WriteError("Refills", "btnAdd_Click", exe.Message, exe);
                Validation.v.MsgBox(exe.Message);
                txtSNo.Focus();
                txtSNo.Select();
            }
        }
        #endregion btn
		  
		  #region EventFunction

		  private void dgvPatient_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		  {
		  try
		  {
		  // Each header click applies ClsGeneral.DgvSortingSetting to the grid; any exception is
		  // ignored.
		  ClsGeneral.DgvSortingSetting(dgvPatient);
		  }
		  catch { }
		  }
		  #endregion EventFunction
	 }
}
