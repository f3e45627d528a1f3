using System;
using System.Drawing;
using System.Windows.Forms;

namespace GARLADOR
{
    /// <summary>
    /// A short notice in the corner of the screen (an Rx saved and where it went) that closes by
    /// itself after a few seconds or on a click, without taking the focus.
    /// </summary>
    public partial class Notification : Form
    {
        public Notification()
        {
            InitializeComponent();
        }

        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }

        public void ShowMessage(string text)
        {
            lblMessage.Text = text;
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            Location = new Point(area.Right - Width - 10, area.Bottom - Height - 10);
            timerClose.Start();
            Show();
        }

        private void timerClose_Tick(object sender, EventArgs e)
        {
            timerClose.Stop();
            Close();
        }

        private void lblMessage_Click(object sender, EventArgs e)
        {
            timerClose.Stop();
            Close();
        }
    }
}
