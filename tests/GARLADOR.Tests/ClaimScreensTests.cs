using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using GARLADOR.BLL;
using GlobalData;
using Xunit;

namespace GARLADOR.Tests
{
    /// <summary>Claims sent from the program's screens to the claim switch stand-in.</summary>
    [Collection("Database")]
    public class ClaimScreensTests : MessageCapture
    {
        static string Insert(string sql, params object[] nameValues)
        {
            SqlCommand command = new SqlCommand(sql + "; select SCOPE_IDENTITY() as ID");
            for (int i = 0; i + 1 < nameValues.Length; i += 2)
            {
                command.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1]);
            }
            return DB.GetData(command).Rows[0]["ID"].ToString();
        }

        /// <summary>Starts the claim switch stand-in and points the ClaimSwitchAddress setting at it.</summary>
        internal static Process StartClaimSwitch()
        {
            string folder = Path.Combine(Path.GetTempPath(), "garlador-claims-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            int[] ports;
            Process process = SqlServerFixture.StartStandIn("ClaimSwitch", 1, p => p[0] + " \"" + Path.Combine(folder, "paid.txt") + "\"", "claim switch listening", out ports);
            UseClaimSwitch(ports[0]);
            return process;
        }

        /// <summary>Points the ClaimSwitchAddress setting at the switch on the given loopback port.</summary>
        static void UseClaimSwitch(int port)
        {
            string file = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
            XmlDocument doc = new XmlDocument();
            doc.Load(file);
            XmlElement settings = (XmlElement)doc.DocumentElement.SelectSingleNode("appSettings");
            if (settings == null)
            {
                settings = doc.CreateElement("appSettings");
                doc.DocumentElement.AppendChild(settings);
            }
            XmlElement add = (XmlElement)settings.SelectSingleNode("add[@key='ClaimSwitchAddress']");
            if (add == null)
            {
                add = doc.CreateElement("add");
                add.SetAttribute("key", "ClaimSwitchAddress");
                settings.AppendChild(add);
            }
            add.SetAttribute("value", "127.0.0.1:" + port);
            doc.Save(file);
            SqlServerFixture.ReadConfiguration();
        }

        /// <summary>
        /// The pharmacy, and a plan's Rx of 30 tablets waiting in the transmit queue with the claim
        /// exchange settings as the sign-in takes them from the first-start row; its record id, also
        /// its Rx group (the Rx screen numbers later Rxs past it, so no two share an Rx#).
        /// </summary>
        internal static string QueuedRx(string lastName)
        {
            DB.GetData("delete from rx_pharmacy; insert into rx_pharmacy (Name, NPI, NCPDP, status) values ('Main Street Pharmacy', '1234567893', '0512345', 1)");
            string plan = Insert("insert into rx_insurance (PlanCode, PlanName, Plan_Bin, Processor_Control, GroupNo, Status, Active) values ('QPL', 'Queue Plan', '610099', 'PCNQ', 'GRP1', 1, 1)");
            string patient = Insert("insert into rx_patient (PName, FName, LName, DOB, gender, Zip, status) values (@Name + ', QUINN', 'QUINN', @Name, '03/04/1961', 879, '10001', 1)", "@Name", lastName);
            string patientPlan = Insert("insert into rx_insuranceplan (PatientID, Plan_ID, CardID, GroupNo, PersonCode, Relation, Status) values (@Patient, @Plan, 'CARD555', 'GRP1', '01', 2248, 1)", "@Patient", patient, "@Plan", plan);
            string prescriber = Insert("insert into rx_prescriber (PrescriberName, FName, LName, NPI, Active_Presciber) values ('PRESCOTT, RITA', 'RITA', 'PRESCOTT', '1999999992', 1)");
            string drug = Insert("insert into rx_drug (Drug_Name, NDC_ProductID, Status) values ('LISINOPRIL 10 MG TABLET', '00093111101', 1)");
            string rx = Insert("insert into rx_process (patientid, prescriberid, drugid, InsurancePlanID, QtyFilled, days, fill_date, Written_Date, TotalCost, Markup, Fee, SSfee, Total, daw, Refills, rxstatus, status) " +
                "values (@Patient, @Prescriber, @Drug, @PatPlan, 30, 30, convert(varchar(10), getdate(), 101), convert(varchar(10), getdate(), 101), 40.00, 5.50, 2.25, 0, 47.75, '0', 0, 1, 1)",
                "@Patient", patient, "@Prescriber", prescriber, "@Drug", drug, "@PatPlan", patientPlan);
            DB.GetData(new SqlCommand("update rx_process set parentrxid = recordid, rxgroupid = recordid, RxPrintID = convert(varchar(20), recordid) + '-0' where recordid = " + rx));
            GlobalVariables.UserRID = DB.GetData("select RecordID from rx_user where UserID = 'admin'").Rows[0][0].ToString();
            GlobalVariables.RPH_RecordID = GlobalVariables.UserRID;
            new RxTransmission().AddRxTransmission(new RxTransmission { RxID = rx, PatientName = lastName + ", QUINN", DrugName = "LISINOPRIL 10 MG TABLET", CreatedBy = GlobalVariables.UserRID, RPHID = GlobalVariables.RPH_RecordID });
            DataRow misc = DB.GetData("select RSIFilePath, RSISetting from RX_Miscellaneous").Rows[0];
            GlobalVariables.RSIDirectoryPath = misc["RSIFilePath"].ToString();
            GlobalVariables.RSISetting = misc["RSISetting"].ToString();
            ClsGeneral.RSIUpdateSetting();
            return rx;
        }

        /// <summary>Clicks a button of the form as a user who closes each dialog it opens (a print preview).</summary>
        static void ClickClosingDialogs(object form, string handler)
        {
            using (Timer user = new Timer { Interval = 200 })
            {
                user.Tick += (s, e) => Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible)?.Close();
                user.Start();
                Click(form, handler);
            }
        }

        static ProcessRx OpenWindow()
        {
            ProcessRx window = new ProcessRx(0);
            window.ProcessRx_Load_Once();
            window.Show();
            return window;
        }

        /// <summary>Display Profile opened from the menu, the patient picked in its name box and Search pressed.</summary>
        internal static profile SearchedProfile(ProcessRx window, string lastName)
        {
            Click(window, "tlstripMenuDisplayProfile_Click");
            profile form = Field<Panel>(window, "panelContainer").Controls.OfType<profile>().Single();
            GARLADOR.Controls.SearchCombo box = Field<GARLADOR.Controls.SearchCombo>(form, "txtPName");
            box.TextBox1.Text = lastName;
            Application.DoEvents();
            typeof(GARLADOR.Controls.SearchCombo).GetMethod("TextBox1_KeyPress_1", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { box.TextBox1, new KeyPressEventArgs('\r') });
            Click(form, "btnSearch_Click");
            return form;
        }

        /// <summary>
        /// An Rx of a queued Rx's patient, prescriber, drug and plan entered on the Rx screen with
        /// DAW 1 and origin Electronic (and the fee typed, when given) and saved there (Save clicked);
        /// its record id.
        /// </summary>
        internal static string EnteredRx(ProcessRx window, string lastName, string fee = null)
        {
            DataRow m = DB.GetData("select patientid, prescriberid, drugid, InsurancePlanID from rx_process where recordid = " + QueuedRx(lastName)).Rows[0];
            Click(window, "btnAdd_Click");
            ProcessRxTests.Pick(window, window.txtPatient, m["patientid"].ToString(), lastName + ", QUINN", "txtPatient_Leave");
            ProcessRxTests.Pick(window, window.txtPrescriber, m["prescriberid"].ToString(), "PRESCOTT, RITA", "txtPrescriber_Leave");
            ProcessRxTests.Pick(window, window.txtDrug, m["drugid"].ToString(), "LISINOPRIL 10 MG TABLET", "txtDrug_Leave");
            Field<ComboBox>(window, "cmbInsPlan").SelectedValue = m["InsurancePlanID"].ToString();
            Set(window, "txtQtyOrdered", "30");
            Set(window, "txtQtyFilled", "30");
            Field<GARLADOR.Controls.NumGARLADORCtrl>(window, "txtDays").textBox1.Text = "30";
            Set(window, "txtSig", "1 TAB PO QD");
            Field<ComboBox>(window, "cmbDaw").SelectedValue = "1";
            Field<ComboBox>(window, "cmbRxOrigin").SelectedValue = "3";
            if (fee != null)
            {
                GARLADOR.Controls.NumGARLADORCtrl fees = Field<GARLADOR.Controls.NumGARLADORCtrl>(window, "txtFees");
                fees.textBox1.Focus();
                fees.textBox1.Text = fee;
            }
            Field<Button>(window, "btnSaveRx").Focus();
            Click(window, "btnSaveRx_Click");
            return DB.GetData("select max(recordid) from rx_process where patientid = " + m["patientid"]).Rows[0][0].ToString();
        }

        /// <summary>The Rx's claim was paid by the switch: accepted (3), the plan's part kept.</summary>
        static void AssertPaid(string rx)
        {
            DataRow sent = DB.GetData("select rxstatus, ApprovedByIns from rx_process where recordid = " + rx).Rows[0];
            Assert.Equal("3", sent["rxstatus"].ToString());
            Assert.Equal(37.75m, Convert.ToDecimal(sent["ApprovedByIns"]));
            Assert.Equal(1, DB.GetData("select recordid from Rx_ClaimTransmission where rxid = " + rx + " and IsClaimAccepted = 1").Rows.Count);
        }

        [Fact]
        public void RxSentFromTransmitQueueIsPaidByTheClaimSwitch()
        {
            Process claimSwitch = StartClaimSwitch();
            try
            {
                string rx = QueuedRx("QUEUED");
                using (ProcessRx window = OpenWindow())
                {
                    Click(window, "transmitQToolStripMenuItem_Click");
                    RxTransmit queue = Field<Panel>(window, "panelContainer").Controls.OfType<RxTransmit>().Single();
                    DataGridView list = Field<DataGridView>(queue, "grdRxList");
                    list.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["RxID"].Value.ToString() == rx).Cells["Select"].Value = true;
                    queue.btnTransmit_Click(null, EventArgs.Empty);
                }
                AssertPaid(rx);
                Assert.Empty(Messages);
            }
            finally
            {
                claimSwitch.Kill();
            }
        }

        /// <summary>
        /// An Rx entered on the Rx screen with DAW 1 and origin Electronic goes from the Transmit Q
        /// to the claim switch with those codes (408-D8 and 419-DJ).
        /// </summary>
        [Fact]
        public void RxEnteredOnTheRxScreenIsClaimedWithItsDawAndOrigin()
        {
            Process claimSwitch = StartClaimSwitch();
            try
            {
                using (ProcessRx window = OpenWindow())
                {
                    string rx = EnteredRx(window, "ENTERED");
                    Click(window, "transmitQToolStripMenuItem_Click");
                    RxTransmit queue = Field<Panel>(window, "panelContainer").Controls.OfType<RxTransmit>().Single();
                    Field<DataGridView>(queue, "grdRxList").Rows.Cast<DataGridViewRow>().Single(r => r.Cells["RxID"].Value.ToString() == rx).Cells["Select"].Value = true;
                    queue.btnTransmit_Click(null, EventArgs.Empty);
                    string request = DB.GetData("select Request from Rx_ClaimTransmission where rxid = " + rx).Rows[0][0].ToString();
                    Assert.Contains("\u001CD81\u001C", request);
                    Assert.Contains("\u001CDJ3", request);
                }
            }
            finally
            {
                claimSwitch.Kill();
            }
        }

        /// <summary>
        /// After the sign-in window (which takes the computer's name), an Rx saved on the Rx screen
        /// and paid from the Transmit Q, ticked on Display Profile and sent with Rev Rx, goes into
        /// the Reversal Q: the profile says so, and Reversal Rx's Search lists it.
        /// </summary>
        [Fact]
        public void PaidRxSentForReversalFromTheProfileIsListedInReversalRx()
        {
            Process claimSwitch = StartClaimSwitch();
            try
            {
                GlobalVariables.DTRxMaster = DB.GetData("Select * from  Rx_Master WHERE status = 1 order by [type]");
                using (Login login = new Login(DateTime.Now))
                {
                    login.Show();
                    Application.DoEvents();
                    typeof(Login).GetMethod("LoadPatient", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(login, null);
                }
                using (ProcessRx window = OpenWindow())
                {
                    string rx = EnteredRx(window, "REVERSER");
                    Click(window, "transmitQToolStripMenuItem_Click");
                    RxTransmit queue = Field<Panel>(window, "panelContainer").Controls.OfType<RxTransmit>().Single();
                    Field<DataGridView>(queue, "grdRxList").Rows.Cast<DataGridViewRow>().Single(r => r.Cells["RxID"].Value.ToString() == rx).Cells["Select"].Value = true;
                    queue.btnTransmit_Click(null, EventArgs.Empty);
                    Assert.Equal(1, DB.GetData("select recordid from Rx_ClaimTransmission where rxid = " + rx + " and IsClaimAccepted = 1").Rows.Count);

                    profile form = SearchedProfile(window, "REVERSER");
                    DataGridView grid = Field<DataGridView>(form, "dgvPatient");
                    ClickCell(grid, "DrugName", grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["RecordId"].Value.ToString() == rx).Index);
                    Messages.Clear();
                    Click(form, "btnReverseRx_Click");
                    string printId = new Rxprocessing().GetRxPrintID(rx);
                    Assert.Equal("Rx# ( " + printId + " )\r\nsuccessfully added in Reversal Q.", Messages.Single());

                    Click(window, "reversalRxToolStripMenuItem1_Click");
                    BelmeRix.RxReveverse reversal = Field<Panel>(window, "panelContainer").Controls.OfType<BelmeRix.RxReveverse>().Single();
                    Click(reversal, "btnGetSearchRx_Click");
                    Assert.Equal(printId, Field<DataGridView>(reversal, "grdRxList").Rows.Cast<DataGridViewRow>().Single().Cells["Rx#"].Value.ToString());
                }
            }
            finally
            {
                claimSwitch.Kill();
            }
        }

        /// <summary>
        /// The Rx screen's Test Claim for an Rx saved there with DAW 1: the claim dialog shows DAW 1
        /// and its Transmit sends it (D8 1) to the switch, which pays it; Transmit on the paid
        /// claim's screen opens the secondary claim, also with DAW 1.
        /// </summary>
        [Fact]
        public void TestClaimOfAnRxEnteredWithDaw1ShowsAndSendsIt()
        {
            Process claimSwitch = StartClaimSwitch();
            try
            {
                using (ProcessRx window = OpenWindow())
                {
                    string rx = EnteredRx(window, "TESTCLAIM");
                    AdminTests.WithDialog<BelmeRix.RxTransmit.ReadyToSubmitClaim>(d =>
                    {
                        Assert.Equal("1", Field<ComboBox>(d, "cmbDaw").Text);
                        AdminTests.WithDialog<BelmeRix.RxTransmit.TransmitAccepted>(paid =>
                        {
                            AdminTests.WithDialog<BelmeRix.RxTransmit.SendToSecondaryClaim>(second =>
                            {
                                Assert.Equal("1", Field<ComboBox>(second, "cmbDaw").Text);
                                second.Close();
                            }, () => Click(paid, "btnTransmit_Click"));
                            paid.Close();
                        }, () => { Click(d, "btnTransmit_Click"); Console.WriteLine("MSGS1 " + string.Join(" / ", Messages)); });
                        d.Close();
                    }, () => Click(window, "testClaimToolStripMenuItem_Click"));
                    Assert.Contains("\u001CD81\u001C", DB.GetData("select Request from Rx_ClaimTransmission where rxid = " + rx + " and IsClaimAccepted = 1").Rows[0][0].ToString());
                }
                Assert.Empty(Messages);
            }
            finally
            {
                claimSwitch.Kill();
            }
        }

        /// <summary>
        /// The Rx screen's Test Claim for an Rx whose plan has no BIN and whose card has no id: the
        /// rejected claim's screen shows each reject code with its meaning (the codes showed run
        /// together as "0107", with no meaning).
        /// </summary>
        [Fact]
        public void RejectedTestClaimShowsEachRejectCodesMeaning()
        {
            Process claimSwitch = StartClaimSwitch();
            try
            {
                using (ProcessRx window = OpenWindow())
                {
                    string rx = EnteredRx(window, "NOBIN");
                    DB.GetData("update rx_insuranceplan set CardID = '' where recordid = (select InsurancePlanID from rx_process where recordid = " + rx + ")");
                    DB.GetData("update rx_insurance set Plan_Bin = '' where recordid = (select Plan_ID from rx_insuranceplan where recordid = (select InsurancePlanID from rx_process where recordid = " + rx + "))");
                    string shown = null;
                    AdminTests.WithDialog<BelmeRix.RxTransmit.ReadyToSubmitClaim>(d =>
                    {
                        AdminTests.WithDialog<BelmeRix.RxTransmit.TransmitRejected>(rejected =>
                        {
                            shown = GARLADOR.Controls.HtmlView.ToText(Field<GARLADOR.Controls.HtmlView>(rejected, "webBrowser1").DocumentText);
                            rejected.Close();
                        }, () => Click(d, "btnTransmit_Click"));
                        d.Close();
                    }, () => Click(window, "testClaimToolStripMenuItem_Click"));
                    Assert.Contains("01 - M/I BIN NUMBER", shown);
                    Assert.Contains("07 - M/I CARDHOLDER ID", shown);
                }
            }
            finally
            {
                claimSwitch.Kill();
            }
        }

        /// <summary>
        /// The Rx screen's Test Claim for an Rx saved there with a fee of 4.25 (4.25 once the box
        /// is left): the claim dialog shows the fee and the total with two decimals.
        /// </summary>
        [Fact]
        public void TestClaimShowsTheRxsFeeAsEntered()
        {
            using (ProcessRx window = OpenWindow())
            {
                EnteredRx(window, "CLAIMFEE", "4.25");
                AdminTests.WithDialog<BelmeRix.RxTransmit.ReadyToSubmitClaim>(d =>
                {
                    Assert.Equal("4.25", Field<GARLADOR.Controls.NumGARLADORCtrl>(d, "txtFees").textBox1.Text);
                    Assert.Equal("4.25", Field<GARLADOR.Controls.NumGARLADORCtrl>(d, "txtTotal").textBox1.Text);
                    d.Close();
                }, () => Click(window, "testClaimToolStripMenuItem_Click"));
            }
        }

        /// <summary>
        /// The Rx screen's Test Claim sent to a switch that answers with its error text
        /// ("$hlserror$" and one space): the error is shown, and no claim response is kept for it.
        /// </summary>
        [Fact]
        public void TestClaimShowsTheSwitchsErrorReply()
        {
            System.Net.Sockets.TcpListener busy = BusyClaimSwitch();
            try
            {
                using (ProcessRx window = OpenWindow())
                {
                    string rx = EnteredRx(window, "CLAIMBUSY");
                    AdminTests.WithDialog<BelmeRix.RxTransmit.ReadyToSubmitClaim>(d =>
                    {
                        ClickClosingRejections(d);
                        d.Close();
                    }, () => Click(window, "testClaimToolStripMenuItem_Click"));
                    Assert.Equal(new[] { " claim switch busy" }, Messages);
                    Assert.Empty(DB.GetData("select recordid from Rx_ClaimTransmission where rxid = " + rx + " and Response like '%hlserror%'").Rows);
                }
            }
            finally
            {
                busy.Stop();
            }
        }

        /// <summary>
        /// An Rx saved on the Rx screen with DAW 1 whose claim from the Transmit Q was rejected (its
        /// patient plan had no card id, the codes of that claim are kept empty) is claimed again,
        /// once the card id is there, from the Rx screen the claim response returns to: the claim
        /// dialog keeps DAW 1 and its Transmit sends it, and the switch pays it.
        /// </summary>
        [Fact]
        public void RxRejectedFromTransmitQueueIsClaimedAgainWithItsDaw()
        {
            Process claimSwitch = StartClaimSwitch();
            try
            {
                using (ProcessRx window = OpenWindow())
                {
                    string rx = EnteredRx(window, "RESUBMIT");
                    string card = "update rx_insuranceplan set CardID = @Card where recordid = (select InsurancePlanID from rx_process where recordid = " + rx + ")";
                    DB.GetData(new SqlCommand(card) { Parameters = { new SqlParameter("@Card", "") } });
                    Click(window, "transmitQToolStripMenuItem_Click");
                    RxTransmit queue = Field<Panel>(window, "panelContainer").Controls.OfType<RxTransmit>().Single();
                    Field<DataGridView>(queue, "grdRxList").Rows.Cast<DataGridViewRow>().Single(r => r.Cells["RxID"].Value.ToString() == rx).Cells["Select"].Value = true;
                    queue.btnTransmit_Click(null, EventArgs.Empty);
                    DB.GetData(new SqlCommand(card) { Parameters = { new SqlParameter("@Card", "CARD555") } });
                    Click(Field<Panel>(window, "panelContainer").Controls.OfType<ShowResponse2>().Single(), "btnReturnToRx_Click");
                    AdminTests.WithDialog<BelmeRix.RxTransmit.ReadyToSubmitClaim>(d =>
                    {
                        Assert.Equal("1", Field<ComboBox>(d, "cmbDaw").Text);
                        AdminTests.WithDialog<BelmeRix.RxTransmit.TransmitAccepted>(paid => paid.Close(), () => Click(d, "btnTransmit_Click"));
                        d.Close();
                    }, () => Click(window, "testClaimToolStripMenuItem_Click"));
                    Assert.Contains("\u001CD81\u001C", DB.GetData("select Request from Rx_ClaimTransmission where rxid = " + rx + " and IsClaimAccepted = 1").Rows[0][0].ToString());
                }
                Assert.Empty(Messages);
            }
            finally
            {
                claimSwitch.Kill();
            }
        }

        /// <summary>Batch Transmit sends the ticked Rxs of Transmit Q one by one on its worker.</summary>
        [Fact]
        public void TwoRxsSentByBatchTransmitArePaidByTheClaimSwitch()
        {
            Process claimSwitch = StartClaimSwitch();
            try
            {
                string[] rxs = { QueuedRx("BATCHONE"), QueuedRx("BATCHTWO") };
                using (ProcessRx window = OpenWindow())
                {
                    Click(window, "transmitQToolStripMenuItem_Click");
                    RxTransmit queue = Field<Panel>(window, "panelContainer").Controls.OfType<RxTransmit>().Single();
                    foreach (DataGridViewRow r in Field<DataGridView>(queue, "grdRxList").Rows)
                        r.Cells["Select"].Value = rxs.Contains(r.Cells["RxID"].Value.ToString());
                    Click(queue, "button1_Click");
                    DateTime end = DateTime.Now.AddSeconds(60);
                    while (Field<System.Collections.ArrayList>(queue, "ArrRxid") != null && DateTime.Now < end)
                        Application.DoEvents();
                }
                foreach (string rx in rxs)
                    AssertPaid(rx);
            }
            finally
            {
                claimSwitch.Kill();
            }
        }

        /// <summary>
        /// Batch Transmit of a paid Rx and then an Rx without a plan (its claim can't be made): the
        /// second Rx's row is marked red and stays ticked, as a failed one; it took the status of
        /// the Rx sent before it and showed as done.
        /// </summary>
        [Fact]
        public void RxFailingInBatchTransmitAfterAPaidOneStaysTicked()
        {
            Process claimSwitch = StartClaimSwitch();
            try
            {
                string[] rxs = { QueuedRx("BATCHPAID"), QueuedRx("BATCHCASH") };
                using (ProcessRx window = OpenWindow())
                {
                    Click(window, "transmitQToolStripMenuItem_Click");
                    RxTransmit queue = Field<Panel>(window, "panelContainer").Controls.OfType<RxTransmit>().Single();
                    DataGridView grid = Field<DataGridView>(queue, "grdRxList");
                    foreach (DataGridViewRow r in grid.Rows)
                        r.Cells["Select"].Value = rxs.Contains(r.Cells["RxID"].Value.ToString());
                    DataGridViewRow failing = grid.Rows.Cast<DataGridViewRow>().Last(r => rxs.Contains(r.Cells["RxID"].Value.ToString()));
                    DB.GetData("update rx_process set InsurancePlanID = 0 where recordid = " + failing.Cells["RxID"].Value);
                    Click(queue, "button1_Click");
                    DateTime end = DateTime.Now.AddSeconds(60);
                    while (Field<System.Collections.ArrayList>(queue, "ArrRxid") != null && DateTime.Now < end)
                        Application.DoEvents();
                    AssertPaid(rxs.Single(rx => rx != failing.Cells["RxID"].Value.ToString()));
                    Assert.True((bool)failing.Cells["Select"].Value);
                    Assert.Equal(System.Drawing.Color.Red, failing.Cells["rxs"].Style.BackColor);
                }
            }
            finally
            {
                claimSwitch.Kill();
            }
        }

        /// <summary>
        /// All Rx Q's Transmit Selected Rx# sends the Rx of the row clicked; its claim response
        /// is shown in front of the Rx screen, with no error box, and the Rxs still waiting in the
        /// Transmit Q stay there.
        /// </summary>
        [Fact]
        public void RxSentFromAllRxQueueIsPaidByTheClaimSwitch()
        {
            Process claimSwitch = StartClaimSwitch();
            try
            {
                string[] waiting = { QueuedRx("WAITONE"), QueuedRx("WAITTWO") };
                string rx = QueuedRx("ALLQUEUE");
                DB.GetData("update rx_process set rxstatus = 7 where recordid = " + rx);
                using (ProcessRx window = OpenWindow())
                {
                    Click(window, "allRxQueueToolStripMenuItem_Click");
                    AllRxQ queue = Field<Panel>(window, "panelContainer").Controls.OfType<AllRxQ>().Single();
                    Click(queue, "btnGenReport_Click");
                    DataGridView list = Field<DataGridView>(queue, "dgvSearch");
                    int row = list.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Recordid"].Value.ToString() == rx).Index;
                    typeof(AllRxQ).GetMethod("setdata", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(queue, new object[] { row });
                    Click(queue, "btnTransmit_Click");
                    Panel container = Field<Panel>(window, "panelContainer");
                    Assert.True(window.Controls.GetChildIndex(container) < window.Controls.GetChildIndex(Field<Panel>(window, "panelRx")));
                    Assert.IsType<ShowResponse2>(container.Controls[0]);
                }
                AssertPaid(rx);
                Assert.Empty(Messages);
                Assert.Equal(2, new RxTransmission().GetAllTransmission("Transmission").Select("RxID in (" + string.Join(",", waiting) + ")").Length);
            }
            finally
            {
                claimSwitch.Kill();
            }
        }

        /// <summary>
        /// An Rx paid by its first plan whose claim to the patient's second plan was rejected is
        /// sent again from Unbilled/Rejected Q: coordination of benefits takes the first claim's
        /// coverage type and copay qualifier and sends the copay to the second plan, which pays it.
        /// </summary>
        [Fact]
        public void PaidRxIsSentToTheSecondPlanFromUnbilledRejectedQ()
        {
            Process claimSwitch = StartClaimSwitch();
            try
            {
                string rx = QueuedRx("SECONDPLAN");
                string patient = DB.GetData("select patientid from rx_process where recordid = " + rx).Rows[0][0].ToString();
                string plan = Insert("insert into rx_insurance (PlanCode, PlanName, Plan_Bin, Processor_Control, Status, Active) values ('SPL', 'Second Plan', '004336', 'PCNS', 1, 1)");
                string secondPlan = Insert("insert into rx_insuranceplan (PatientID, Plan_ID, CardID, Relation, Status) values (@Patient, @Plan, 'SEC555', 2248, 1)", "@Patient", patient, "@Plan", plan);
                using (ProcessRx window = OpenWindow())
                {
                    Click(window, "transmitQToolStripMenuItem_Click");
                    RxTransmit queue = Field<Panel>(window, "panelContainer").Controls.OfType<RxTransmit>().Single();
                    Field<DataGridView>(queue, "grdRxList").Rows.Cast<DataGridViewRow>().Single(r => r.Cells["RxID"].Value.ToString() == rx).Cells["Select"].Value = true;
                    queue.btnTransmit_Click(null, EventArgs.Empty);
                    DB.GetData("update rx_process set rxstatus = 4 where recordid = " + rx);

                    Click(window, "unbilledRejectedQToolStripMenuItem1_Click");
                    UnbilledRejQ rejected = Field<Panel>(window, "panelContainer").Controls.OfType<UnbilledRejQ>().Single();
                    Click(rejected, "btnGenReport_Click");
                    Field<DataGridView>(rejected, "dgvSearch").Rows.Cast<DataGridViewRow>().Single(r => r.Cells["recordid"].Value.ToString() == rx).Cells["select"].Value = true;
                    AdminTests.WithDialog<ShowResponse2>(d => d.Close(), () =>
                        AdminTests.WithDialog<Rx_InsPlans>(d => { d.SelectFirst(); Click(d, "btnOk_Click"); }, () => Click(rejected, "btnTransmit_Click")));
                }
                Assert.Equal(1, DB.GetData("select recordid from Rx_ClaimTransmission where rxid = " + rx + " and PatInsPlanID = " + secondPlan + " and IsClaimAccepted = 1").Rows.Count);
                Assert.Equal(47.75m, Convert.ToDecimal(DB.GetData("select ApprovedByIns from rx_process where recordid = " + rx).Rows[0][0]));
                Assert.Empty(Messages);
            }
            finally
            {
                // the Rx ids Unbilled/Rejected Q's Transmit leaves in SelectAllRecords would tick
                // rows of the next test's Transmit Q
                GlobalVariables.SelectAllRecords = "";
                claimSwitch.Kill();
            }
        }

        /// <summary>
        /// A held Rx given an auto transmit date from the profile (right-click on its RxS, the date
        /// popup saved as it opens), taken off hold on the Rx screen and sent now from the Transmit Q,
        /// kept in the auto queue, is
        /// rejected by the claim switch: Automatic Trans Q shows its status T-R, as Unbilled
        /// Rejected Q does.
        /// </summary>
        [Fact]
        public void RejectedRxShowsTheSameStatusInAutomaticTransQAsInUnbilledRejectedQ()
        {
            Process claimSwitch = StartClaimSwitch();
            try
            {
                GlobalVariables.DTRxMaster = DB.GetData("Select * from  Rx_Master WHERE status = 1 order by [type]");
                using (Login login = new Login(DateTime.Now))
                {
                    typeof(Login).GetMethod("LoadPatient", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(login, null);
                }
                using (ProcessRx window = OpenWindow())
                {
                    string rx = EnteredRx(window, "AUTOREJ");
                    DB.GetData("update rx_insuranceplan set CardID = '' where recordid = (select InsurancePlanID from rx_process where recordid = " + rx + ")");
                    Click(window, "btnEdit_Click");
                    Field<CheckBox>(window, "chkHold").Checked = true;
                    AdminTests.WithDialog<HoldRx>(h => Click(h, "btnHold_Click"), () => Click(window, "btnSaveRx_Click"));

                    profile form = SearchedProfile(window, "AUTOREJ");
                    DataGridView grid = Field<DataGridView>(form, "dgvPatient");
                    System.Drawing.Rectangle cell = grid.GetCellDisplayRectangle(grid.Columns["RxS"].Index, 0, false);
                    AdminTests.WithDialog<AutoTransmitDatePopup>(d => Click(d, "btnSave_Click"), () => typeof(profile).GetMethod("dgvPatient_MouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(form, new object[] { grid, new MouseEventArgs(MouseButtons.Right, 1, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0) }));

                    Click(window, "btnEdit_Click");
                    Field<CheckBox>(window, "chkHold").Checked = false;
                    Click(window, "btnSaveRx_Click");

                    Validation.v.Hook = (text, buttons) => text.StartsWith("Do You want remove") ? DialogResult.No : DialogResult.Yes;
                    Click(window, "transmitQToolStripMenuItem_Click");
                    RxTransmit queue = Field<Panel>(window, "panelContainer").Controls.OfType<RxTransmit>().Single();
                    Field<DataGridView>(queue, "grdRxList").Rows.Cast<DataGridViewRow>().Single(r => r.Cells["RxID"].Value.ToString() == rx).Cells["Select"].Value = true;
                    queue.btnTransmit_Click(null, EventArgs.Empty);

                    Click(window, "unbilledRejectedQToolStripMenuItem1_Click");
                    UnbilledRejQ rejected = Field<Panel>(window, "panelContainer").Controls.OfType<UnbilledRejQ>().Single();
                    Assert.Equal("T-R", Field<DataGridView>(rejected, "dgvSearch").Rows.Cast<DataGridViewRow>().Single(r => r.Cells["recordid"].Value.ToString() == rx).Cells["RxS"].Value);
                    Click(window, "automaticTransmitQueueToolStripMenuItem_Click");
                    BelmeRix.RxProcess.AutoTransmitQueue auto = Field<Panel>(window, "panelContainer").Controls.OfType<BelmeRix.RxProcess.AutoTransmitQueue>().Single();
                    Field<DateTimePicker>(auto, "DtpToDate").Value = DateTime.Today.AddDays(1);
                    Click(auto, "btnGenerate_Click");
                    Assert.Equal("T-R", Field<DataGridView>(auto, "dgvRefillStatus").Rows.Cast<DataGridViewRow>().Single(r => r.Cells["RxID"].Value.ToString() == rx).Cells["RxStatus"].Value);
                }
            }
            finally
            {
                claimSwitch.Kill();
            }
        }

        /// <summary>
        /// In Unbilled Rejected Q a click on a rejected Rx's row ticks it and a second click on it
        /// unticks it; a click on another row's Action cell in between leaves it ticked.
        /// </summary>
        [Fact]
        public void SecondClickOnATickedRowOfUnbilledRejectedQUnticksIt()
        {
            string[] rxs = { QueuedRx("UNTICKONE"), QueuedRx("UNTICKTWO") };
            DB.GetData("update rx_process set rxstatus = 4 where recordid in (" + string.Join(",", rxs) + "); update TransmissionLog set Status = 0 where RxID in (" + string.Join(",", rxs) + ")");
            using (ProcessRx window = OpenWindow())
            {
                Click(window, "unbilledRejectedQToolStripMenuItem1_Click");
                UnbilledRejQ rejected = Field<Panel>(window, "panelContainer").Controls.OfType<UnbilledRejQ>().Single();
                Click(rejected, "btnGenReport_Click");
                DataGridView grid = Field<DataGridView>(rejected, "dgvSearch");
                DataGridViewRow[] rows = rxs.Select(rx => grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["recordid"].Value.ToString() == rx)).ToArray();
                ClickCell(grid, "DrugName", rows[0].Index);
                ClickCell(grid, "Action", rows[1].Index);
                Assert.True((bool)rows[0].Cells["select"].Value);
                ClickCell(grid, "DrugName", rows[0].Index);
                Assert.False((bool)rows[0].Cells["select"].Value);
            }
            Assert.Empty(Messages);
        }

        /// <summary>
        /// A plan Rx saved on the Rx screen, then edited, put on hold and saved, is no longer listed
        /// in the Transmit Q, and All Rx Q lists it held (H).
        /// </summary>
        [Fact]
        public void HeldRxLeavesTheTransmitQ()
        {
            using (ProcessRx window = OpenWindow())
            {
                string rx = EnteredRx(window, "HOLDQ");
                Click(window, "btnEdit_Click");
                Field<CheckBox>(window, "chkHold").Checked = true;
                AdminTests.WithDialog<HoldRx>(h => Click(h, "btnHold_Click"), () => Click(window, "btnSaveRx_Click"));
                Click(window, "transmitQToolStripMenuItem_Click");
                RxTransmit queue = Field<Panel>(window, "panelContainer").Controls.OfType<RxTransmit>().Single();
                Assert.DoesNotContain(Field<DataGridView>(queue, "grdRxList").Rows.Cast<DataGridViewRow>(), r => r.Cells["RxID"].Value.ToString() == rx);
                Click(window, "allRxQToolStripMenuItem1_Click");
                AllRxQ all = Field<Panel>(window, "panelContainer").Controls.OfType<AllRxQ>().Single();
                Field<CheckBox>(all, "chkUnbilled").Checked = false;
                Field<CheckBox>(all, "chkRejected").Checked = false;
                Click(all, "btnGenReport_Click");
                Assert.Equal("H", Field<DataGridView>(all, "dgvSearch").Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Recordid"].Value.ToString() == rx).Cells["RxS"].Value);
            }
        }

        /// <summary>
        /// The paid Rx's Send to Secondary lists the patient's other plan by its code and the plan
        /// type the patient plan screen saved ("Secondry Plan").
        /// </summary>
        [Fact]
        public void SendToSecondaryListsThePatientsSecondPlanWithItsType()
        {
            string rx = QueuedRx("COBLIST");
            string patient = DB.GetData("select patientid from rx_process where recordid = " + rx).Rows[0][0].ToString();
            string plan = Insert("insert into rx_insurance (PlanCode, PlanName, Plan_Bin, Processor_Control, Status, Active) values ('SPL', 'Second Plan', '004336', 'PCNS', 1, 1)");
            Insert("insert into rx_insuranceplan (PatientID, Plan_ID, CardID, Relation, Primaryplan, Status) values (@Patient, @Plan, 'SEC555', 2248, 'Secondry Plan', 1)", "@Patient", patient, "@Plan", plan);
            string[] listed = null;
            GlobalVariables.DTRxMaster = DB.GetData("Select * from  Rx_Master WHERE status = 1 order by [type]");
            using (BelmeRix.RxTransmit.TransmitAccepted accepted = new BelmeRix.RxTransmit.TransmitAccepted { RxID = rx })
            {
                AdminTests.WithDialog<BelmeRix.RxTransmit.SendToSecondaryClaim>(d =>
                {
                    listed = ((DataTable)Field<ComboBox>(d, "cmbInsPlan").DataSource).Rows.Cast<DataRow>().Select(r => r["PlanCode"].ToString()).ToArray();
                    d.Close();
                }, () => Click(accepted, "btnTransmit_Click"));
            }
            Assert.Contains("SPL - Secondry Plan", listed);
            Assert.Empty(Messages);
        }

        /// <summary>
        /// Send to Secondary's Transmit answered by a switch with its error text ("$hlserror$" and
        /// one space): the error is shown, and no claim response nor rejection is kept for it.
        /// </summary>
        [Fact]
        public void SendToSecondaryShowsTheSwitchsErrorReply()
        {
            System.Net.Sockets.TcpListener busy = BusyClaimSwitch();
            try
            {
                string rx = QueuedRx("COBBUSY");
                string patient = DB.GetData("select patientid from rx_process where recordid = " + rx).Rows[0][0].ToString();
                string plan = Insert("insert into rx_insurance (PlanCode, PlanName, Plan_Bin, Processor_Control, Status, Active) values ('SPB', 'Second Plan', '004336', 'PCNS', 1, 1)");
                Insert("insert into rx_insuranceplan (PatientID, Plan_ID, CardID, Relation, Primaryplan, Status) values (@Patient, @Plan, 'SEC555', 2248, 'Secondry Plan', 1)", "@Patient", patient, "@Plan", plan);
                GlobalVariables.DTRxMaster = DB.GetData("Select * from  Rx_Master WHERE status = 1 order by [type]");
                using (BelmeRix.RxTransmit.TransmitAccepted accepted = new BelmeRix.RxTransmit.TransmitAccepted { RxID = rx })
                {
                    AdminTests.WithDialog<BelmeRix.RxTransmit.SendToSecondaryClaim>(d =>
                    {
                        ClickClosingRejections(d);
                        d.Close();
                    }, () => Click(accepted, "btnTransmit_Click"));
                }
                Assert.Equal(new[] { " claim switch busy" }, Messages);
                Assert.Empty(DB.GetData("select recordid from Rx_ClaimTransmission where rxid = " + rx + " and Response like '%hlserror%'").Rows);
            }
            finally
            {
                busy.Stop();
            }
        }

        /// <summary>
        /// Points the ClaimSwitchAddress setting at a switch that answers each request with its
        /// error text "$hlserror$ claim switch busy".
        /// </summary>
        static System.Net.Sockets.TcpListener BusyClaimSwitch()
        {
            System.Net.Sockets.TcpListener busy = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            busy.Start();
            new System.Threading.Thread(() =>
            {
                while (true)
                {
                    using (System.Net.Sockets.TcpClient client = busy.AcceptTcpClient())
                    {
                        System.Net.Sockets.NetworkStream stream = client.GetStream();
                        int b;
                        while ((b = stream.ReadByte()) != -1 && b != 3) { }
                        byte[] reply = System.Text.Encoding.ASCII.GetBytes("\u0002$hlserror$ claim switch busy\u0003");
                        stream.Write(reply, 0, reply.Length);
                    }
                }
            }) { IsBackground = true }.Start();
            UseClaimSwitch(((System.Net.IPEndPoint)busy.LocalEndpoint).Port);
            return busy;
        }

        /// <summary>Clicks Transmit on a claim dialog as a user who closes the rejected claim's screen should it open.</summary>
        static void ClickClosingRejections(Form claim)
        {
            using (Timer user = new Timer { Interval = 200 })
            {
                user.Tick += (s, e) => Application.OpenForms.OfType<BelmeRix.RxTransmit.TransmitRejected>().FirstOrDefault()?.Close();
                user.Start();
                Click(claim, "btnTransmit_Click");
            }
        }

        /// <summary>
        /// Recon > Payment Reconciliation: one of two paid Rxs ticked and marked Over Paid; Under
        /// Paid pressed next with no Rx ticked asks for one, and marks nothing under paid.
        /// </summary>
        [Fact]
        public void UnderPaidWithNoRxTickedAfterAnOverPaidAsksForOne()
        {
            string[] rxs = { QueuedRx("RECONOVER"), QueuedRx("RECONUNDER") };
            foreach (string rx in rxs)
            {
                Assert.True(new Rxprocessing().ChangeRxStatus("1", rx, "3", "10.00", "37.75", "2.25", "35.50", "1"));
            }
            using (ProcessRx window = OpenWindow())
            {
                Click(window, "tlstripMenuPaymentReconcillation_Click");
                PaymentReconciliation form = Field<Panel>(window, "panelContainer").Controls.OfType<PaymentReconciliation>().Single();
                Click(form, "btnGenReport_Click");
                Field<DataGridView>(form, "dgvSearch").Rows.Cast<DataGridViewRow>().Single(r => r.Cells["RxID"].Value.ToString() == rxs[0]).Cells["Select"].Value = true;
                Click(form, "btnOverPaid_Click");
                Assert.Equal("Selected Rxs over paid successfully..!!", Messages.Last());
                Assert.Contains(Field<DataGridView>(form, "dgvSearch").Rows.Cast<DataGridViewRow>(), r => r.Cells["RxID"].Value.ToString() == rxs[1]);
                Click(form, "btnUnderPaid_Click");
                Assert.Equal("Please Select Record..!!", Messages.Last());
            }
        }

        /// <summary>
        /// Patient > Merge Patient: a From patient with an Rx picked lists that Rx; another From
        /// patient, with no Rx, picked next lists no Rx, not the first patient's.
        /// </summary>
        [Fact]
        public void MergePatientListsNoRxOfTheFromPatientPickedBefore()
        {
            string rx = QueuedRx("MERGEWITHRX");
            string withRx = DB.GetData("select PatientID from rx_process where RecordID = " + rx).Rows[0][0].ToString();
            string noRx = Insert("insert into rx_patient (PName, FName, LName, DOB, gender, Zip, status) values ('MERGENORX, QUINN', 'QUINN', 'MERGENORX', '03/04/1961', 879, '10001', 1)");
            using (ProcessRx window = OpenWindow())
            {
                Click(window, "mergePatientToolStripMenuItem_Click");
                GARLADOR.MergePatient.MergePatient merge = Field<Panel>(window, "panelContainer").Controls.OfType<GARLADOR.MergePatient.MergePatient>().Single();
                GARLADOR.Controls.SearchCombo box = Field<GARLADOR.Controls.SearchCombo>(merge, "txtFromPatientName");
                DataGridView grid = Field<DataGridView>(merge, "DgvSearch");
                foreach (var pick in new[] { Tuple.Create("MERGEWITHRX, QUINN", withRx, 1), Tuple.Create("MERGENORX, QUINN", noRx, 0) })
                {
                    box.locktextchange = true;
                    box.TextBox1.Text = pick.Item1;
                    box.locktextchange = false;
                    box.Tag = pick.Item2;
                    typeof(GARLADOR.MergePatient.MergePatient).GetMethod("txtPatientName_Leave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(merge, new object[] { box.TextBox1, EventArgs.Empty });
                    Assert.Equal(pick.Item1, Field<Label>(merge, "lblFromName").Text);
                    Assert.Equal(pick.Item3, grid.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
                }
            }
        }

        /// <summary>
        /// Charge Account Payment, searching by invoice: Generate lists the account of an invoice;
        /// a Generate for an invoice no account has says Record Not Found, and Print Summary then
        /// finds no record instead of printing the earlier, no longer shown list.
        /// </summary>
        [Fact]
        public void ChargeAccountPaymentPrintAfterAnUnknownInvoicePrintsNoEarlierList()
        {
            string patient = Insert("insert into rx_patient (PName, FName, LName, DOB, gender, Zip, status) values ('INVOICEPRINT, IDA', 'IDA', 'INVOICEPRINT', '03/04/1961', 879, '10001', 1)");
            Insert("insert into rx_chargeaccountreportdetail (BillingID, PatientID, ReportFromDate, ReportToDate, ReportType, CreatedDate, InvoiceNo, BillingAmount) values ('0', @P, '01/01/2026', '01/31/2026', 'PRINT', getdate(), '880771', '12.00')", "@P", patient);
            using (GARLADOR.Account_Receivables.ChargeAccPayment screen = new GARLADOR.Account_Receivables.ChargeAccPayment())
            {
                screen.Show();
                Field<CheckBox>(screen, "chkSearch").Checked = true;
                foreach (string invoice in new[] { "880771", "880779" })
                {
                    Field<TextBox>(screen, "txtInvoice").Text = invoice;
                    Click(screen, "btnGenStatement_Click_1");
                    if (invoice == "880771")
                    {
                        Assert.Equal("INVOICEPRINT, IDA", Field<DataGridView>(screen, "dgvDisplayPrint").Rows[0].Cells["Patient Name"].Value.ToString());
                    }
                }
                ClickClosingDialogs(screen, "btnPrintSummary_Click");
            }
            Assert.Equal(new[] { "Record Not Found..!!", "Record Not Found..!!" }, Messages);
        }

        /// <summary>
        /// Charge Account Group Payment: Generate lists the account of a group; a Generate for a
        /// group with no account says Record Not Found, and Print Summary then finds no record
        /// instead of printing the earlier group's, no longer shown list.
        /// </summary>
        [Fact]
        public void ChargeAccountGroupPaymentPrintAfterAnEmptyGroupPrintsNoEarlierList()
        {
            string listed = Insert("insert into rx_chargeaccountgroup (GroupName, status, BillingMode) values ('GROUPPRINT OAKS', 1, 884)");
            string empty = Insert("insert into rx_chargeaccountgroup (GroupName, status, BillingMode) values ('GROUPPRINT PINES', 1, 884)");
            string patient = Insert("insert into rx_patient (PName, chargeaccount, status, PatientType) values ('GROUPPRINT, GIL', 1, 1, 233)");
            Insert("insert into rx_billing (patientid, Pname, Address, City, Zip, billingmode, isprimary, status, ChargeAccGroup) values (@P, 'GROUPPRINT, GIL', '1 Main St', 'Austin', '78701', 884, 1, 1, @G)", "@P", patient, "@G", listed);
            using (GARLADOR.Account_Receivables.ChargeAccGroupPayment screen = new GARLADOR.Account_Receivables.ChargeAccGroupPayment())
            {
                screen.Show();
                foreach (string group in new[] { listed, empty })
                {
                    Field<ComboBox>(screen, "cmbGroup").SelectedValue = group;
                    Click(screen, "btnGenStatement_Click_1");
                    if (group == listed)
                    {
                        Assert.Equal("GROUPPRINT, GIL", Field<DataGridView>(screen, "dgvDisplayPrint").Rows[0].Cells["Patient Name"].Value.ToString());
                    }
                }
                ClickClosingDialogs(screen, "btnPrintSummary_Click");
            }
            Assert.Equal(new[] { "Record Not Found..!!", "Record Not Found..!!" }, Messages);
        }

        /// <summary>
        /// Inventory > Return Inventory: Search lists a drug's purchase; a Search for a drug with
        /// none says Record Not Found, and Print then finds no record instead of printing the
        /// earlier drug's, no longer shown purchases.
        /// </summary>
        [Fact]
        public void ReturnInventoryPrintAfterADrugWithNoPurchasePrintsNoEarlierList()
        {
            string bought = Insert("insert into rx_drug (Drug_Name, NDC_ProductID, Qty_In_Hand, Status) values ('RETURNPRINT BOUGHT 10MG', '77030100001', '10', 1)");
            string none = Insert("insert into rx_drug (Drug_Name, NDC_ProductID, Qty_In_Hand, Status) values ('RETURNPRINT NONE 10MG', '77030100002', '0', 1)");
            Insert("insert into rx_inventoryupdate (drugid, DrugName, PurchaseDate, InvoiceNo, Type, QtyCredited, QtyDebited, AcqCost) values (@D, 'RETURNPRINT BOUGHT 10MG', getdate(), 'RP-1', 'Purchased', 10, 0, 1)", "@D", bought);
            using (ProcessRx window = OpenWindow())
            {
                Click(window, "regularInventoryManagmentToolStripMenuItem_Click");
                GARLADOR.Inventory.ReturnInventory returns = Field<Panel>(window, "panelContainer").Controls.OfType<GARLADOR.Inventory.ReturnInventory>().Single();
                GARLADOR.Controls.SearchCombo search = Field<GARLADOR.Controls.SearchCombo>(returns, "txtDrugSearch");
                foreach (var drug in new[] { Tuple.Create("RETURNPRINT BOUGHT 10MG", bought), Tuple.Create("RETURNPRINT NONE 10MG", none) })
                {
                    search.TextBox1.Text = drug.Item1;
                    search.Tag = drug.Item2;
                    Click(returns, "btnSearch_Click");
                    if (drug.Item2 == bought)
                    {
                        Assert.Equal("RP-1", Field<DataGridView>(returns, "dgvDisplayPrint").Rows[0].Cells["Invoice No."].Value.ToString());
                    }
                }
                ClickClosingDialogs(returns, "btnPrint_Click");
            }
            Assert.Equal(new[] { "Record Not Found..!!", "Record Not Display..!!" }, Messages);
        }

        /// <summary>
        /// With the claim switch and its relay (stand-ins for cmd and tlsclient.exe on PATH)
        /// started, two Rxs of a plan paid today from the Transmit Q, the second entered on the Rx
        /// screen with a fee of 25.00: the steps get the switch, the window, the Rxs and the plan.
        /// </summary>
        static void TwoClaimsPaidToday(string lastName, Action<Process, ProcessRx, string[], string> steps)
        {
            Process claimSwitch = StartClaimSwitch();
            string path = Environment.GetEnvironmentVariable("PATH");
            string properties = Path.Combine(Environment.CurrentDirectory, "tlsrelay.properties");
            try
            {
                Environment.SetEnvironmentVariable("PATH", Path.Combine(SqlServerFixture.FindRepo(), "stubs", "TlsRelay", "bin", "Debug", "net10.0") + Path.PathSeparator + path);
                File.WriteAllText(properties, "ClaimSwitchAddress=" + System.Configuration.ConfigurationManager.AppSettings["ClaimSwitchAddress"] + "\n");
                GlobalVariables.DTRxMaster = DB.GetData("Select * from  Rx_Master WHERE status = 1 order by [type]");
                using (Login login = new Login(DateTime.Now))
                {
                    login.Show();
                    Application.DoEvents();
                    typeof(Login).GetMethod("LoadPatient", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(login, null);
                }
                using (ProcessRx window = OpenWindow())
                {
                    string entered = EnteredRx(window, lastName, "25.00");
                    DataRow first = DB.GetData("select min(p.recordid), i.Plan_ID from rx_process p inner join rx_insuranceplan i on i.recordid = p.InsurancePlanID where p.patientid = (select patientid from rx_process where recordid = " + entered + ") group by i.Plan_ID").Rows[0];
                    string[] rxs = { first[0].ToString(), entered };
                    // The queued Rx's number (its record id) may be the one the Rx screen gave the other.
                    DB.GetData("update rx_process set RxPrintID = '900' + RxPrintID where recordid = " + rxs[0]);
                    Click(window, "transmitQToolStripMenuItem_Click");
                    RxTransmit queue = Field<Panel>(window, "panelContainer").Controls.OfType<RxTransmit>().Single();
                    foreach (DataGridViewRow r in Field<DataGridView>(queue, "grdRxList").Rows)
                        r.Cells["Select"].Value = rxs.Contains(r.Cells["RxID"].Value.ToString());
                    Click(queue, "button1_Click");
                    DateTime end = DateTime.Now.AddSeconds(60);
                    while (Field<System.Collections.ArrayList>(queue, "ArrRxid") != null && DateTime.Now < end)
                        Application.DoEvents();
                    AssertPaid(rxs[0]);
                    steps(claimSwitch, window, rxs, first[1].ToString());
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
                foreach (string file in new[] { properties, "Request.txt", "out.txt" })
                    File.Delete(Path.Combine(Environment.CurrentDirectory, file));
                if (!claimSwitch.HasExited)
                    claimSwitch.Kill();
            }
        }

        /// <summary>Recon > Daily Tramited Record: Generate, the plan ticked, the transaction code picked (null: Select), Transmit.</summary>
        static void TransmitDailyRecord(ProcessRx window, string plan, string code)
        {
            Click(window, "dailyTramitedRecordToolStripMenuItem_Click");
            DetailRecordsCheck daily = Field<Panel>(window, "panelContainer").Controls.OfType<DetailRecordsCheck>().First();
            Click(daily, "btnGetData_Click_1");
            Field<DataGridView>(daily, "dgvReport").Rows.Cast<DataGridViewRow>().Single(r => r.Cells["RecordID"].Value.ToString() == plan).Cells["Select"].Value = true;
            if (code != null)
                Field<ComboBox>(daily, "cmbTransactionCode").SelectedValue = code;
            Click(daily, "btnSendClaim_Click");
        }

        /// <summary>The text of the claim switch's answer shown last (daily totals or records).</summary>
        static string ShownReport(ProcessRx window)
        {
            Form shown = Field<Panel>(window, "panelContainer").Controls.OfType<BelmeRix.RxProcess.ShowDetailResponse>().First();
            return GARLADOR.Controls.HtmlView.ToText(Field<GARLADOR.Controls.HtmlView>(shown, "webBrowser1").DocumentText);
        }

        /// <summary>
        /// Recon > Daily Tramited Record after two Rxs of a plan were paid today from the Transmit
        /// Q and the one entered on the Rx screen reversed from Reversal Rx: Generate lists the
        /// plan; ticked, Transmit sends the day's totals request through the relay (stand-ins for
        /// cmd and tlsclient.exe on PATH) to the switch, and the daily totals screen shows the
        /// plan, status Y, 2 claims paid for 52.75 and 1 reversal of 15.00. With the switch
        /// stopped, Transmit says the request could not be sent.
        /// </summary>
        [Fact]
        public void DailyTotalsOfTheDayShowTheClaimsPaidAndReversed()
        {
            TwoClaimsPaidToday("DAILYONE", (claimSwitch, window, rxs, plan) =>
            {
                profile form = SearchedProfile(window, "DAILYONE");
                DataGridView grid = Field<DataGridView>(form, "dgvPatient");
                ClickCell(grid, "DrugName", grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["RecordId"].Value.ToString() == rxs[1]).Index);
                Click(form, "btnReverseRx_Click");
                Click(window, "reversalRxToolStripMenuItem1_Click");
                BelmeRix.RxReveverse reversal = Field<Panel>(window, "panelContainer").Controls.OfType<BelmeRix.RxReveverse>().Single();
                Click(reversal, "btnGetSearchRx_Click");
                Field<DataGridView>(reversal, "grdRxList").Rows[0].Cells["Select"].Value = true;
                Click(reversal, "btnTransmit_Click");
                Messages.Clear();

                TransmitDailyRecord(window, plan, null);
                string shownText = ShownReport(window);
                Assert.Contains("INS PLAN  Queue Plan", shownText);
                Assert.Contains("Y: ACCUMULATED DAILY TOTALS", shownText);
                foreach (string line in new[] { "Claims Approved   2", "Total Payable by Carrier   52.75", "Reversals   1", "Value of Reversals   15.00" })
                    Assert.Contains(line, shownText);
                Assert.Empty(Messages);

                claimSwitch.Kill();
                claimSwitch.WaitForExit();
                TransmitDailyRecord(window, plan, null);
                Assert.StartsWith("claim switch not reachable", Messages.Single());
            });
        }

        /// <summary>
        /// Recon > Daily Tramited Record after two Rxs of a plan were paid today: the plan ticked,
        /// transaction code 31 (accepted claims) picked, Transmit shows the Daily Records report
        /// with status Z, 2 detail records and each Rx with what the plan paid on it.
        /// </summary>
        [Fact]
        public void DailyRecordsOfAcceptedClaimsListTheClaimsPaidToday()
        {
            TwoClaimsPaidToday("DAILYRECORDS", (claimSwitch, window, rxs, plan) =>
            {
                TransmitDailyRecord(window, plan, "31");
                string shownText = ShownReport(window);
                Assert.Contains("Z: DETAILED RECORD AS REQUESTED", shownText);
                Assert.Contains("Number of Detail Records   2", shownText);
                for (int i = 0; i < 2; i++)
                {
                    string number = DB.GetData("select RxPrintID from rx_process where recordid = " + rxs[i]).Rows[0][0].ToString().Split('-')[0];
                    Assert.Contains(number.PadLeft(9, '0') + "   " + (i == 0 ? "37.75" : "15.00"), shownText);
                }
                Assert.Empty(Messages);
            });
        }
    }
}
