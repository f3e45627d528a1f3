using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GARLADOR.BLL;
using GARLADOR.Controls;
using GlobalData;
using Xunit;

namespace GARLADOR.Tests
{
    public class ControlsTests
    {
        /// <summary>
        /// Types the text into the box the way the keyboard does: one character message each.
        /// </summary>
        private static void Type(Control box, string text)
        {
            MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (char c in text)
            {
                object[] args = { Message.Create(box.Handle, 0x0102, (IntPtr)c, IntPtr.Zero) };
                wndProc.Invoke(box, args);
            }
        }

        /// <summary>
        /// A form laid out as the charge account adjustment designer lays out its amount box.
        /// </summary>
        private static Form AmountForm(out NumGARLADORCtrl txtAmount, out TextBox txtRemark)
        {
            Form form = new Form();
            txtAmount = new NumGARLADORCtrl();
            txtRemark = new TextBox();
            txtAmount.BackColor = Color.Transparent;
            txtAmount.IsValidateFired = true;
            txtAmount.Location = new Point(10, 10);
            txtAmount.MinValue = 0L;
            txtAmount.Name = "txtAmount";
            txtAmount.Size = new Size(121, 26);
            txtAmount.TabIndex = 2;
            txtRemark.Location = new Point(10, 50);
            txtRemark.TabIndex = 3;
            form.Controls.Add(txtAmount);
            form.Controls.Add(txtRemark);
            form.Show();
            Application.DoEvents();
            return form;
        }

        [Fact]
        public void NumericBoxRefusesLettersAndGivesItsValueInItsFormat()
        {
            NumGARLADORCtrl txtAmount;
            TextBox txtRemark;
            using (Form form = AmountForm(out txtAmount, out txtRemark))
            {
                txtAmount.SetDecimalPoint(2, 999999);
                txtAmount.textBox1.Focus();
                Application.DoEvents();

                Type(txtAmount.textBox1, "12a.5");
                Assert.Equal("12.5", txtAmount.textBox1.Text);

                // Leaving the box writes the amount out to its two places, as the screen saves it.
                txtRemark.Focus();
                Application.DoEvents();
                Assert.Equal("12.50", txtAmount.textBox1.Text);
                Assert.Equal(12.5m, Convert.ToDecimal(txtAmount.textBox1.Text));
            }
        }

        [Fact]
        public void NumericBoxKeepsToItsPlacesMaximumAndSign()
        {
            NumGARLADORCtrl txtAmount;
            TextBox txtRemark;
            using (Form form = AmountForm(out txtAmount, out txtRemark))
            {
                txtAmount.SetDecimalPoint(2, 999);
                Type(txtAmount.textBox1, "-9.999");
                Assert.Equal("9.99", txtAmount.textBox1.Text);

                txtAmount.textBox1.Text = "";
                Type(txtAmount.textBox1, "1000");
                Assert.Equal("100", txtAmount.textBox1.Text);

                // Counts take no decimal point; a box whose MinValue is below zero takes a minus.
                txtAmount.SetDecimalPoint(0, 9999);
                txtAmount.MinValue = -50;
                txtAmount.textBox1.Text = "";
                Type(txtAmount.textBox1, "-4.5");
                Assert.Equal("-45", txtAmount.textBox1.Text);
            }
        }

        [Fact]
        public void NumericTextBoxRuleOnAScreensTextBoxTakesDigitsAndOnePoint()
        {
            using (Form form = new Form())
            {
                TextBox txtZip = new TextBox();
                form.Controls.Add(txtZip);
                NumericTextBox objNumericTextBox = new NumericTextBox();
                txtZip.KeyPress += new KeyPressEventHandler(objNumericTextBox.OnKeyPress);

                Type(txtZip, "12a3.4.5");

                Assert.Equal("123.45", txtZip.Text);
                Assert.False(objNumericTextBox.IsInteger(txtZip.Text));
                Assert.True(objNumericTextBox.IsInteger("10234"));
            }
        }

        [Fact]
        public void CheckedComboGivesBackTheCheckedItems()
        {
            using (Form form = new Form())
            {
                CheckedComboBox ccbNursingHome = new CheckedComboBox();
                ccbNursingHome.CheckOnClick = true;
                ccbNursingHome.DrawMode = DrawMode.OwnerDrawVariable;
                ccbNursingHome.DropDownHeight = 1;
                ccbNursingHome.IntegralHeight = false;
                ccbNursingHome.Name = "ccbNursingHome";
                ccbNursingHome.Size = new Size(256, 21);
                ccbNursingHome.ValueSeparator = ", ";
                form.Controls.Add(ccbNursingHome);

                // As the nursing home list fills it and keeps its ",id," list from ItemCheck.
                string nursingHomeID = "";
                ccbNursingHome.ItemCheck += delegate (object sender, ItemCheckEventArgs e)
                {
                    CCBoxItem item = ccbNursingHome.Items[e.Index] as CCBoxItem;
                    if (e.NewValue == CheckState.Checked)
                        nursingHomeID += "," + item.Value + ",";
                    else
                        nursingHomeID = nursingHomeID.Replace("," + item.Value + ",", "");
                };
                ccbNursingHome.Items.Add(new CCBoxItem("Sunrise Care", 5));
                ccbNursingHome.Items.Add(new CCBoxItem("Oak Hill", 12));
                ccbNursingHome.Items.Add(new CCBoxItem("Maple House", 7));
                ccbNursingHome.DisplayMember = "Nursing_HomeName";
                ccbNursingHome.ValueMember = "recordID";

                ccbNursingHome.SetItemChecked(0, true);
                ccbNursingHome.SetItemChecked(2, true);
                ccbNursingHome.SetItemChecked(1, true);
                ccbNursingHome.SetItemChecked(1, false);

                Assert.Equal(2, ccbNursingHome.CheckedItems.Count);
                Assert.Equal(5, ((CCBoxItem)ccbNursingHome.CheckedItems[0]).Value);
                Assert.Equal(7, ((CCBoxItem)ccbNursingHome.CheckedItems[1]).Value);
                Assert.False(ccbNursingHome.GetItemChecked(1));
                Assert.Equal(",5,,7,", nursingHomeID);
                Assert.Equal("Sunrise Care, Maple House", ccbNursingHome.Text);
            }
        }
    }

    [Collection("Database")]
    public class KeyboardTests : MessageCapture
    {
        /// <summary>
        /// Types into the focused box as a key press reaches it: the key goes through the
        /// form's command keys (ProcessCmdKey), then, unless taken there, its character through
        /// the dialog characters (PreProcessMessage) to the box.
        /// </summary>
        static void TypeKeys(Control box, string text)
        {
            MethodInfo cmdKey = typeof(Control).GetMethod("ProcessCmdKey", BindingFlags.NonPublic | BindingFlags.Instance);
            MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (char c in text)
            {
                Keys key = (Keys)char.ToUpper(c) | (char.IsUpper(c) ? Keys.Shift : Keys.None);
                object[] down = { Message.Create(box.Handle, 0x0100, (IntPtr)(int)char.ToUpper(c), IntPtr.Zero), key };
                Message typed = Message.Create(box.Handle, 0x0102, (IntPtr)c, IntPtr.Zero);
                if (!(bool)cmdKey.Invoke(box, down) && !box.PreProcessMessage(ref typed))
                {
                    wndProc.Invoke(box, new object[] { typed });
                }
            }
        }

        /// <summary>
        /// On the Prescriber screen, opened from the main window's menu under the program's
        /// message loop, a name is saved as typed also when its first key is Shift+T or Shift+A:
        /// the Shift+A that Load sends itself (SendKeys) is taken there, and lands in no field.
        /// </summary>
        [Fact]
        public void PrescriberNameTypedWithShiftIsSavedAsTyped()
        {
            GlobalVariables.DTRxMaster = DB.GetData("Select * from  Rx_Master WHERE status = 1 order by [type]");
            string[] names = { "TURNER", "ALLEN" };
            string found = "";
            int tick = 0;
            ProcessRx window = new ProcessRx(0);
            window.ProcessRx_Load_Once();
            using (window)
            using (Timer user = new Timer { Interval = 300 })
            {
                // a tick opens the screen, the loop then handles what Load sent, the next tick types
                user.Tick += (s, e) =>
                {
                    if (tick == 2 * names.Length)
                    {
                        window.Close();
                        return;
                    }
                    if (tick++ % 2 == 0)
                    {
                        // as after a restart: no name of the last save to fill in
                        GlobalVariables.Prescriber_Name = "";
                        Click(window, "prescriberFileToolStripMenuItem_Click");
                        return;
                    }
                    AddNewPrescriber form = Field<Panel>(window, "panelContainer").Controls.OfType<AddNewPrescriber>().Single();
                    TextBox last = Field<TextBox>(form, "txtLastName");
                    TextBox first = Field<TextBox>(form, "txtFName");
                    found += last.Text + first.Text;
                    TypeKeys(last, names[tick / 2 - 1]);
                    first.Focus();
                    TypeKeys(first, "MARCUS");
                    Set(form, "txtAddress", "9 ELM ST");
                    Set(form, "txtCity", "CHICAGO");
                    Field<ComboBox>(form, "cmbState").SelectedValue = "2032";
                    Set(form, "txtZip", "60601");
                    Click(form, "btnSaveExit_Click_1");
                };
                user.Start();
                Application.Run(window);
            }
            Assert.Equal("", found);
            Assert.Equal(2, DB.GetData("select * from RX_prescriber where LName in ('TURNER', 'ALLEN') and FName = 'MARCUS'").Rows.Count);
        }

        /// <summary>
        /// A letter typed while a message box is up, the "Invalid Drug name..!!" of the Drug
        /// screen opened from the menu, leaves the box and the screen under it as they were; the
        /// box's button closes it.
        /// </summary>
        [Fact]
        public void LetterTypedOnAMessageBoxLeavesItAsItWas()
        {
            ProcessRx window = new ProcessRx(0);
            window.ProcessRx_Load_Once();
            window.Show();
            using (window)
            {
                Click(window, "drugFileToolStripMenuItem1_Click");
                Application.DoEvents();
                Drug drug = Field<Panel>(window, "panelContainer").Controls.OfType<Drug>().Single();
                Button display = Field<Button>(drug, "btnDisplay");
                Func<string, MessageBoxButtons, DialogResult> collect = Validation.v.Hook;
                Validation.v.Hook = null;
                bool kept = false;
                AdminTests.WithDialog<Form>(box =>
                {
                    Validation.v.Hook = collect;
                    TypeKeys(box.ActiveControl, "i");
                    kept = box.Visible && drug.Visible && drug.txtDIDrugDesc.Text == "";
                    ((Button)box.AcceptButton).PerformClick();
                }, () => typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(display, new object[] { Message.Create(display.Handle, 0x0201, (IntPtr)1, (IntPtr)(5 + (5 << 16))) }));
                Assert.True(kept);
                Assert.Empty(Messages);
                Assert.True(window.Visible);
            }
        }
    }
}
