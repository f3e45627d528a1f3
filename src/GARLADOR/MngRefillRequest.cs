using System;
using System.Windows.Forms;

namespace GARLADOR
{
    /// <summary>
    /// One facility refill request as a card in the Refill Request screen: drug, date asked,
    /// status (a pending or sent mark), the reply (shown by "View Reply" in pnllog) and "Send Now"
    /// to answer it. The screen fills the labels by name, so resetNames(n) gives the card the
    /// name "MngRefillRequest" + n and each named child the suffix n (lblDrugName1, ...).
    /// </summary>
    public partial class MngRefillRequest : UserControl
    {
        #region Constructor

        public MngRefillRequest()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Appends the suffix to the card's name and to every child named in the card, except the
        /// two panels (panel1 and pnllog) that the screen finds by their plain names.
        /// </summary>
        public void resetNames(string suffix)
        {
            Name = "MngRefillRequest" + suffix;
            foreach (Control c in new Control[] { lblDrugName, lblDate, lblStatus, lblReply, lblMessage, lblRepiledDate, lblRecordID, LnkViewReply, lnkSendNow, picSent, picPending })
            {
                c.Name = c.Name + suffix;
            }
        }

        #endregion
    }
}
