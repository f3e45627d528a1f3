/*
 * Drives the popups reached from the Rx screens through their private event handlers, as a user's
 * typing and clicks would, then checks what they save to the database and what messages they
 * raise. Each test makes its own rows with DB.GetData inserts and SaveRx, opens the ProcessRx
 * window where a screen must be reached from its menu, and finds the screen that opened among the
 * controls of the window's panelContainer. Handlers are called by name through reflection (Invoke
 * below, and the inherited Click, Set and Field), so a renamed handler fails only at run time. The
 * Database collection keeps these tests from running in parallel with the other tests that share
 * the database.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GARLADOR.BLL;
using Xunit;

namespace GARLADOR.Tests
{
    /// <summary>
    /// Inherits the captured Messages list, whose last entry is the latest message text, and the
    /// helpers that fill fields and click buttons by name.
    /// </summary>
    [Collection("Database")]
    public class PopupsTests : MessageCapture
    {
        /// <summary>
        /// The print column picker ticks columns by their serial numbers ("2-4" is 2, 3 and 4, a
        /// repeat number unticks) and returns their names only within the caller's limit.
        /// </summary>
        [Fact]
        public void PrintSelectPopupPicksColumnsBySerialNumberWithinTheLimit()
        {
            // The popup takes its column list from the grid set as originalGRDView, and
            // maxcolallowed = 2 is the cap that OK enforces.
            using (DataGridView grid = new DataGridView())
            using (PrintSelectPopup popup = new PrintSelectPopup { originalGRDView = grid, maxcolallowed = 2 })
            {
                // Serial numbers count from 1 in column order: Rx# is 1, Patient 2, Drug 3 and Qty
                // 4, as the final "Patient,Qty" for 2 and 4 shows.
                grid.Columns.Add("Rx#", "Rx#");
                grid.Columns.Add("Patient", "Patient");
                grid.Columns.Add("Drug", "Drug");
                grid.Columns.Add("Qty", "Qty");
                // The popup is never shown, so its Load handler is invoked directly, before any
                // serial number is typed.
                Invoke(popup, "PrintSelectPopup_Load", EventArgs.Empty);

                // "2-4" ticks columns 2, 3 and 4, three columns against the limit of 2.
                popup.txtSNo.Text = "2-4";
                Invoke(popup, "txtSNo_KeyDown", new KeyEventArgs(Keys.Enter));
                // With three ticked, OK raises the limit message and leaves selectedcolumns empty
                // instead of returning any names.
                Invoke(popup, "btnOK_Click", EventArgs.Empty);
                Assert.Equal("You can select maximum 2 columns.", Messages[Messages.Count - 1]);
                Assert.Equal("", popup.selectedcolumns);

                // Entering 3 again unticks Drug and leaves 2 and 4 ticked, within the limit, so OK
                // returns their names in serial order.
                popup.txtSNo.Text = "3";
                Invoke(popup, "txtSNo_KeyDown", new KeyEventArgs(Keys.Enter));
                Invoke(popup, "btnOK_Click", EventArgs.Empty);
                Assert.Equal("Patient,Qty", popup.selectedcolumns);
            }
        }

        /// <summary>
        /// Reports > Rx History Report > Change Rx Status of an accepted Rx with two claims: the
        /// first reversed leaves only the second listed, so Save again reverses that one and makes
        /// the Rx unbilled, not the first claim a second time.
        /// </summary>
        [Fact]
        public void ChangeRxStatusAfterOneClaimReversedListsOnlyTheOtherClaim()
        {
            // The admin user's RecordID is set as the current user before any save or status
            // change runs.
            GlobalData.GlobalVariables.UserRID = DB.GetData("select RecordID from rx_user where UserID = 'admin'").Rows[0][0].ToString();
            // Each test inserts its own patient, and scope_identity returns the new RecordID.
            string patient = DB.GetData("insert into rx_patient (PName, status) values ('REVERSE, REVA', 1); select convert(int, scope_identity())").Rows[0][0].ToString();
            // The Rx is saved with RxStatus 7, the status the last assertion expects after both
            // claims are reversed.
            DataRow rx = new Rxprocessing { RecordID = "0", ParentRxID = "0", PatientID = patient, PrescriberID = "0", DrugID = "0", InsurancePlanID = "0", WrittenDate = DateTime.Today,
                FillDate = DateTime.Today, ExpiryDate = DateTime.Today.AddYears(1), QtyOrdered = 30, QtyFilled = 30, SigInfo = "1 TAB PO QD", Status = "1", RxStatus = "7", UserID = "1" }.SaveRx().Rows[0];
            string id = rx["RecordID"].ToString();
            // Two changes to status 3 with different copay and approved amounts give the Rx the
            // two accepted claims that the popup will list.
            new Rxprocessing().ChangeRxStatus("1", id, "3", "5.00", "20.00", "0", "0", "1");
            new Rxprocessing().ChangeRxStatus("1", id, "3", "6.00", "30.00", "0", "0", "1");
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "rxHistoryReportToolStripMenuItem_Click");
                // Screens opened from the menu are placed inside panelContainer, and the history
                // report is the first form there.
                Form history = Field<Panel>(window, "panelContainer").Controls.OfType<Form>().First();
                Set(history, "txtSearchRx", rx["RxPrintID"].ToString());
                Click(history, "btnSearchRx_Click");
                // Change Rx Status raises a credential dialog, which is answered with the admin
                // password before the popup appears in the panel.
                AdminTests.WithDialog<Inventory.VerifyCredential>(d => { d.txtPassword.Text = "admin"; Click(d, "btnVerify_Click"); }, () => Click(history, "btnChangeRxStatus_Click"));
                BelmeRix.PopUp.ChangeRxStatusPopUp pop = Field<Panel>(window, "panelContainer").Controls.OfType<BelmeRix.PopUp.ChangeRxStatusPopUp>().Single();
                // Each pass picks Unbilled and ticks row 0. After the first Save reverses one
                // claim, row 0 on the second pass must be the claim that is still standing.
                for (int i = 0; i < 2; i++)
                {
                    Field<ComboBox>(pop, "cmbChangeStatus").SelectedValue = "7";
                    Field<DataGridView>(pop, "dgvRefills").Rows[0].Cells["Select"].Value = true;
                    Click(pop, "btnSave_Click");
                }
            }
            // Two rows of TransID 45 for this Rx, one per Save, show that each claim was reversed
            // once rather than the first one twice.
            Assert.Equal(2, DB.GetData("select * from ttransactions where TransID = 45 and RefID = " + id).Rows.Count);
            Assert.Equal("7", DB.GetData("select convert(varchar(5), rxstatus) from rx_process where recordid = " + id).Rows[0][0].ToString());
            // Across both Saves exactly one message is raised, so any extra prompt or error from
            // either Save fails the test.
            Assert.Equal(new[] { "Rx# Status Changed successfully to 'Unbilled'" }, Messages.ToArray());
        }

        /// <summary>
        /// Reports > Rx History Report > Change Rx Status: an unbilled Rx made transmission
        /// accepted is listed in the history under it once the popup closes.
        /// </summary>
        [Fact]
        public void ChangeRxStatusSavedShowsInTheRxHistory()
        {
            // Same setup as the claim test: the admin user is current, and a new patient's Rx is
            // saved with RxStatus 7.
            GlobalData.GlobalVariables.UserRID = DB.GetData("select RecordID from rx_user where UserID = 'admin'").Rows[0][0].ToString();
            string patient = DB.GetData("insert into rx_patient (PName, status) values ('HISTORY, HETTY', 1); select convert(int, scope_identity())").Rows[0][0].ToString();
            DataRow rx = new Rxprocessing { RecordID = "0", ParentRxID = "0", PatientID = patient, PrescriberID = "0", DrugID = "0", InsurancePlanID = "0", WrittenDate = DateTime.Today,
                FillDate = DateTime.Today, ExpiryDate = DateTime.Today.AddYears(1), QtyOrdered = 30, QtyFilled = 30, SigInfo = "1 TAB PO QD", Status = "1", RxStatus = "7", UserID = "1" }.SaveRx().Rows[0];
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "rxHistoryReportToolStripMenuItem_Click");
                Form history = Field<Panel>(window, "panelContainer").Controls.OfType<Form>().First();
                Set(history, "txtSearchRx", rx["RxPrintID"].ToString());
                Click(history, "btnSearchRx_Click");
                AdminTests.WithDialog<Inventory.VerifyCredential>(d => { d.txtPassword.Text = "admin"; Click(d, "btnVerify_Click"); }, () => Click(history, "btnChangeRxStatus_Click"));
                BelmeRix.PopUp.ChangeRxStatusPopUp pop = Field<Panel>(window, "panelContainer").Controls.OfType<BelmeRix.PopUp.ChangeRxStatusPopUp>().Single();
                // Status 3 with a copay of 11.00 and an approved amount of 40.00 makes the Rx
                // transmission accepted.
                Field<ComboBox>(pop, "cmbChangeStatus").SelectedValue = "3";
                Set(pop, "txtCopayAmt", "11.00");
                Set(pop, "txtInsApprovedAmt", "40.00");
                Click(pop, "btnSave_Click");
                // The history grid is read right after Save with no new search, so the change must
                // already be in it; the newest entry is the last row.
                DataGridView list = Field<DataGridView>(history, "dgvHistory");
                Assert.Equal("Unbilled To Transmission Accepted", list.Rows[list.Rows.Count - 1].Cells["Description"].Value.ToString());
            }
        }

        /// <summary>
        /// Rx screen: the Rx status of one Rx looked at, then Rx Process > Rx DUR opened from the
        /// menu comes up empty, and DUR codes saved there for another Rx say so and leave the
        /// screen open.
        /// </summary>
        [Fact]
        public void RxDurAfterTheRxStatusOfAnotherRxWasLookedAtStartsEmpty()
        {
            // The RxID global is cleared before and after the test, so a value left by another
            // test cannot decide what the DUR screen starts with.
            GlobalData.GlobalVariables.RxID = "";
            string patient = DB.GetData("insert into rx_patient (PName, status) values ('DURSTATUS, DINA', 1); select convert(int, scope_identity())").Rows[0][0].ToString();
            // The drug row is deleted in finally; the patient and the two Rxs stay in the
            // database.
            string drug = DB.GetData("insert into rx_drug (Drug_Name, NDC_ProductID, Status) values ('DURSTATUS 5 MG TAB', '70707070701', 1); select convert(int, scope_identity())").Rows[0][0].ToString();
            DataRow[] rx = new DataRow[2];
            // Two Rxs for the same patient and drug, both saved with RxStatus 5.
            for (int i = 0; i < 2; i++)
                rx[i] = new Rxprocessing { RecordID = "0", ParentRxID = "0", PatientID = patient, PrescriberID = "0", DrugID = drug, InsurancePlanID = "0", WrittenDate = DateTime.Today,
                    FillDate = DateTime.Today, ExpiryDate = DateTime.Today.AddYears(1), QtyOrdered = 30, QtyFilled = 30, SigInfo = "1 TAB PO QD", Status = "1", RxStatus = "5", UserID = "1" }.SaveRx().Rows[0];
            try
            {
                using (ProcessRx window = new ProcessRx(0))
                {
                    window.ProcessRx_Load_Once();
                    window.Show();
                    // The first Rx is displayed by its group number and its status screen is
                    // opened and closed. The DUR screen opened afterwards must not start on that
                    // Rx.
                    Set(window, "txtRxNo", rx[0]["rxgroupid"].ToString());
                    Click(window, "btnDisplay_Click");
                    Click(window, "lblRxStatus_Click");
                    Field<Panel>(window, "panelContainer").Controls.OfType<Form>().Single().Close();
                    Click(window, "rxDURToolStripMenuItem_Click");
                    DURCodes dur = Field<Panel>(window, "panelContainer").Controls.OfType<DURCodes>().Single();
                    // An empty txtRx shows that the DUR screen did not pick up the Rx whose status
                    // was viewed.
                    Assert.Equal("", Field<Controls.SearchCombo>(dur, "txtRx").TextBox1.Text);
                    Field<Controls.SearchCombo>(dur, "txtRx").TextBox1.Text = rx[1]["RxPrintID"].ToString();
                    Click(dur, "btnSearch_Click");
                    // A result-of-service code is chosen so that the save has a DUR code to store
                    // for the second Rx.
                    Field<ComboBox>(dur, "cmbDURResForServiceCode1").SelectedIndex = 1;
                    Click(dur, "btnDURSave_Click");
                    // After the save the success message is the latest one, and the screen must
                    // stay open instead of closing itself.
                    Assert.Equal("Data saved successfully.", Messages[Messages.Count - 1]);
                    Assert.False(dur.IsDisposed);
                }
            }
            finally
            {
                GlobalData.GlobalVariables.RxID = "";
                DB.GetData("delete from rx_drug where recordid = " + drug);
            }
        }

        /// <summary>
        /// Calls a private instance handler by name with a null sender and the given args. If the
        /// name is missing, GetMethod returns null and the call throws.
        /// </summary>
        private static void Invoke(object form, string handler, EventArgs e)
        {
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, e });
        }
    }

    /// <summary>
    /// Not derived from MessageCapture: the transfer is called on the BLL directly and checked only
    /// through SQL.
    /// </summary>
    [Collection("Database")]
    public class TransferOutTests
    {
        /// <summary>
        /// An Rx of 30 with 2 refills, filled once, allows 60 more; each transfer out to another
        /// pharmacy takes its quantity from what the Rx still allows and keeps what is left.
        /// </summary>
        [Fact]
        public void TransferOutLeavesTheRxWhatItStillAllows()
        {
            // Orderedqty 30 with 2 refills is 30 × 3 = 90 in all. With QtyFilled 30 the Rx still
            // allows 60, and rxstatus 3 is the accepted status.
            string rxId = DB.GetData("insert into rx_process (RxPrintID, QtyFilled, Orderedqty, Refills, rxstatus) values ('9001-00', 30, 30, 2, 3); " +
                "select convert(int, scope_identity()) as 'ID'").Rows[0]["ID"].ToString();
            // The Rx becomes its own parent, since RXP_RefillQtyAllowed is looked up by
            // ParentRxID.
            DB.GetData("update rx_process set parentrxid = recordid where recordid = " + rxId);
            string pharmacy = DB.GetData("insert into TransferPharmacy (Name) values ('WEST PHARMACY'); select convert(int, scope_identity()) as 'ID'").Rows[0]["ID"].ToString();
            string res;

            // First transfer of 30 of the 60: "1" means success, res is the new rx_transferin row,
            // which keeps qtyRem 30, and the Rx still allows 30.
            Assert.Equal("1", new RxTransfer().TransferOutRx(rxId, "30", "0", "1", pharmacy, "moved", "J. WEST", "0", "1", out res));
            Assert.Equal(30m, Convert.ToDecimal(DB.GetData("select qtyRem from rx_transferin where RecordID = " + res).Rows[0][0]));
            Assert.Equal(30m, Convert.ToDecimal(DB.GetData("RXP_RefillQtyAllowed", "@ParentRxID", rxId).Rows[0]["TotalQTYRem"]));

            // A second transfer of 30 uses up the remaining 30, leaving 0 allowed and marking the
            // Rx with IsTransferOut = 1.
            Assert.Equal("1", new RxTransfer().TransferOutRx(rxId, "30", "1", "1", pharmacy, "", "", "0", "1", out res));
            Assert.Equal(0m, Convert.ToDecimal(DB.GetData("RXP_RefillQtyAllowed", "@ParentRxID", rxId).Rows[0]["TotalQTYRem"]));
            Assert.Equal("1", DB.GetData("select convert(varchar(5), IsTransferOut) from rx_process where recordid = " + rxId).Rows[0][0].ToString());
        }
    }
}
