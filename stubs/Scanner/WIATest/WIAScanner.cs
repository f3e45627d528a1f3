// Stand-in for the WIA scanner library (outside code over Windows Image Acquisition, a
// Windows service): WIA does not exist on this machine, so it lists no WIA device.
using System.Data;

namespace WIATest
{
    public static class WIAScanner
    {
        /// <summary>The WIA devices as DeviceName, DeviceID and Type: none here.</summary>
        public static DataTable GetDevicesInfo()
        {
            DataTable devices = new DataTable("Devices");
            devices.Columns.Add("DeviceName");
            devices.Columns.Add("DeviceID");
            devices.Columns.Add("Type");
            return devices;
        }
    }
}
