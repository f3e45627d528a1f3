using System;
using System.Windows.Forms;

namespace GARLADOR
{
    /// <summary>
    /// Shows a message read into readable text: textBox1 the read fields, textBox2 (when set)
    /// the message as it was stored. Escape closes it.
    /// </summary>
    public partial class TestReadData : Form
    {
        public TestReadData()
        {
            InitializeComponent();
        }

        private void TestReadData_Load(object sender, EventArgs e)
        {
            // The stored text is shown only when there is one, else the read text takes the window.
            if (textBox2.Text.Trim() == "")
            {
                textBox2.Visible = false;
                textBox1.Dock = DockStyle.Fill;
            }
            textBox1.SelectionStart = 0;
            textBox1.SelectionLength = 0;
        }

        private void TestReadData_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }
    }
}
