using System;
using System.Windows.Forms;

namespace BelmeRix.IVR
{
    /// <summary>
    /// Shows the whole text of one IVR message (inbox or outbox), set by the caller in message.
    /// </summary>
    public partial class IVRViewMessage : Form
    {
        #region Variables

        public string message = "";

        #endregion

        #region Constructor

        public IVRViewMessage()
        {
            Tag = true;
            InitializeComponent();
        }

        #endregion

        #region Events

        private void IVRViewMessage_Load(object sender, EventArgs e)
        {
            txtMessage.Text = (message ?? "").Replace("\r\n", "\n").Replace("\n", "\r\n");
            txtMessage.SelectionStart = 0;
            btnClose.Focus();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion
    }
}
