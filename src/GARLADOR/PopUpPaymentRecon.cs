/*
 * Checks the entered received amount, asks for confirmation when it differs from the paid total,
 * then marks each selected record/Rx pair reconciled one at a time through Reports.ChangeStatus.
 * The caller must fill the public fields before showing the form and read Status after it closes.
 */
using System;
using System.Windows.Forms;
using GARLADOR.BLL;

namespace GARLADOR
{
    /// <summary>
    /// Confirms the reconcile of the Rxs ticked in Payment Reconciliation. The caller fills
    /// lblTotalRx, txtTotalAmt (the insurance paid total), txtActualAmount (what was received,
    /// editable) and the comma lists SelectedRecordID/SelectedRxID, in the same order. Reconcile
    /// gives each pair reconcile status 1 and leaves Status 1; Cancel leaves Status 0.
    /// </summary>
    public partial class PopUpPaymentRecon : Form
    {
        #region Variables

        public string SelectedRecordID = "";
        public string SelectedRxID = "";
        public int Status = 0;

        #endregion

        #region Constructor

        public PopUpPaymentRecon()
        {
            InitializeComponent();
        }

        #endregion

        #region Events

        private void PopUpPaymentRecon_Load(object sender, EventArgs e)
        {
            Status = 0;
            txtActualAmount.Focus();
            txtActualAmount.SelectAll();
        }

        private void btnReconcile_Click(object sender, EventArgs e)
        {
            try
            {
                double actual, total;
                // Empty or non-numeric input stops here with the text reselected, and nothing has
                // been changed yet.
                if (!double.TryParse(txtActualAmount.Text.Trim(), out actual))
                {
                    Validation.v.MsgBox("Invalid actual amount.");
                    txtActualAmount.Focus();
                    txtActualAmount.SelectAll();
                    return;
                }
                // The parse result is ignored, so an unreadable total becomes 0 and any nonzero
                // actual amount then triggers the warning.
                double.TryParse(txtTotalAmt.Text.Trim(), out total);
                // Both values are compared at two decimals. For example, 100.004 against 100.00
                // passes silently, but 100.01 against 100.00 asks first.
                if (Math.Round(actual, 2) != Math.Round(total, 2))
                {
                    if (Validation.v.MsgBoxWarningYesNo("Actual amount " + String.Format("{0:0.00}", actual) + " differs from the total " + String.Format("{0:0.00}", total) + ".\r\n\r\nDo you want to reconcile the selected Rxs ?") != DialogResult.Yes)
                    {
                        return;
                    }
                }
                // Splitting an empty string gives one empty element, which fails the parse below
                // and is skipped. Empty lists therefore reconcile nothing, yet still end with
                // Status 1.
                string[] recordIds = SelectedRecordID.Split(',');
                string[] rxIds = SelectedRxID.Split(',');
                // One Reports object is reused for every pair, and its fields are overwritten on
                // each pass.
                GARLADOR.BLL.Reports objReport = new GARLADOR.BLL.Reports();
                // Pairs are matched by position and the loop stops at the shorter list, so any
                // extra ids are ignored.
                for (int i = 0; i < recordIds.Length && i < rxIds.Length; i++)
                {
                    long recordId, rxId;
                    if (!long.TryParse(recordIds[i].Trim(), out recordId) || !long.TryParse(rxIds[i].Trim(), out rxId))
                    {
                        continue;
                    }
                    objReport.RecordId = recordId;
                    objReport.RXNo = rxId;
                    objReport.Status = "1";
                    // If a call throws partway through, the earlier pairs stay changed, Status
                    // stays 0, and the error is logged and shown.
                    objReport.ChangeStatus(objReport);
                }
                Status = 1;
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("PopUpPaymentRecon", "btnReconcile_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Esc reaches this handler too, because btnCancel is the form's CancelButton.
            Status = 0;
            Close();
        }

        #endregion
    }
}
