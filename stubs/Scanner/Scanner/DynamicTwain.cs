// Stand-in for the DynamicTwain scanner wrapper (an outside library over the Dynamsoft TWAIN
// control): lists the TWAIN sources, finds the configured one and scans a page from it.
using System;
using System.Data;
using Dynamsoft.DotNet.TWAIN;

namespace Scanner
{
    public static class DynamicTwain
    {
        /// <summary>The one TWAIN control; callers hook its OnPostTransfer and read its pages.</summary>
        public static DynamicDotNetTwain dynamicDotNetTwain = new DynamicDotNetTwain();

        /// <summary>The TWAIN sources as DeviceName, DeviceID (the source name) and Type.</summary>
        public static DataTable GetDevice()
        {
            DataTable devices = new DataTable("Devices");
            devices.Columns.Add("DeviceName");
            devices.Columns.Add("DeviceID");
            devices.Columns.Add("Type");
            dynamicDotNetTwain.OpenSourceManager();
            for (short i = 0; i < dynamicDotNetTwain.SourceCount; i++)
            {
                string name = dynamicDotNetTwain.SourceNameItems(i);
                devices.Rows.Add(name, name, "TWAIN");
            }
            return devices;
        }

        /// <summary>True when a source has the device ID scanner; index is then its source index.</summary>
        public static bool IsScannerExists(string scanner, ref int index)
        {
            index = -1;
            dynamicDotNetTwain.OpenSourceManager();
            for (short i = 0; i < dynamicDotNetTwain.SourceCount; i++)
            {
                if (string.Equals(dynamicDotNetTwain.SourceNameItems(i), (scanner ?? "").Trim(), StringComparison.OrdinalIgnoreCase))
                {
                    index = i;
                    return true;
                }
            }
            return false;
        }

        /// <summary>Scans one page from source index at resolution dots per inch; the page is
        /// handed through dynamicDotNetTwain.OnPostTransfer.</summary>
        public static void AcquireImage(int index, string resolution)
        {
            dynamicDotNetTwain.OpenSourceManager();
            if (!dynamicDotNetTwain.SelectSourceByIndex((short)index))
            {
                throw new InvalidOperationException(dynamicDotNetTwain.ErrorString);
            }
            float dpi;
            if (float.TryParse(resolution, out dpi) && dpi > 0)
            {
                dynamicDotNetTwain.Resolution = dpi;
            }
            dynamicDotNetTwain.RemoveAllImages();
            if (!dynamicDotNetTwain.AcquireImage())
            {
                throw new InvalidOperationException(dynamicDotNetTwain.ErrorString);
            }
        }
    }
}
