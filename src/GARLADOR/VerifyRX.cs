using System;
using System.Windows.Forms;
namespace GARLADOR
{
    /// <summary>
    /// Summary description for VerifyRx.
    /// </summary>
    public class VerifyRX
    {
      
        /// <summary>
        /// Holds the chosen prescription record ID as text; "0" is the starting value until one is
        /// chosen.
        /// </summary>
        public String RxRecordIDForVerify = "0";
    }
}
