using System;
using System.Reflection;
using System.Windows.Forms;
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
}
