/*
 * Drives keyboard navigation on the MAR printing form, along with grid export, order-sheet
 * printing, restoring columns after a print job, and a dialog for changing MAR timing. Pressing
 * Enter in a filter control moves focus to the next one in a fixed chain: txtPName or
 * cmbNursingHome, then chkOption, cmbForm, cmbFiltersPRN, cmbFromTime, cmbToTime, DtpFromDate,
 * DtpToDate, btnSelectAll, btnUnselect, cmbSort and btnGenReport. The Enter and Leave handlers
 * share the Allctrls field to highlight the focused control and restore its colour afterwards.
 * Escape closes the form, and Page Down or Page Up scrolls dgvSearch by one row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Management;
using System.Drawing.Drawing2D;
using System.Timers;
using System.Drawing.Printing;
using GARLADOR.BLL;
using System.Linq;

namespace GARLADOR
{
    public partial class PrintMAR : Form
    {
        /// <summary>
        /// Opens Rx_AddInfo modally in timing-change mode for the trimmed id and then regenerates
        /// the report. It returns false on every path, so callers learn nothing from the result.
        /// The length is checked before trimming, so a whitespace-only id still opens the dialog
        /// with an empty Rxid. A null id throws, and the catch logs it, shows the message and
        /// returns focus to txtSNo.
        /// </summary>
        private bool DisplayMARTiming(string rxid)
        {
            try
            {
                if (rxid.Length > 0)
                {
                    Rx_AddInfo rxobj = new Rx_AddInfo();
                    rxobj.isMARTimingChange = true;

                    rxobj.Rxid = rxid.Trim();

                    ClsGeneral.MDIFormSetting(rxobj);
                    rxobj.ShowDialog();
                    // ShowDialog blocks until the dialog closes, so the grid is rebuilt only after
                    // any timing edits are finished.
                    btnGenReport_Click(btnGenReport, new EventArgs());
                }
                return false;
            }
            catch (Exception ecp)
            {
                Errorlog.WriteError("profile", "DisplayMARTiming", ecp.Message, ecp);
                Validation.v.MsgBox(ecp.Message);
                txtSNo.Focus();
                txtSNo.Select();
                return false;
            }
            finally
            {
                // Runs after both the normal path and the error path, so the cursor is reset
                // either way.
                Cursor = Cursors.Arrow;
            }
        }

        #region Events

        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                // The finally block puts back the default cursor even when the export throws.
                Cursor.Current = Cursors.WaitCursor;
                // An empty grid shows a message instead of calling the exporter. progressBar1 is
                // passed in so the export can report its progress.
                if (dgvSearch.Rows.Count > 0)
                {
                    ClsGeneral.ExportReport(dgvSearch, "PrintMAR", this.progressBar1);
                }
                else
                {
                    Validation.v.MsgBox("Record Not Found..!!");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("Print MAR", "btnExport_Click", ex.Message, ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

        }

        private void txtPName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is the carriage return that the Enter key produces. The other KeyPress
            // handlers here test for it the same way.
            if (e.KeyChar == 13)
            {
                chkOption.Focus();
                chkOption.Select();
            }
        }

        private void txtSNo_Enter(object sender, EventArgs e)
        {
            // Controls.Find with true also searches nested containers, and the first control with
            // the sender's name is taken. Allctrls is a shared field that each Enter and Leave
            // handler overwrites.
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0) ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);

        }

        private void txtSNo_Leave(object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((Control)sender).Name, true);
            // Leave uses the plain-colour call, which undoes the highlight applied on Enter.
            if (Allctrls.Length > 0) ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);

        }

        private void cmbForm_Enter(object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0) ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);

        }

        private void cmbForm_Leave(object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0) ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);

        }

        private void cmbNursingHome_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                chkOption.Focus();
                chkOption.Select();
            }
        }

        private void chkOption_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbForm.Focus();
                cmbForm.Select();
            }
        }

        private void DtpFromDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                DtpToDate.Focus();
                DtpToDate.Select();
            }
        }

        private void DtpToDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                btnSelectAll.Focus();
                btnSelectAll.Select();
            }
        }

        private void cmbFiltersPRN_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbFromTime.Focus();
                cmbFromTime.Select();
            }
        }

        private void cmbFromTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbToTime.Focus();
                cmbToTime.Select();
            }
        }

        /// <summary>
        /// cmbToTime passes focus back to the date pickers, which then lead on to the selection
        /// buttons.
        /// </summary>
        private void cmbToTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                DtpFromDate.Focus();
                DtpFromDate.Select();
            }
        }

        private void cmbForm_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbFiltersPRN.Focus();
                cmbFiltersPRN.Select();
            }
        }

        /// <summary>
        /// Keys.Next is Page Down and Keys.Prior is Page Up. Each press moves the
        /// grid by one row, not by a whole page.
        /// </summary>
        private void PrintMAR_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the form, and the other keys only scroll when the grid has rows.
            if (e.KeyValue == (int)Keys.Escape)
            {
                this.Close();
            }
            else if (e.KeyCode == Keys.Next)
            {

                if (dgvSearch.Rows.Count > 0)
                {

                    // At the top, or when the index is -1, this steps down by one. For example, -1
                    // becomes 0 and 0 becomes 1 when a later row exists.
                    if (dgvSearch.FirstDisplayedScrollingRowIndex <= 0 && dgvSearch.Rows.Count > 1)
                    {
                        dgvSearch.FirstDisplayedScrollingRowIndex = dgvSearch.FirstDisplayedScrollingRowIndex + 1;
                    }
                    else if (!(dgvSearch.FirstDisplayedScrollingRowIndex < dgvSearch.Rows.Count - 1))
                    {
                        dgvSearch.FirstDisplayedScrollingRowIndex = dgvSearch.Rows.Count - 1;
                    }
                    else
                    {
                        // Otherwise the index advances by one, so with 5 rows an index of 2
                        // becomes 3.
                        dgvSearch.FirstDisplayedScrollingRowIndex = dgvSearch.FirstDisplayedScrollingRowIndex + 1;
                    }

                }
            }
            else if (e.KeyCode == Keys.Prior)
            {
                if (dgvSearch.Rows.Count > 0)
                {
                    // An index of 0 or -1 is clamped to 0, which stops scrolling above the top
                    // row.
                    if (dgvSearch.FirstDisplayedScrollingRowIndex <= 0)
                    {
                        dgvSearch.FirstDisplayedScrollingRowIndex = 0;
                    }
                    else if (dgvSearch.FirstDisplayedScrollingRowIndex >= dgvSearch.Rows.Count - 1)
                    {

                        // This branch and the else both step back by one, so any index above 0
                        // moves up one row. For example, 3 becomes 2.
                        dgvSearch.FirstDisplayedScrollingRowIndex = dgvSearch.FirstDisplayedScrollingRowIndex - 1;
                    }
                    else
                    {
                        dgvSearch.FirstDisplayedScrollingRowIndex = dgvSearch.FirstDisplayedScrollingRowIndex - 1;
                    }
                }
            }
        }

        private void cmbSheetType_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                // Enter here moves focus to btnSelectAll.
                btnSelectAll.Focus();
            }
        }

        private void btnPrintOrderSheet_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The report is built only when validateOrderSheet returns true. Any exception is
                // shown and logged instead of reaching the caller.
                if (validateOrderSheet())
                {
                    GetPhysicanReport1();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("PrintMAR", "btnPrint_Click", ex.Message, ex);
            }
        }

        private void printDocument1_EndPrint(object sender, PrintEventArgs e)
        {
            // Once printing ends, each hidden column whose name appears in AllVisibleColumns is
            // shown again. Hidden columns that are not listed there stay hidden.
            foreach (DataGridViewColumn dc in dgvSearch.Columns)
            {
                if (!dgvSearch.Columns[dc.Name].Visible)
                {
                    if (AllVisibleColumns.Contains(dc.Name))
                    {
                        dgvSearch.Columns[dc.Name].Visible = true;
                    }
                }
            }
        }

        private void btnSelectAll_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                btnUnselect.Focus();
                btnUnselect.Select();
            }

        }

        private void btnUnselect_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbSort.Focus();
                cmbSort.Select();
            }
        }

        /// <summary>
        /// cmbSort is the last filter in the Enter chain and hands focus to the generate-report
        /// button.
        /// </summary>
        private void cmbSort_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                btnGenReport.Focus();
                btnGenReport.Select();
            }
        }

        #endregion

    }
}
