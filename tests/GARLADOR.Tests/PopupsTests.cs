using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using GARLADOR.BLL;
using Xunit;

namespace GARLADOR.Tests
{
    public class PopupsTests : MessageCapture
    {
        /// <summary>
        /// The print column picker ticks columns by their serial numbers ("2-4" is 2, 3 and 4, a
        /// repeat number unticks) and returns their names only within the caller's limit.
        /// </summary>
        [Fact]
        public void PrintSelectPopupPicksColumnsBySerialNumberWithinTheLimit()
        {
            using (DataGridView grid = new DataGridView())
            using (PrintSelectPopup popup = new PrintSelectPopup { originalGRDView = grid, maxcolallowed = 2 })
            {
                grid.Columns.Add("Rx#", "Rx#");
                grid.Columns.Add("Patient", "Patient");
                grid.Columns.Add("Drug", "Drug");
                grid.Columns.Add("Qty", "Qty");
                Invoke(popup, "PrintSelectPopup_Load", EventArgs.Empty);

                popup.txtSNo.Text = "2-4";
                Invoke(popup, "txtSNo_KeyDown", new KeyEventArgs(Keys.Enter));
                Invoke(popup, "btnOK_Click", EventArgs.Empty);
                Assert.Equal("You can select maximum 2 columns.", Messages[Messages.Count - 1]);
                Assert.Equal("", popup.selectedcolumns);

                popup.txtSNo.Text = "3";
                Invoke(popup, "txtSNo_KeyDown", new KeyEventArgs(Keys.Enter));
                Invoke(popup, "btnOK_Click", EventArgs.Empty);
                Assert.Equal("Patient,Qty", popup.selectedcolumns);
            }
        }

        private static void Invoke(object form, string handler, EventArgs e)
        {
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, e });
        }
    }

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
            string rxId = DB.GetData("insert into rx_process (RxPrintID, QtyFilled, Orderedqty, Refills, rxstatus) values ('9001-00', 30, 30, 2, 3); " +
                "select convert(int, scope_identity()) as 'ID'").Rows[0]["ID"].ToString();
            DB.GetData("update rx_process set parentrxid = recordid where recordid = " + rxId);
            string pharmacy = DB.GetData("insert into TransferPharmacy (Name) values ('WEST PHARMACY'); select convert(int, scope_identity()) as 'ID'").Rows[0]["ID"].ToString();
            string res;

            Assert.Equal("1", new RxTransfer().TransferOutRx(rxId, "30", "0", "1", pharmacy, "moved", "J. WEST", "0", "1", out res));
            Assert.Equal(30m, Convert.ToDecimal(DB.GetData("select qtyRem from rx_transferin where RecordID = " + res).Rows[0][0]));
            Assert.Equal(30m, Convert.ToDecimal(DB.GetData("RXP_RefillQtyAllowed", "@ParentRxID", rxId).Rows[0]["TotalQTYRem"]));

            Assert.Equal("1", new RxTransfer().TransferOutRx(rxId, "30", "1", "1", pharmacy, "", "", "0", "1", out res));
            Assert.Equal(0m, Convert.ToDecimal(DB.GetData("RXP_RefillQtyAllowed", "@ParentRxID", rxId).Rows[0]["TotalQTYRem"]));
            Assert.Equal("1", DB.GetData("select convert(varchar(5), IsTransferOut) from rx_process where recordid = " + rxId).Rows[0][0].ToString());
        }
    }
}
