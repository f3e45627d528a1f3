using System;
using System.Windows.Forms;

namespace GARLADOR.DispenceDelivery
{
    /// <summary>
    /// Asks which delivery device (A to D) the deliveries go to when more than one is connected.
    /// The caller enables the buttons of the devices found and puts each one's folder in its Tag;
    /// the folder of the device clicked is left in DeviceImportPath ("" when cancelled).
    /// </summary>
    public partial class DeliveryDeviceList : Form
    {
        #region Variables

        public string DeviceImportPath = "";

        #endregion

        #region Constructor

        public DeliveryDeviceList()
        {
            InitializeComponent();
        }

        #endregion

        #region Events

        private void btnDevice_Click(object sender, EventArgs e)
        {
            DeviceImportPath = Convert.ToString(((Button)sender).Tag);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DeviceImportPath = "";
            Close();
        }

        #endregion
    }
}
