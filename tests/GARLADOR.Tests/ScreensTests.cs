using System.Windows.Forms;
using GARLADOR;
using GARLADOR.BLL;
using GlobalData;
using Xunit;

namespace GARLADOR.Tests
{
    /// <summary>Screens as the menu opens them: what they read from their resources is there.</summary>
    [Collection("Database")]
    public class ScreensTests : MessageCapture
    {
        [Fact]
        public void PrescriberScreenOpensWithTheIconOfItsResources()
        {
            GlobalVariables.DTRxMaster = DB.GetData("Select * from  Rx_Master WHERE status = 1 order by [type]");
            using (AddNewPrescriber form = new AddNewPrescriber())
            {
                form.Show();
                Application.DoEvents();

                // the blank placeholder of its .resx, not the default window icon
                Assert.Equal(System.Drawing.Color.FromArgb(240, 240, 240).ToArgb(), form.Icon.ToBitmap().GetPixel(8, 8).ToArgb());
                Assert.Empty(Messages);
            }
        }
    }
}
