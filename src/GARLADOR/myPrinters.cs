using System;
using System.Runtime.InteropServices;

namespace GARLADOR
{
    /// <summary>The system's default printer.</summary>
    public static class myPrinters
    {
        [DllImport("winspool.drv", CharSet = CharSet.Unicode, ExactSpelling = true, SetLastError = true)]
        static extern bool SetDefaultPrinterW(string name);

        /// <summary>Makes the named printer the default one; false where the system refuses it.</summary>
        public static bool SetDefaultPrinter(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                return false;
            }
            try
            {
                return SetDefaultPrinterW(name);
            }
            catch (Exception ex)
            {
                BLL.Errorlog.WriteError("myPrinters", "SetDefaultPrinter", ex.Message, ex);
                return false;
            }
        }
    }
}
