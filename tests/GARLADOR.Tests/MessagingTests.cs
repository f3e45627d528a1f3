/*
 * End-to-end tests of the pharmacy program's outgoing and incoming messages: e-prescribing refill
 * requests, text messages, mail, faxes, 835 remittances and the phone system's messages, plus a
 * few account screens. MessagingStandIns.Start launches three local listener processes once, each
 * on a free loopback port and each writing into its own subfolder of a per-run temp folder. On
 * every call, Start also rewrites the settings rows so the program sends to those ports. Each test
 * inserts its own rows through Insert or NewRx and sets GlobalVariables the way the sign-in would.
 * It then drives the real forms through reflection helpers and checks what reached the service
 * folders, the database, the exported PDFs or the captured Messages. All classes share the xUnit
 * "Database" collection, so they run one at a time against one database and one set of static
 * globals.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GARLADOR.BLL;
using GlobalData;
using UglyToad.PdfPig;
using Xunit;

namespace GARLADOR.Tests
{
    /// <summary>
    /// The networks the program sends messages to, on this machine: the SureScripts network, the
    /// mail server and the SMS gateway stand-ins, started once on free loopback ports with a
    /// folder each (the gateway with its one account); the settings rows (ss_setting,
    /// RX_Miscellaneous as the settings screen saves it) point at them.
    /// </summary>
    public static class MessagingStandIns
    {
        /// <summary>
        /// Guards the started flag, Folder and the three port fields, so two concurrent calls of
        /// Start cannot launch the services twice or read half-set ports.
        /// </summary>
        static readonly object Gate = new object();
        /// <summary>
        /// Set only after all three ports are known. Once true, the same processes and Folder serve
        /// every later test in the process, and only the settings update below runs again.
        /// </summary>
        static bool started;
        /// <summary>
        /// Root of everything the services and the tests write. The fresh GUID in "N" format (32
        /// hex digits, no hyphens) means files from an earlier run never match the tests'
        /// Directory.GetFiles lookups. Tests add their own subfolders here, such as ScanRx or
        /// Barcoded.
        /// </summary>
        public static string Folder;
        /// <summary>
        /// Zero until Start has run. The settings rows and the mail settings of the central
        /// services are built from these values.
        /// </summary>
        public static int SureScriptsPort, MailPort, SmsPort;

        /// <summary>
        /// Called from each test class constructor, so it runs before every test. It is cheap after
        /// the first call: only the row check and the settings update repeat.
        /// </summary>
        public static void Start()
        {
            lock (Gate)
            {
                if (!started)
                {
                    // Assigned before the three Run calls, because Run builds each service's
                    // folder argument from it.
                    Folder = Path.Combine(Path.GetTempPath(), "garlador-messaging-" + Guid.NewGuid().ToString("N"));
                    SureScriptsPort = Run("SureScripts", "listening");
                    MailPort = Run("MailServer", "listening");
                    // The account text starts with a space because Run appends it straight after
                    // the quoted folder path. Its user name matches the SMSUserID written into
                    // RX_Miscellaneous below, so the program signs in to the gateway with the
                    // account the gateway was started with.
                    SmsPort = Run("SmsGateway", "listening", " PHARMACY textpass");
                    started = true;
                }
                // The update below only changes rows that already exist, so an empty
                // RX_Miscellaneous would leave the program with no mail or SMS settings; one row
                // is added first.
                if (new GARLADOR.BLL.Miscellaneous().GetID().Rows.Count == 0)
                {
                    GARLADOR.BLL.Miscellaneous settings = new GARLADOR.BLL.Miscellaneous();
                    settings.Add(settings);
                }
                // Neither update has a WHERE clause, so every row of ss_setting and of
                // RX_Miscellaneous points at the local services. SSL is off for the local mail
                // server. The ports change on every run, so they are passed as parameters rather
                // than written into the text.
                SqlCommand cmd = new SqlCommand("update ss_setting set SS_Live = '1', SS_URL = @SS; update RX_Miscellaneous set SMTPServer = '127.0.0.1', SMTPPort = @Mail, EnableSsl = 0, " +
                    "EmailFrom = 'pharmacy@localhost', EmailPassword = 'cGhhcm1hY3k=', SMSURL = @Sms, SMSUserID = 'PHARMACY', Password = 'dGV4dHBhc3M='");
                cmd.Parameters.AddWithValue("@SS", "http://127.0.0.1:" + SureScriptsPort + "/");
                cmd.Parameters.AddWithValue("@Mail", MailPort.ToString());
                cmd.Parameters.AddWithValue("@Sms", "http://127.0.0.1:" + SmsPort + "/");
                DB.SetData(cmd);
            }
        }

        /// <summary>The stand-in on a free port, writing to its folder; the port.</summary>
        static int Run(string name, string readyWord, string account = "")
        {
            // Filled by StartStandIn with the one port it was asked for (the 1 argument).
            int[] ports;
            // The lambda turns the chosen port into the command line. With port 40123 and the SMS
            // gateway, it gives 40123 "<Folder>/SmsGateway" PHARMACY textpass; the other two
            // services get only the port and the quoted folder.
            SqlServerFixture.StartStandIn(name, 1, p => p[0] + " \"" + Path.Combine(Folder, name) + "\"" + account, readyWord, out ports);
            return ports[0];
        }
    }

    /// <summary>
    /// xUnit never runs two classes of one collection in parallel. These tests need that, because
    /// they share the database rows, the static GlobalVariables and the service folders.
    /// </summary>
    [Collection("Database")]
    public class MessagingTests : MessageCapture
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so this setup and the settings rewrite in
        /// Start run before every test.
        /// </summary>
        public MessagingTests()
        {
            MessagingStandIns.Start();
            // Reloaded for each test so the screens opened below see the active Rx_Master rows
            // ordered by type, whatever an earlier test left in the global.
            GlobalVariables.DTRxMaster = DB.GetData("Select * from  Rx_Master WHERE status = 1 order by [type]");
            // as the sign-in sets them from the pharmacy's row
            GlobalVariables.PharmacyName = "TEST PHARMACY";
            GlobalVariables.PharmacyNCPDP = "4455667";
        }

        static long Insert(string sql, params object[] nameValues)
        {
            SqlCommand command = new SqlCommand(sql + "; select convert(bigint, scope_identity()) as 'ID'");
            for (int i = 0; i + 1 < nameValues.Length; i += 2)
            {
                command.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1]);
            }
            return Convert.ToInt64(DB.GetData(command).Rows[0]["ID"]);
        }

        /// <summary>
        /// Shows the form and pumps pending messages, so its Load handler and first layout have run
        /// before the test reads or clicks its controls. It returns the same form so it can head a
        /// using block.
        /// </summary>
        static T Open<T>(T form) where T : Form
        {
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// An Rx of a new patient, drug and prescriber (with a SureScripts SPI when given); the Rx
        /// record id. Its Rx group and search number are the record id made negative, which no Rx
        /// of the Rx screen has (an Rx 4-0 searches as 40, and its messages were listed with Rx 40's).
        /// </summary>
        static long NewRx(string rxNo, string patient, string phone, string spi, long nursingId = 0)
        {
            // The patient's PName is "<patient>, TEST", which later tests use to find their row in
            // a grid. PatientType and nursingid switch on whether a nursing home id was given.
            long pat = Insert("insert into rx_patient (PName, LName, FName, Phone, DOB, gender, Address, City, Zip, status, PatientType, nursingid) values (@N, @L, 'TEST', @Phone, '01/02/1950', 879, '1 Main St', 'Austin', '78701', 1, @Type, @NH)",
                "@N", patient + ", TEST", "@L", patient, "@Phone", phone, "@Type", nursingId == 0 ? 233 : 234, "@NH", nursingId);
            // Each call adds its own drug and prescriber, so tests never share master rows and can
            // pick them by id.
            long drug = Insert("insert into rx_drug (Drug_Name, NDC_ProductID, status) values ('AMOXICILLIN 500 MG CAP', '00093310905', 1)");
            // The SPI is stored as given. An empty string gives a prescriber with no SPI, which
            // RefillRequestOfAPrescriberWithoutSpiIsNotSent relies on.
            long pr = Insert("insert into rx_prescriber (PrescriberName, LName, FName, NPI, Sure_Scripts_SPI, IsSureScript, Status) values ('WELBY, MARCUS', 'WELBY', 'MARCUS', '1234567893', @Spi, 1, 1)", "@Spi", spi);
            // A filled, active Rx written and filled today: 30 units for 10 days, with qtyrem 2
            // and a total of 20.
            long rx = Insert("insert into rx_process (patientid, drugid, prescriberid, RxPrintID, QtyFilled, days, siginfo, qtyrem, Written_Date, fill_date, rxstatus, Dispense_Status, status, RxTotal) " +
                "values (@P, @D, @Pr, @No, 30, 10, 'TAKE 1 CAPSULE 3 TIMES A DAY', 2, @Today, @Today, 1, 1, 1, 20)",
                "@P", pat, "@D", drug, "@Pr", pr, "@No", rxNo, "@Today", DateTime.Today);
            // Runs after the insert because the record id is only known then. For record id 812 it
            // sets rxgroupid and RxSearchID to -812 and parentrxid to 812.
            DB.SetData(new SqlCommand("update rx_process set rxgroupid = -recordid, RxSearchID = -recordid, parentrxid = recordid where recordid = " + rx));
            return rx;
        }

        [Fact]
        public void RefillRequestGoesToTheNetworkAndItsAnswerIsListedWithTheRx()
        {
            // The SPI given here is the one the sent request and the success message must carry.
            long rx = NewRx("5101", "SCRIPT", "512-555-0101", "6543210987001");

            // E-prescribing is turned on only for this call path. The flag stays set for later
            // tests that don't reset it.
            GlobalVariables.SureScriptEnabled = "1";
            // Stands for the rows the user ticked on the profile: one RxId column holding the
            // record id as text.
            DataTable chosen = new DataTable();
            chosen.Columns.Add("RxId");
            chosen.Rows.Add(rx.ToString());
            using (profile patientProfile = new profile())
            {
                // A fresh ProgressBar that is never shown is enough for the action to report
                // progress into.
                patientProfile.RefillActions("e-prescribe", chosen, new ProgressBar());
            }

            // The network's answer is reflected in the message shown to the user, which names the
            // prescriber's SPI.
            Assert.Contains(Messages, m => m.StartsWith("Refill request sent: Delivered to 6543210987001"));
            // The SureScripts service saves every request it receives as a *-in.xml file in its
            // folder, and earlier tests add their own. So the request is picked by its Rx number,
            // and Single fails if there is none or more than one.
            string sent = Directory.GetFiles(Path.Combine(MessagingStandIns.Folder, "SureScripts"), "*-in.xml").Select(File.ReadAllText).Single(x => x.Contains("<RxReferenceNumber>5101<"));
            Assert.Contains("<SPI>6543210987001</SPI>", sent);
            Assert.Contains("<DrugDescription>AMOXICILLIN 500 MG CAP</DrugDescription>", sent);

            // The message list screen reads which Rx to show from this global.
            GlobalVariables.RxID = rx.ToString();
            using (BelmeRix.RxProcess.RxKey_SureScriptMessage list = Open(new BelmeRix.RxProcess.RxKey_SureScriptMessage()))
            {
                DataGridView grid = Field<DataGridView>(list, "dgvMessageList");
                // Two messages are expected: the RefillRequest sent and the Status the network
                // answered with. They are sorted so the check does not depend on the grid's row
                // order.
                Assert.Equal(new[] { "RefillRequest", "Status" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["MessageType"].Value.ToString()).OrderBy(t => t).ToArray());
                DataGridViewRow received = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["MessageType"].Value.ToString() == "Status");
                using (BelmeRix.RxProcess.ShowSureScriptMessageTree tree = new BelmeRix.RxProcess.ShowSureScriptMessageTree())
                {
                    // The tree is built from the raw XML of the Status message, as the grid holds
                    // it.
                    tree.XmlData = received.Cells["MessageData"].Value.ToString();
                    tree.Show();
                    Application.DoEvents();
                    // The root node is the XML's Message element. One of its children is Body, and
                    // Body's first child is Status.
                    Assert.Equal("Message", tree.treeView1.Nodes[0].Text);
                    Assert.Contains(tree.treeView1.Nodes[0].Nodes.Cast<TreeNode>(), n => n.Text == "Body" && n.Nodes[0].Text == "Status");
                }
            }
        }

        /// <summary>
        /// An Rx saved as the Rx screen saves it (30 tablets, 2 refills) asks its prescriber for
        /// refills with the refills it has left, not the quantity left (60).
        /// </summary>
        [Fact]
        public void RefillRequestCarriesTheRefillsLeftOfTheRx()
        {
            // NewRx is used here only for its patient, prescriber and drug; the Rx under test is
            // the one SaveRx makes below.
            long rx = NewRx("5103", "REFILLS", "", "6543210987003");
            Rxprocessing saved = new Rxprocessing();
            DataRow r = DB.GetData("select * from rx_process where recordid = " + rx).Rows[0];
            saved.PatientID = r["patientid"].ToString();
            saved.PrescriberID = r["prescriberid"].ToString();
            saved.DrugID = r["drugid"].ToString();
            saved.WrittenDate = saved.FillDate = DateTime.Today;
            saved.Days = 10;
            // 30 filled with 2 refills leaves 60 units to dispense, the number the request must
            // not carry as its refills.
            saved.QtyOrdered = saved.QtyFilled = 30;
            saved.Refills = 2;
            saved.RxOrigin = "1";
            saved.RxStatus = "5";
            saved.ControlClass = "0";
            saved.UserID = "1";
            // SaveRx inserts a separate Rx and returns its record id in the first row.
            string id = saved.SaveRx().Rows[0]["RecordID"].ToString();

            GlobalVariables.SureScriptEnabled = "1";
            DataTable chosen = new DataTable();
            chosen.Columns.Add("RxId");
            chosen.Rows.Add(id);
            using (profile patientProfile = new profile())
            {
                patientProfile.RefillActions("e-prescribe", chosen, new ProgressBar());
            }

            // SaveRx assigns the Rx number itself, so it is read back to find the request the
            // network received.
            string printId = DB.GetData("select RxPrintID from rx_process where recordid = " + id).Rows[0][0].ToString();
            string sent = Directory.GetFiles(Path.Combine(MessagingStandIns.Folder, "SureScripts"), "*-in.xml").Select(File.ReadAllText).Single(x => x.Contains("<RxReferenceNumber>" + printId + "<"));
            // The pattern allows any whitespace between the elements, so the match holds whether
            // or not the XML is indented.
            Assert.Matches(@"<Refills>\s*<Qualifier>R</Qualifier>\s*<Value>2</Value>\s*</Refills>", sent);
        }

        [Fact]
        public void RefillRequestOfAPrescriberWithoutSpiIsNotSent()
        {
            long rx = NewRx("5102", "NOSPI", "", "");
            // Called directly rather than through the profile, so the refusal surfaces as an
            // Exception whose text can be checked.
            Exception ex = Assert.Throws<Exception>(() => new SureScript.ClsGeneral(DB.ConnectionString).SendRefillRequest(rx.ToString(), ""));
            Assert.Contains("not eligible for surescript", ex.Message);
            // No Rx_MigrateSureScript row was written for the refused Rx.
            Assert.Equal(0, DB.GetData("select * from Rx_MigrateSureScript where RxRecordID = " + rx).Rows.Count);
        }

        [Fact]
        public void WillCallTextMessageIsRecordedByTheGateway()
        {
            // No SPI is needed here: the Rx only has to appear on the will-call list with a
            // patient phone.
            long rx = NewRx("5201", "TEXTER", "512-555-0177", "");
            string patientId = DB.GetData("select patientid from rx_process where recordid = " + rx).Rows[0][0].ToString();
            // Texting is enabled for the screen through this global and left on for later tests.
            GlobalVariables.SMSFacility = true;
            using (BelmeRix.Reports.StockReturn form = Open(new BelmeRix.Reports.StockReturn()))
            {
                Click(form, "btnGenerate_Click");
                DataGridView grid = Field<DataGridView>(form, "dgvWillCall");
                // The grid holds Rxs of earlier tests too; only the row of Rx 5201 is ticked.
                grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Rx#"].Value.ToString() == "5201").Cells["select"].Value = true;
                Click(form, "btnSendSmS_Click");
            }
            // The gateway appends each message it takes to messages.txt in its folder.
            string log = File.ReadAllText(Path.Combine(MessagingStandIns.Folder, "SmsGateway", "messages.txt"));
            // The number was stored with dashes. The gateway log shows only its digits, between
            // tabs.
            Assert.Contains("\t5125550177\t", log);
            Assert.Contains("Text msg sent successfully..!!", Messages);
            // Exactly one Rx_SMS row of MessageType 2 is recorded for this patient, so the send
            // was logged once.
            Assert.Equal(1, DB.GetData("select * from Rx_SMS where MessageType = 2 and PatientID = " + patientId).Rows.Count);
        }

        [Fact]
        public void RefillReminderTextMessageIsRecordedByTheGateway()
        {
            long rx = NewRx("5202", "REMINDED", "512-555-0178", "");
            // Clears Refills_Display and makes the Rx due one day after its fill date. It also
            // adds the rx_patientprofile row that links the Rx to its patient and group.
            DB.SetData(new SqlCommand("update rx_process set Refills_Display = 0, due_date = dateadd(day, 1, fill_date) where recordid = " + rx +
                "; insert into rx_patientprofile (rxid, patientid, rxgroupid) select recordid, patientid, rxgroupid from rx_process where recordid = " + rx));
            GlobalVariables.SMSFacility = true;
            // The report's dates are taken relative to this global, so it is set to today.
            GlobalVariables.CurrentDate = DateTime.Now.Date;
            GlobalVariables.LoggedInUserID = "admin";
            using (ProcessRx window = new ProcessRx(0))
            {
                // Runs the window's one-time load work before it is shown, as the other ProcessRx
                // tests do.
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "tlstripMenuRefillReminder_Click");
                // The reminder screen is loaded into the window's panel. It is found by type name,
                // since the test does not reference its type.
                Control reminder = Field<Panel>(window, "panelContainer").Controls.Cast<Control>().First(c => c.GetType().Name == "RefillReminder");
                Click(reminder, "btnGenReport_Click");
                Field<DataGridView>(reminder, "dgvSummary").Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Rx#"].Value.ToString() == "5202").Cells["select"].Value = true;
                Click(reminder, "btnSendText_Click");
            }
            Assert.Contains("\t5125550178\t", File.ReadAllText(Path.Combine(MessagingStandIns.Folder, "SmsGateway", "messages.txt")));
            // The success message starts in lower case, so the check is on the prefix rather than
            // the whole text.
            Assert.Contains(Messages, m => m.StartsWith("text msg successfully"));
        }

        [Fact]
        public void RemittanceOf835PutsThePaidAmountOnTheReconciliation()
        {
            long rx = NewRx("5301", "REMIT", "", "");
            // An accepted claim for the Rx of 20.00, with nothing yet approved or paid and
            // ReconcileStatus 0, for the remittance to reconcile.
            Insert("insert into rx_acceptedclaimtransmission (rxid, TotalClaimAmt, AmtApprovedByIns, CopayAmt, ReconcileStatus, isreversed) values (@Rx, 20, 0, 0, 0, 0)", "@Rx", rx);
            // An X12 835 with segments ending in ~ and elements split by *. Its two CLP claims
            // give the claim number, status, charge, amount paid, patient part and payer
            // reference: claim 5301 paid 17.50 of 20.00 with 2.50 left to the patient. Claim 9999
            // matches no Rx, so two claims are read and one is reconciled.
            string remittance = "ISA*00*          *00*          *ZZ*PAYER          *ZZ*PHARMACY       *261213*1200*^*00501*000000001*0*P*:~" +
                "GS*HP*PAYER*PHARMACY*20261213*1200*1*X*005010X221A1~ST*835*0001~BPR*I*17.50*C*ACH~TRN*1*EFT7788*1512345678~" +
                "CLP*5301*1*20.00*17.50*2.50*MC*PAYERCLAIM01~CLP*9999*1*5.00*5.00*0*MC*PAYERCLAIM02~SE*6*0001~GE*1*1~IEA*1*000000001~";
            using (BelmeRix.Reconcile835.GetMessages form = Open(new BelmeRix.Reconcile835.GetMessages()))
            {
                // The remittance is pasted into the screen's text box, as a user would.
                Field<TextBox>(form, "txtMessage").Text = remittance;
                Click(form, "btnGetResponse_Click");
            }
            Assert.Contains("2 claim(s) read from the 835, 1 reconciled with their Rx#.", Messages);
            // PaymentRecon is narrowed to this Rx by the WHERE text in DynamicQuery.
            DataTable recon = new GARLADOR.BLL.Reports { DynamicQuery = " where RxID = " + rx }.PaymentRecon().Tables[0];
            Assert.Equal(17.50m, Convert.ToDecimal(recon.Rows[0]["PaidByIns"]));
            Assert.Equal(2.50m, Convert.ToDecimal(recon.Rows[0]["Copay"]));
            // The reconciliation keeps the payer's claim reference, the last element of the CLP
            // segment, as Ref#.
            Assert.Equal("PAYERCLAIM01", recon.Rows[0]["Ref#"].ToString());
        }

        [Fact]
        public void TextThatIsNoRemittanceIsRefused()
        {
            // A lone CLP segment with no ISA envelope is refused before any claim is read.
            Exception ex = Assert.Throws<Exception>(() => BelmeRix.Reconcile835.Process.ReadClaims("CLP*5301*1*20*17.5~"));
            Assert.Contains("no ISA segment", ex.Message);
        }

        [Fact]
        public void SendDrugInfoWritesOnePdfPagePerChosenImage()
        {
            string scans = Path.Combine(MessagingStandIns.Folder, "ScanRx");
            Directory.CreateDirectory(scans);
            // Two blank 200 by 300 PNG pages, saved where the program looks for scanned images.
            foreach (string name in new[] { "rx_a.png", "rx_b.png" })
            {
                using (Bitmap page = new Bitmap(200, 300))
                {
                    page.Save(Path.Combine(scans, name), System.Drawing.Imaging.ImageFormat.Png);
                }
            }
            GlobalVariables.SaveScanRxPath = scans;
            // A nursing home is made so NewRx creates a patient of that home.
            long home = Insert("insert into RX_NursingHome (Nursing_HomeName, Status) values ('SUNNY ACRES', 1)");
            long rx = NewRx("5401", "DRUGINFO", "", "", home);
            // Gives the Rx the rx_rxother row it is expected to have, keyed by its record id.
            Insert("insert into rx_rxother (rxid) values (@Rx)", "@Rx", rx);
            // The comma-separated list names both images, one with a thumb_ prefix for which only
            // rx_a.png exists. Two pages are expected, so both entries must yield a page.
            DB.SetData(new SqlCommand("update rx_process set scanrx = 'thumb_rx_a.png,rx_b.png' where recordid = " + rx));
            // The export folder as ClsGeneral.LocalPath maps it on this machine.
            string pdfFolder = ClsGeneral.LocalPath("C:\\GARLADORExcel");
            // The PDFs already there are noted, so the export can be found as the one new file.
            string[] before = Directory.Exists(pdfFolder) ? Directory.GetFiles(pdfFolder, "*.pdf") : new string[0];

            using (SendDrugInfo form = Open(new SendDrugInfo()))
            {
                Click(form, "btnGenerateReport_Click");
                DataGridView grid = Field<DataGridView>(form, "dgvNonPaid");
                grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Rx#"].Value.ToString() == "5401").Cells["Select"].Value = true;
                // Scanned images only, without the drug monograph, so the page count equals the
                // image count.
                Field<CheckBox>(form, "ChkScanImage").Checked = true;
                Field<CheckBox>(form, "chkDrugMono").Checked = false;
                Click(form, "btnExport_Click");
            }
            // Single fails if the export made no PDF or more than one.
            string pdf = Directory.GetFiles(pdfFolder, "*.pdf").Except(before).Single();
            using (PdfDocument document = PdfDocument.Open(pdf))
            {
                Assert.Equal(2, document.NumberOfPages);
                // The first page carries the Rx number.
                Assert.Contains("5401", document.GetPage(1).Text);
            }
        }

        /// <summary>
        /// A page scanned for a new Rx on the Rx screen is exported with the Rx from Reports >
        /// Miscellaneous Reports > Send Drug/Rx Info with its scanned images.
        /// </summary>
        [Fact]
        public void PageScannedOnTheRxScreenIsExportedBySendDrugInfo()
        {
            string scans = Path.Combine(MessagingStandIns.Folder, "RxScreenScans");
            Directory.CreateDirectory(scans);
            GlobalVariables.SaveScanRxPath = scans;
            // The scanner flag is saved here and put back in the finally block, so later tests see
            // the value they had.
            bool isScanner = GlobalVariables.IsScanner;
            GlobalVariables.IsScanner = true;
            // The scanner name and resolution the Scan button reads.
            GlobalVariables.Scanner = "Flatbed Scanner";
            GlobalVariables.ScannerHR = "100";
            long home = Insert("insert into RX_NursingHome (Nursing_HomeName, Status) values ('SCAN MANOR', 1)");
            long rx = NewRx("5402", "SCANNED", "", "", home);
            DataRow masters = DB.GetData("select patientid, prescriberid, drugid from rx_process where recordid = " + rx).Rows[0];
            string pdfFolder = ClsGeneral.LocalPath("C:\\GARLADORExcel");
            // the export is named by the second it is made in: an earlier test's export may bear its name
            foreach (string earlier in Directory.Exists(pdfFolder) ? Directory.GetFiles(pdfFolder, "*.pdf") : new string[0])
                File.Delete(earlier);
            try
            {
                // Created and shown before the using block, whose only job is to dispose of it.
                ProcessRx window = new ProcessRx(0);
                window.ProcessRx_Load_Once();
                window.Show();
                using (window)
                {
                    // Starts a new Rx on the screen, as pressing Add does.
                    Call(window, "btnAdd_Click", window, EventArgs.Empty);
                    Pick(window, window.txtPatient, masters["patientid"].ToString(), "SCANNED, TEST", "txtPatient_Leave");
                    Pick(window, window.txtPrescriber, masters["prescriberid"].ToString(), "WELBY, MARCUS", "txtPrescriber_Leave");
                    Pick(window, window.txtDrug, masters["drugid"].ToString(), "AMOXICILLIN 500 MG CAP", "txtDrug_Leave");
                    // Numeric boxes of type NumGARLADORCtrl take their text through their inner
                    // textBox1. The others are plain controls set through Text.
                    foreach (string[] typed in new[] { new[] { "txtQtyOrdered", "30" }, new[] { "txtQtyFilled", "30" }, new[] { "txtDays", "10" }, new[] { "txtRefill", "0" }, new[] { "txtSig", "1 CAP PO TID" } })
                    {
                        object box = Field<object>(window, typed[0]);
                        if (box is Controls.NumGARLADORCtrl)
                            ((Controls.NumGARLADORCtrl)box).textBox1.Text = typed[1];
                        else
                            ((Control)box).Text = typed[1];
                    }
                    // One press of Scan gives one page: the page label reads 1/1 and the picture
                    // box holds an image.
                    Call(window, "btnScan_Click", window, EventArgs.Empty);
                    Assert.Equal("1/1", Field<Label>(window, "lblscanpage").Text);
                    Assert.NotNull(Field<PictureBox>(window, "picBoxScanRx").Image);
                    Call(window, "btnSaveRx_Click", window, EventArgs.Empty);

                    // Opens Send Drug/Rx Info inside the same window's panel, where it is then
                    // found by type.
                    Call(window, "sendDrugInfoToolStripMenuItem_Click", window, EventArgs.Empty);
                    SendDrugInfo form = Field<Panel>(window, "panelContainer").Controls.OfType<SendDrugInfo>().Single();
                    Click(form, "btnGenerateReport_Click");
                    DataGridView grid = Field<DataGridView>(form, "dgvNonPaid");
                    // The Rx number comes from the save, so the row is found by the patient's name
                    // instead.
                    DataGridViewRow saved = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["PatientName"].Value.ToString() == "SCANNED, TEST");
                    saved.Cells["Select"].Value = true;
                    Field<CheckBox>(form, "ChkScanImage").Checked = true;
                    Field<CheckBox>(form, "chkDrugMono").Checked = false;
                    Click(form, "btnExport_Click");
                }
            }
            finally
            {
                GlobalVariables.IsScanner = isScanner;
            }
            // The folder was emptied before the export, so exactly one PDF must be there now.
            string pdf = Directory.GetFiles(pdfFolder, "*.pdf").Single();
            using (PdfDocument document = PdfDocument.Open(pdf))
            {
                // One scanned page gives a one-page PDF.
                Assert.Equal(1, document.NumberOfPages);
            }
            // Removed so the folder is empty again for the next test that counts PDFs.
            File.Delete(pdf);
        }

        [Fact]
        public void FaxFromTheInboxIsSavedAsTheImageOfANewRx()
        {
            string root = Path.Combine(MessagingStandIns.Folder, "Barcoded");
            // Inbox fax files are read from FAX/IncomingFax under the barcoded Rx path set below.
            Directory.CreateDirectory(Path.Combine(root, "FAX", "IncomingFax"));
            using (Bitmap page = new Bitmap(170, 220))
            {
                page.Save(Path.Combine(root, "FAX", "IncomingFax", "fax5501.png"), System.Drawing.Imaging.ImageFormat.Png);
            }
            GlobalVariables.BarcodededRxPath = root;
            // An inbox fax that is neither deleted nor processed, pointing at the PNG just saved.
            long fax = Insert("insert into Rx_FaxReceived (FileName, ReceivedDate, SenderName, SenderFaxNumber, NoOfPages, IsDelete, IsProcessed) values ('fax5501.png', @Now, 'DR WELBY', '5125550199', 1, 0, 0)", "@Now", DateTime.Now);
            // This Rx only provides the patient, prescriber and drug that the new Rx is built
            // from.
            long rx = NewRx("5501", "FAXED", "", "");
            DataRow masters = DB.GetData("select patientid, prescriberid, drugid from rx_process where recordid = " + rx).Rows[0];

            ProcessRx window = new ProcessRx(0);
            window.ProcessRx_Load_Once();
            window.Show();
            using (window)
            {
                BelmeRix.Reports.FaxReport report = new BelmeRix.Reports.FaxReport();
                // The fax report is loaded into the window's panel, so the Link Rx screen it opens
                // lands in the same panel.
                window.LoadForm(report);
                DataGridView inbox = Field<DataGridView>(report, "dgvInbox");
                // The inbox may list faxes of earlier tests; only this fax's row is ticked.
                inbox.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["RecordID"].Value.ToString() == fax.ToString()).Cells["Select"].Value = true;
                Click(report, "btnLinkRx_Click");
                Panel container = Field<Panel>(window, "panelContainer");
                BelmeRix.SaveRxFromFaxInbox linked = container.Controls.OfType<BelmeRix.SaveRxFromFaxInbox>().Single();
                // The fax picture's Tag holds the fax's record id as text.
                Assert.Equal(fax.ToString(), Field<PictureBox>(linked, "picFaxImage").Tag);
                // Switches the window to a new Rx that carries the linked fax. The fields are then
                // filled as the user would.
                Click(linked, "btnAddNewRx_Click");

                Pick(window, window.txtPatient, masters["patientid"].ToString(), "FAXED, TEST", "txtPatient_Leave");
                Pick(window, window.txtPrescriber, masters["prescriberid"].ToString(), "WELBY, MARCUS", "txtPrescriber_Leave");
                Pick(window, window.txtDrug, masters["drugid"].ToString(), "AMOXICILLIN 500 MG CAP", "txtDrug_Leave");
                foreach (string[] typed in new[] { new[] { "txtQtyOrdered", "30" }, new[] { "txtQtyFilled", "30" }, new[] { "txtDays", "10" }, new[] { "txtRefill", "0" }, new[] { "txtSig", "1 CAP PO TID" } })
                {
                    object box = Field<object>(window, typed[0]);
                    if (box is Controls.NumGARLADORCtrl)
                        ((Controls.NumGARLADORCtrl)box).textBox1.Text = typed[1];
                    else
                        ((Control)box).Text = typed[1];
                }
                Call(window, "btnSaveRx_Click", window, EventArgs.Empty);
            }
            // The saved Rx is the patient's only Rx other than the one NewRx made.
            DataTable saved = DB.GetData("select scanrx from rx_process where patientid = " + masters["patientid"] + " and recordid <> " + rx);
            Assert.Equal(1, saved.Rows.Count);
            // The new Rx's scanned-image entry ends with the fax file's name.
            Assert.EndsWith("fax5501.png", saved.Rows[0]["scanrx"].ToString());
        }

        /// <summary>
        /// The administrator prints a fax of the inbox on its Link Rx screen; printing it again from
        /// the full viewer warns that he printed it already.
        /// </summary>
        [Fact]
        public void FaxPrintedByTheAdministratorIsToldOnItsNextPrint()
        {
            string root = Path.Combine(MessagingStandIns.Folder, "Printed");
            Directory.CreateDirectory(Path.Combine(root, "FAX", "IncomingFax"));
            using (Bitmap page = new Bitmap(170, 220))
            {
                page.Save(Path.Combine(root, "FAX", "IncomingFax", "fax5502.png"), System.Drawing.Imaging.ImageFormat.Png);
            }
            GlobalVariables.BarcodededRxPath = root;
            long fax = Insert("insert into Rx_FaxReceived (FileName, ReceivedDate, SenderName, SenderFaxNumber, NoOfPages, IsDelete, IsProcessed) values ('fax5502.png', @Now, 'DR PRINT', '5125550198', 1, 0, 0)", "@Now", DateTime.Now);
            // as the sign-in sets them for the administrator
            GlobalVariables.LoggedInUserID = "admin";
            // An empty UserId, while LoggedInUserID and UserRID name the administrator, is the
            // sign-in state this test works under.
            GlobalVariables.UserId = "";
            GlobalVariables.UserRID = DB.GetData("select RecordID from rx_user where UserID = 'admin'").Rows[0][0].ToString();
            GlobalVariables.CurrentDate = DateTime.Now.Date;

            ProcessRx window = new ProcessRx(0);
            window.ProcessRx_Load_Once();
            window.Show();
            // the print dialogs confirmed with a printer picked
            HarmonyLib.Harmony harmony = new HarmonyLib.Harmony("GARLADOR.Tests.FaxPrinter");
            // Three Harmony prefixes from ReportsTests replace the dialog, the printer settings of
            // the Unix printing backend, and the actual print, so printing runs headless.
            harmony.Patch(typeof(CommonDialog).GetMethod("ShowDialog", Type.EmptyTypes), new HarmonyLib.HarmonyMethod(typeof(ReportsTests), "PicksTheSlipPrinter"));
            harmony.Patch(HarmonyLib.AccessTools.Method("System.Drawing.Printing.PrintingServicesUnix:LoadPrinterSettings"), new HarmonyLib.HarmonyMethod(typeof(ReportsTests), "NoPrintSystem"));
            harmony.Patch(typeof(System.Drawing.Printing.PrintDocument).GetMethod("Print"), new HarmonyLib.HarmonyMethod(typeof(ReportsTests), "SlipPrinted"));
            // Any failure still reaches the finally block, so the patches never leak into other
            // tests.
            try
            {
                using (window)
                {
                    BelmeRix.Reports.FaxReport report = new BelmeRix.Reports.FaxReport();
                    window.LoadForm(report);
                    Field<DataGridView>(report, "dgvInbox").Rows.Cast<DataGridViewRow>().Single(r => r.Cells["RecordID"].Value.ToString() == fax.ToString()).Cells["Select"].Value = true;
                    Click(report, "btnLinkRx_Click");
                    Panel container = Field<Panel>(window, "panelContainer");
                    BelmeRix.SaveRxFromFaxInbox linked = container.Controls.OfType<BelmeRix.SaveRxFromFaxInbox>().Single();
                    Click(linked, "btnPrint_Click");
                    Click(linked, "btnPreview_Click");
                    Click(container.Controls.Cast<Control>().Single(c => c.GetType().Name == "ImageViewer"), "btnPrint_Click");
                }
            }
            finally
            {
                // Unpatches only this Harmony id, leaving patches made under other ids in place.
                harmony.UnpatchAll(harmony.Id);
            }
            // Only one message appears. The first print, from the Link Rx screen, shows none. The
            // second, from the viewer, warns with today's date in MM/dd/yyyy and the user who
            // printed.
            Assert.Equal(new[] { "Fax already printed on " + DateTime.Now.ToString("MM/dd/yyyy") + " ..!!\r\n\r\nprint by admin ..!!\r\n\r\n Do you want to continue?" }, Messages);
        }

        /// <summary>
        /// Two faxes of the inbox ticked and opened with Link Rx: Print prints the fax shown and
        /// marks it printed; Next shows the other, which printed from the full viewer is marked
        /// printed too, with no error nor warning (the ids of both went into the queries).
        /// </summary>
        [Fact]
        public void EachOfTwoLinkedFaxesPrintedIsMarkedPrinted()
        {
            string root = Path.Combine(MessagingStandIns.Folder, "PrintedTwo");
            Directory.CreateDirectory(Path.Combine(root, "FAX", "IncomingFax"));
            // Record ids of the two faxes, used to tick their rows and to check each one's
            // PrintOn.
            long[] faxes = new long[2];
            for (int n = 0; n < 2; n++)
            {
                using (Bitmap page = new Bitmap(170, 220))
                {
                    // The files are named fax5600.png and fax5601.png for n of 0 and 1.
                    page.Save(Path.Combine(root, "FAX", "IncomingFax", "fax560" + n + ".png"), System.Drawing.Imaging.ImageFormat.Png);
                }
                faxes[n] = Insert("insert into Rx_FaxReceived (FileName, ReceivedDate, SenderName, SenderFaxNumber, NoOfPages, IsDelete, IsProcessed) values (@File, @Now, 'DR TWICE', '5125550197', 1, 0, 0)", "@File", "fax560" + n + ".png", "@Now", DateTime.Now);
            }
            GlobalVariables.BarcodededRxPath = root;
            GlobalVariables.UserRID = DB.GetData("select RecordID from rx_user where UserID = 'admin'").Rows[0][0].ToString();
            GlobalVariables.CurrentDate = DateTime.Now.Date;

            ProcessRx window = new ProcessRx(0);
            window.ProcessRx_Load_Once();
            window.Show();
            HarmonyLib.Harmony harmony = new HarmonyLib.Harmony("GARLADOR.Tests.TwoFaxesPrinted");
            harmony.Patch(typeof(CommonDialog).GetMethod("ShowDialog", Type.EmptyTypes), new HarmonyLib.HarmonyMethod(typeof(ReportsTests), "PicksTheSlipPrinter"));
            harmony.Patch(HarmonyLib.AccessTools.Method("System.Drawing.Printing.PrintingServicesUnix:LoadPrinterSettings"), new HarmonyLib.HarmonyMethod(typeof(ReportsTests), "NoPrintSystem"));
            harmony.Patch(typeof(System.Drawing.Printing.PrintDocument).GetMethod("Print"), new HarmonyLib.HarmonyMethod(typeof(ReportsTests), "SlipPrinted"));
            try
            {
                using (window)
                {
                    BelmeRix.Reports.FaxReport report = new BelmeRix.Reports.FaxReport();
                    window.LoadForm(report);
                    foreach (DataGridViewRow r in Field<DataGridView>(report, "dgvInbox").Rows)
                        r.Cells["Select"].Value = faxes.Contains(Convert.ToInt64(r.Cells["RecordID"].Value));
                    Click(report, "btnLinkRx_Click");
                    Panel container = Field<Panel>(window, "panelContainer");
                    BelmeRix.SaveRxFromFaxInbox linked = container.Controls.OfType<BelmeRix.SaveRxFromFaxInbox>().Single();
                    // Prints the first fax on the Link Rx screen, moves to the second with Next,
                    // opens it in the viewer and prints it there.
                    Click(linked, "btnPrint_Click");
                    Click(linked, "btnNext_Click");
                    Click(linked, "btnPreview_Click");
                    Click(container.Controls.Cast<Control>().Single(c => c.GetType().Name == "ImageViewer"), "btnPrint_Click");
                }
            }
            finally
            {
                harmony.UnpatchAll(harmony.Id);
            }
            // No message at all: no error, and no already-printed warning for the second fax.
            Assert.Empty(Messages);
            foreach (long fax in faxes)
                Assert.Equal(DateTime.Now.ToString("MM/dd/yyyy"), DB.GetData("select isnull(PrintOn, '') from Rx_FaxReceived where recordid = " + fax).Rows[0][0].ToString());
        }

        [Fact]
        public void ManualFaxIsListedAsSentInTheOutboxWithItsImage()
        {
            // Shares the Barcoded root with the inbox test; the sent fax's file is expected under
            // its FAX folder.
            string root = Path.Combine(MessagingStandIns.Folder, "Barcoded");
            string scan = Path.Combine(MessagingStandIns.Folder, "manual5801.png");
            using (Bitmap page = new Bitmap(170, 220))
            {
                page.Save(scan, System.Drawing.Imaging.ImageFormat.Png);
            }
            GlobalVariables.BarcodededRxPath = root;
            // The user whose id the program records with the fax.
            GlobalVariables.UserRID = "1";

            // The image and prescriber are given before the form is shown, so they are in place
            // when it loads.
            using (BelmeRix.E_Fax.ForwardEmailFax form = new BelmeRix.E_Fax.ForwardEmailFax { strImagePath = scan, prescriber = "DR MANUAL" })
            {
                Open(form);
                form.txtFaxNo.Text = "(512) 555-5801";
                Click(form, "btnFax_Click");
            }

            Assert.Contains("Fax sent successfully..!!", Messages);
            // Today's outbox as the fax report reads it, searched for the typed number.
            DataRow sent = new GARLADOR.BLL.Reports().GetAllFaxReport(DateTime.Today, DateTime.Today, "-1", false, "GetOutBoxFaxReport", false, "").Tables[0]
                .Rows.Cast<DataRow>().Single(r => r["PrFax"].ToString() == "5125555801");
            Assert.Equal("SENT", sent["Status"]);
            Assert.Equal("DR MANUAL", sent["PrescriberName"]);
            // Marked as a manual send, with a batch id other than 0.
            Assert.Equal("N", sent["Auto"]);
            Assert.NotEqual("0", sent["BatchID"].ToString());
            // The image was copied under FAX with the file name the outbox lists.
            Assert.True(File.Exists(Path.Combine(root, "FAX", sent["File"].ToString())));
        }

        [Fact]
        public void EmailedStatementReachesTheMailServerWithItsPdf()
        {
            // A charge-account patient with a billing address that carries an e-mail.
            long patient = Insert("insert into rx_patient (PName, chargeaccount, status, PatientType) values ('MAILER, DAN', 1, 1, 233)");
            long billing = Insert("insert into rx_billing (patientid, Pname, Address, City, Zip, billingmode, EmailID, isprimary, status, ChargeAccGroup) values (@P, 'MAILER, DAN', '1 Main St', 'Austin', '78701', 885, 'dan@example.org', 1, 1, 0)", "@P", patient);
            long rx = Insert("insert into rx_process (patientid, RxPrintID, Copay, InsurancePlanID, RxTotal, fill_date, rxstatus, status) values (@P, '5601', 25, 1, 99, @Filled, 1, 1)", "@P", patient, "@Filled", DateTime.Today);
            // Runs the SetCopaytoChargeAccount procedure for the Rx, with today's date in
            // MM/dd/yyyy.
            DB.GetData("SetCopaytoChargeAccount", "@Rxid", rx, "@Currentdate", DateTime.Today.ToString("MM/dd/yyyy"));
            // Files already in the mail folder, so the statement's mail can be found as the new
            // one.
            string[] before = Directory.Exists(Path.Combine(MessagingStandIns.Folder, "MailServer")) ? Directory.GetFiles(Path.Combine(MessagingStandIns.Folder, "MailServer")) : new string[0];

            using (ChargeAccountStatement form = Open(new ChargeAccountStatement()))
            {
                Click(form, "btnGenStatement_Click");
                DataGridView grid = Field<DataGridView>(form, "dgvDisplayPrint");
                grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["BillingId"].Value.ToString() == billing.ToString()).Cells["Select"].Value = true;
                // The sent report opens as a dialog: closed as soon as it shows.
                using (System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 200 })
                {
                    closer.Tick += (s, e) =>
                    {
                        // Copied to an array first, because closing a form changes
                        // Application.OpenForms while it is being walked.
                        foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
                        {
                            open.Close();
                        }
                    };
                    closer.Start();
                    Click(form, "btnEmail_Click");
                }
            }
            // No error or message box came up while mailing.
            Assert.Empty(Messages);
            // The mail server saves each mail as an .eml file; exactly one is new.
            string mail = File.ReadAllText(Directory.GetFiles(Path.Combine(MessagingStandIns.Folder, "MailServer"), "*.eml").Except(before).Single());
            Assert.Contains("To: dan@example.org", mail);
            Assert.Contains("Invoice Statement", mail);
            // The statement is attached as a PDF part.
            Assert.Contains("application/pdf", mail);
        }

        [Fact]
        public void MessageOfThePhoneSystemIsListedAndShownInFull()
        {
            // as the IVR phone system writes a refill request it took
            Insert("insert into IVRIncomingMessage (createddate, IncomingMessage, MessageType, RxNumber) values (@Now, 'Refill request for Rx 5701 from 512-555-0123, pickup tomorrow', 'LT', '5701')", "@Now", DateTime.Now);
            ProcessRx window = new ProcessRx(0);
            window.ProcessRx_Load_Once();
            window.Show();
            using (window)
            {
                BelmeRix.IVR.IVRListView list = new BelmeRix.IVR.IVRListView();
                window.LoadForm(list);
                // The second entry of the message-type list is picked before searching.
                Field<ComboBox>(list, "cmbMsgType").SelectedIndex = 1;
                Click(list, "btnSearch_Click");
                DataGridView grid = Field<DataGridView>(list, "dgvList");
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["RxNumber"].Value.ToString() == "5701");
                // Raises the grid's cell click on the View column of the found row, as clicking
                // that cell does.
                Call(list, "dgvList_CellClick", grid, new DataGridViewCellEventArgs(grid.Columns["View"].Index, row.Index));
                Panel container = Field<Panel>(window, "panelContainer");
                BelmeRix.IVR.IVRViewMessage shown = container.Controls.OfType<BelmeRix.IVR.IVRViewMessage>().Single();
                // The viewer opened in the panel shows the whole message text.
                Assert.Equal("Refill request for Rx 5701 from 512-555-0123, pickup tomorrow", Field<TextBox>(shown, "txtMessage").Text);
            }
        }

        /// <summary>
        /// Invokes a public or private instance method by name with the given arguments. A missing
        /// name gives a NullReferenceException, and an exception thrown inside the method arrives
        /// wrapped in TargetInvocationException.
        /// </summary>
        static void Call(object form, string method, params object[] args)
        {
            form.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(form, args);
        }

        /// <summary>
        /// Fills a search box as picking an entry would: the shown text plus the id in Tag. The
        /// locktextchange flag is raised only around the text assignment. The leave handler then
        /// runs with the inner text box as its sender.
        /// </summary>
        static void Pick(ProcessRx form, Controls.SearchComboNew box, string id, string text, string leaveHandler)
        {
            box.locktextchange = true;
            box.TextBox1.Text = text;
            box.Tag = id;
            box.locktextchange = false;
            Call(form, leaveHandler, box.TextBox1, EventArgs.Empty);
        }

        /// <summary>
        /// An 835 remittance names a claim by the Rx number the claim sent (12 of Rx# 12-0):
        /// Reconcile 835 puts the paid amount on the claim of an Rx saved as the Rx screen saves it.
        /// </summary>
        [Fact]
        public void RemittanceOf835ReconcilesTheRxByTheNumberItsClaimSent()
        {
            // NewRx is called with no Rx number, only for the masters it creates.
            DataRow masters = DB.GetData("select patientid, prescriberid, drugid from rx_process where recordid = " + NewRx("", "REMITNO", "", "")).Rows[0];
            Rxprocessing saved = new Rxprocessing { PatientID = masters["patientid"].ToString(), PrescriberID = masters["prescriberid"].ToString(), DrugID = masters["drugid"].ToString(),
                WrittenDate = DateTime.Today, FillDate = DateTime.Today, Days = 10, QtyOrdered = 30, QtyFilled = 30, RxOrigin = "1", RxStatus = "5", ControlClass = "0", UserID = "1" };
            // SaveRx numbers the Rx; with no refills given it saves none.
            string rx = saved.SaveRx().Rows[0]["RecordID"].ToString();
            Insert("insert into rx_acceptedclaimtransmission (rxid, TotalClaimAmt, AmtApprovedByIns, CopayAmt, ReconcileStatus, isreversed) values (@Rx, 20, 0, 0, 0, 0)", "@Rx", rx);
            // The claim was sent with the part of the Rx number before its dash: 12-0 gives 12.
            string rxNumber = DB.GetData("select RxPrintID from rx_process where recordid = " + rx).Rows[0][0].ToString().Split('-')[0];
            // One CLP claim for that number, paid 16.00 of 20.00 with 4.00 left to the patient.
            string remittance = "ISA*00*          *00*          *ZZ*PAYER          *ZZ*PHARMACY       *261213*1200*^*00501*000000002*0*P*:~" +
                "GS*HP*PAYER*PHARMACY*20261213*1200*2*X*005010X221A1~ST*835*0002~BPR*I*16.00*C*ACH~TRN*1*EFT7789*1512345678~" +
                "CLP*" + rxNumber + "*1*20.00*16.00*4.00*MC*PAYERCLAIM03~SE*5*0002~GE*1*2~IEA*1*000000002~";
            using (BelmeRix.Reconcile835.GetMessages form = Open(new BelmeRix.Reconcile835.GetMessages()))
            {
                Field<TextBox>(form, "txtMessage").Text = remittance;
                Click(form, "btnGetResponse_Click");
            }
            // The single claim read is the one reconciled.
            Assert.Contains("1 claim(s) read from the 835, 1 reconciled with their Rx#.", Messages);
            DataTable recon = new GARLADOR.BLL.Reports { DynamicQuery = " where RxID = " + rx }.PaymentRecon().Tables[0];
            Assert.Equal(16.00m, Convert.ToDecimal(recon.Rows[0]["PaidByIns"]));
        }

        /// <summary>
        /// Acct Mgmt > Charge Account Transaction Transfer: Get Data lists a patient's charge, then
        /// another patient with two addresses is picked and Select All and Transfer pressed: the
        /// list is no longer the first patient's and the charge stays on its own account.
        /// </summary>
        [Fact]
        public void TransactionTransferListsNoChargeOfThePatientPickedBefore()
        {
            long first = Insert("insert into rx_patient (PName, chargeaccount, status, PatientType) values ('XFERFIRST, ANN', 1, 1, 233)");
            long other = Insert("insert into rx_patient (PName, chargeaccount, status, PatientType) values ('XFEROTHER, BOB', 1, 1, 233)");
            // Adds a primary billing address for the given patient and returns its id.
            Func<long, long> address = p => Insert("insert into rx_billing (patientid, Pname, Address, City, Zip, billingmode, isprimary, status) values (@P, '', '1 Main St', 'Austin', '78701', 884, 1, 1)", "@P", p);
            // The first patient gets one address, which holds the charge. The other patient gets
            // two, used as the transfer's from and to.
            long charged = address(first), from = address(other), to = address(other);
            // Filled three days before CurrentDate, so it falls inside the screen's date range.
            long rx = Insert("insert into rx_process (patientid, RxPrintID, Copay, InsurancePlanID, RxTotal, fill_date, rxstatus, status) values (@P, '7701', 14, 1, 99, @Filled, 1, 1)", "@P", first, "@Filled", GlobalVariables.CurrentDate.AddDays(-3));
            DB.GetData("SetCopaytoChargeAccount", "@Rxid", rx, "@Currentdate", GlobalVariables.CurrentDate.AddDays(-3).ToString("MM/dd/yyyy"));
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "chargeAccountTransactionTransferToolStripMenuItem_Click");
                Form screen = Field<Panel>(window, "panelContainer").Controls.OfType<BelmeRix.AccountReceivables.ChgAccTransactionTransfer>().Single();
                Controls.SearchCombo patient = Field<Controls.SearchCombo>(screen, "txtPatienName");
                patient.TextBox1.Text = "XFERFIRST, ANN";
                // Tag holds the id the screen reads for the picked patient; here it is the billing
                // id.
                patient.Tag = charged.ToString();
                // Moving focus off the patient box is what picking a patient does on this screen.
                Field<Control>(screen, "dtpFrom").Focus();
                Field<ComboBox>(screen, "cmbFrom").SelectedValue = charged.ToString();
                Click(screen, "btnGetData_Click");
                // Get Data lists the first patient's single charge.
                Assert.Equal(1, Field<DataGridView>(screen, "dgvSearch").Rows.Count);
                patient.TextBox1.Focus();
                patient.TextBox1.Text = "XFEROTHER, BOB";
                patient.Tag = from.ToString();
                Field<Control>(screen, "dtpFrom").Focus();
                // Picking the other patient clears the list before any new Get Data.
                Assert.Equal(0, Field<DataGridView>(screen, "dgvSearch").Rows.Count);
                Field<ComboBox>(screen, "cmbFrom").SelectedValue = from.ToString();
                Field<ComboBox>(screen, "cmbBillingTo").SelectedValue = to.ToString();
                // Select All and Transfer run on the empty list.
                Click(screen, "btnSelectAll_Click");
                Click(screen, "btnTransfer_Click");
            }
            // The only message is "No Record Selected".
            Assert.Equal(new[] { "No Record Selected" }, Messages);
            // The charge still belongs to the first patient's billing address.
            Assert.Equal(charged.ToString(), DB.GetData("select billingid from RX_ChargeAccTransaction where rxid = " + rx).Rows[0][0].ToString());
        }

        /// <summary>
        /// Acct Mgmt > Charge Account Group Payment: Generate for a group owing 30, then another
        /// group owing 12 picked and Payment pressed: the payment is taken with that group's 12.00.
        /// </summary>
        [Fact]
        public void GroupPaymentOfANewlyPickedGroupShowsItsOwnBalance()
        {
            long[] groups = new long[2];
            for (int i = 0; i < 2; i++)
            {
                groups[i] = Insert("insert into rx_chargeaccountgroup (GroupName, status, BillingMode) values (@G, 1, 884)", "@G", "PAYGROUP " + i);
                long patient = Insert("insert into rx_patient (PName, chargeaccount, status, PatientType) values (@N, 1, 1, 233)", "@N", "PAYGROUP" + i + ", PAT");
                Insert("insert into rx_billing (patientid, Pname, Address, City, Zip, billingmode, isprimary, status, ChargeAccGroup) values (@P, '', '1 Main St', 'Austin', '78701', 884, 1, 1, @G)", "@P", patient, "@G", groups[i]);
                // Group 0 owes 30 and group 1 owes 12, each through one Rx posted to its charge
                // account.
                long rx = Insert("insert into rx_process (patientid, RxPrintID, Copay, InsurancePlanID, RxTotal, fill_date, rxstatus, status) values (@P, '7702', @Copay, 1, 99, @Filled, 1, 1)", "@P", patient, "@Copay", i == 0 ? 30 : 12, "@Filled", GlobalVariables.CurrentDate);
                DB.GetData("SetCopaytoChargeAccount", "@Rxid", rx, "@Currentdate", GlobalVariables.CurrentDate.ToString("MM/dd/yyyy"));
            }
            string shown = null;
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "tlstripMenuGroupAccountBalance_Click");
                Form screen = Field<Panel>(window, "panelContainer").Controls.OfType<GARLADOR.Account_Receivables.ChargeAccGroupPayment>().Single();
                Field<ComboBox>(screen, "cmbGroup").SelectedValue = groups[0].ToString();
                // Generates the statement for the first group before the second is picked.
                Click(screen, "btnGenStatement_Click_1");
                Field<ComboBox>(screen, "cmbGroup").SelectedValue = groups[1].ToString();
                // The first delegate reads and closes the PatientPayment dialog that the Payment
                // click in the second delegate opens.
                AdminTests.WithDialog<GARLADOR.Account_Receivables.PatientPayment>(d =>
                {
                    shown = Field<Label>(d, "lblName").Text + " " + Field<Label>(d, "lblBalance").Text;
                    d.Close();
                }, () => Click(screen, "btnPayment_Click"));
            }
            // The dialog shows the newly picked group and its 12 in two decimals.
            Assert.Equal("Group : PAYGROUP 1 Balance : 12.00", shown);
        }

        /// <summary>
        /// MAR Setting > Physician Order Sheet: Save with a gap of 0 says only that the gap is
        /// invalid, not Updated Successfully.
        /// </summary>
        [Fact]
        public void PhysicianOrderSheetSaveOfAnInvalidGapSaysNotUpdated()
        {
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "phicianOrderSheetToolStripMenuItem_Click");
                Form sheet = Field<Panel>(window, "panelContainer").Controls.OfType<BelmeRix.Administration.PhysicianOrderSheet>().Single();
                // A gap of 0, entered through the numeric box's inner text box.
                Field<Controls.NumGARLADORCtrl>(sheet, "txtGap").textBox1.Text = "0";
                Click(sheet, "BtnSave_Click");
            }
            // Exactly one message, so no Updated Successfully followed it.
            Assert.Equal(new[] { "Invalid Gap in Rx#" }, Messages);
        }

        /// <summary>
        /// A fax of the inbox opened in the full viewer from its Link Rx screen, Print with the
        /// print dialog cancelled: the fax is not marked printed, and the next Print gives no
        /// warning that it was.
        /// </summary>
        [Fact]
        public void FaxWhosePrintIsCancelledIsNotMarkedPrinted()
        {
            string root = Path.Combine(MessagingStandIns.Folder, "Cancelled");
            Directory.CreateDirectory(Path.Combine(root, "FAX", "IncomingFax"));
            using (Bitmap page = new Bitmap(170, 220))
            {
                page.Save(Path.Combine(root, "FAX", "IncomingFax", "fax5503.png"), System.Drawing.Imaging.ImageFormat.Png);
            }
            GlobalVariables.BarcodededRxPath = root;
            long fax = Insert("insert into Rx_FaxReceived (FileName, ReceivedDate, SenderName, SenderFaxNumber, NoOfPages, IsDelete, IsProcessed) values ('fax5503.png', @Now, 'DR CANCEL', '5125550199', 1, 0, 0)", "@Now", DateTime.Now);
            GlobalVariables.UserRID = DB.GetData("select RecordID from rx_user where UserID = 'admin'").Rows[0][0].ToString();
            GlobalVariables.CurrentDate = DateTime.Now.Date;

            ProcessRx window = new ProcessRx(0);
            window.ProcessRx_Load_Once();
            window.Show();
            HarmonyLib.Harmony harmony = new HarmonyLib.Harmony("GARLADOR.Tests.FaxPrintCancelled");
            // Only the dialog is patched, with this class's prefix, so every print dialog returns
            // Cancel.
            harmony.Patch(typeof(CommonDialog).GetMethod("ShowDialog", Type.EmptyTypes), new HarmonyLib.HarmonyMethod(typeof(MessagingTests), "CancelsThePrintDialog"));
            try
            {
                using (window)
                {
                    BelmeRix.Reports.FaxReport report = new BelmeRix.Reports.FaxReport();
                    window.LoadForm(report);
                    Field<DataGridView>(report, "dgvInbox").Rows.Cast<DataGridViewRow>().Single(r => r.Cells["RecordID"].Value.ToString() == fax.ToString()).Cells["Select"].Value = true;
                    Click(report, "btnLinkRx_Click");
                    Panel container = Field<Panel>(window, "panelContainer");
                    Click(container.Controls.OfType<BelmeRix.SaveRxFromFaxInbox>().Single(), "btnPreview_Click");
                    Control viewer = container.Controls.Cast<Control>().Single(c => c.GetType().Name == "ImageViewer");
                    // Printed twice: had the first cancelled print marked the fax, the second
                    // would warn.
                    Click(viewer, "btnPrint_Click");
                    Click(viewer, "btnPrint_Click");
                }
            }
            finally
            {
                harmony.UnpatchAll(harmony.Id);
            }
            // PrintOn stays empty after both cancelled prints.
            Assert.Equal("", DB.GetData("select isnull(PrintOn, '') from Rx_FaxReceived where recordid = " + fax).Rows[0][0].ToString());
            Assert.Empty(Messages);
        }

        /// <summary>
        /// A fax of the inbox whose file is gone, opened with Link Rx (File Not Found): Preview
        /// says File Not Found again, where it failed on the empty picture.
        /// </summary>
        [Fact]
        public void FaxWhoseFileIsGoneSaysFileNotFoundOnPreview()
        {
            string root = Path.Combine(MessagingStandIns.Folder, "Gone");
            // The folder exists, but fax5504.png is never written, so the inbox row points at a
            // missing file.
            Directory.CreateDirectory(Path.Combine(root, "FAX", "IncomingFax"));
            GlobalVariables.BarcodededRxPath = root;
            long fax = Insert("insert into Rx_FaxReceived (FileName, ReceivedDate, SenderName, SenderFaxNumber, NoOfPages, IsDelete, IsProcessed) values ('fax5504.png', @Now, 'DR GONE', '5125550196', 1, 0, 0)", "@Now", DateTime.Now);

            ProcessRx window = new ProcessRx(0);
            window.ProcessRx_Load_Once();
            window.Show();
            using (window)
            {
                BelmeRix.Reports.FaxReport report = new BelmeRix.Reports.FaxReport();
                window.LoadForm(report);
                Field<DataGridView>(report, "dgvInbox").Rows.Cast<DataGridViewRow>().Single(r => r.Cells["RecordID"].Value.ToString() == fax.ToString()).Cells["Select"].Value = true;
                Click(report, "btnLinkRx_Click");
                Click(Field<Panel>(window, "panelContainer").Controls.OfType<BelmeRix.SaveRxFromFaxInbox>().Single(), "btnPreview_Click");
            }
            // Two messages: one when Link Rx opens the fax, one on Preview.
            Assert.Equal(new[] { "File Not Found..!!", "File Not Found..!!" }, Messages);
        }

        /// <summary>Stands in for the user cancelling a print dialog.</summary>
        static bool CancelsThePrintDialog(CommonDialog __instance, ref DialogResult __result)
        {
            // A Harmony prefix: returning true lets the real ShowDialog run for every other kind
            // of dialog. Returning false skips it and hands back the result set in __result.
            if (!(__instance is PrintDialog))
                return true;
            __result = DialogResult.Cancel;
            return false;
        }

        /// <summary>
        /// Reports > Miscellaneous Reports > Send Drug/Rx Info: the Rxs of two patients ticked and
        /// exported with their scanned images give one PDF for each patient (both were saved under
        /// the name made of the second they were made in, so the second patient's PDF replaced the
        /// first's).
        /// </summary>
        [Fact]
        public void SendDrugInfoExportKeepsAPdfForEachPatient()
        {
            string scans = Path.Combine(MessagingStandIns.Folder, "ScanRxTwoPatients");
            Directory.CreateDirectory(scans);
            using (Bitmap page = new Bitmap(200, 300))
            {
                // One image serves both Rxs.
                page.Save(Path.Combine(scans, "rx_c.png"), System.Drawing.Imaging.ImageFormat.Png);
            }
            GlobalVariables.SaveScanRxPath = scans;
            long home = Insert("insert into RX_NursingHome (Nursing_HomeName, Status) values ('TWIN OAKS', 1)");
            // Each pair gives an Rx number and a patient name, so the two Rxs belong to different
            // patients.
            foreach (string[] rxNo in new[] { new[] { "5403", "FIRSTPDF" }, new[] { "5404", "SECONDPDF" } })
            {
                long rx = NewRx(rxNo[0], rxNo[1], "", "", home);
                Insert("insert into rx_rxother (rxid) values (@Rx)", "@Rx", rx);
                DB.SetData(new SqlCommand("update rx_process set scanrx = 'rx_c.png' where recordid = " + rx));
            }
            string pdfFolder = ClsGeneral.LocalPath("C:\\GARLADORExcel");
            string[] before = Directory.Exists(pdfFolder) ? Directory.GetFiles(pdfFolder, "*.pdf") : new string[0];

            using (SendDrugInfo form = Open(new SendDrugInfo()))
            {
                Click(form, "btnGenerateReport_Click");
                DataGridView grid = Field<DataGridView>(form, "dgvNonPaid");
                // Both Rxs are ticked, so one export covers two patients.
                foreach (DataGridViewRow row in grid.Rows.Cast<DataGridViewRow>().Where(r => r.Cells["Rx#"].Value.ToString() == "5403" || r.Cells["Rx#"].Value.ToString() == "5404"))
                    row.Cells["Select"].Value = true;
                Field<CheckBox>(form, "ChkScanImage").Checked = true;
                Field<CheckBox>(form, "chkDrugMono").Checked = false;
                Click(form, "btnExport_Click");
            }
            // Exactly two new PDFs, one per patient.
            string[] made = Directory.GetFiles(pdfFolder, "*.pdf").Except(before).ToArray();
            Assert.Equal(2, made.Length);
            // The first page of each PDF, joined with |, so both Rx numbers can be looked for in
            // one string.
            string text = string.Join("|", made.Select(f => { using (PdfDocument document = PdfDocument.Open(f)) return document.GetPage(1).Text; }));
            Assert.Contains("5403", text);
            Assert.Contains("5404", text);
        }
    }
    /// <summary>The ezMAR registration of a new pharmacy on the central services, with its mail.</summary>
    [Collection("Database")]
    public class PharmacyRegistrationTests : MessageCapture, IClassFixture<CentralServicesFixture>
    {
        /// <summary>
        /// xUnit makes one fixture for all tests of the class and passes it to each instance.
        /// </summary>
        readonly CentralServicesFixture central;

        public PharmacyRegistrationTests(CentralServicesFixture central)
        {
            this.central = central;
            MessagingStandIns.Start();
            // The central services mail with the settings in WinRx_EzMarEmail, pointed here at the
            // local mail server's port.
            central.Central("update WinRx_EzMarEmail set SMTPServer = '127.0.0.1', PORT = '" + MessagingStandIns.MailPort + "'");
            GlobalVariables.GARLADORWebServiceUsername = "GARLADOR";
            GlobalVariables.GARLADORWebServicePassword = "GARLADOR";
            // Reloaded for this class too, so the pharmacy screen finds the active Rx_Master rows.
            GlobalVariables.DTRxMaster = DB.GetData("Select * from  Rx_Master WHERE status = 1 order by [type]");
        }

        [Fact]
        public void RegistrationMailOfANewPharmacyHoldsItsSignIn()
        {
            // Shows the ezMAR part of the registration. It is turned off again once the screen is
            // closed.
            GlobalVariables.IsEzMARImplemented = true;
            string mailFolder = Path.Combine(MessagingStandIns.Folder, "MailServer");
            string[] before = Directory.Exists(mailFolder) ? Directory.GetFiles(mailFolder) : new string[0];
            // The screen registers the pharmacy of a database that has none yet (else it shows the
            // first active one): the pharmacies of other tests are set aside meanwhile.
            DataTable active = DB.GetData("select RecordID, status from rx_pharmacy where isnull(status,1) = 1");
            // Marks every active pharmacy inactive; their ids and statuses were saved just above
            // so they can be put back.
            DB.SetData(new SqlCommand("update rx_pharmacy set status = 2 where isnull(status,1) = 1"));
            using (NewPharmacyInfo form = new NewPharmacyInfo())
            {
                form.Show();
                Application.DoEvents();
                // The ezMAR registration details, which the screen hides on load, filled in.
                Field<Panel>(form, "grpEzMAr").Visible = true;
                Set(form, "txtPharmacyName", "REGISTERED DRUGS");
                Set(form, "txtPhrmNameAddress", "5 Elm St");
                Set(form, "txtPhrmCity", "Austin");
                Set(form, "txtPhrmZip", "78701");
                Set(form, "txtPhrmNPI", "1234567893");
                Set(form, "txtEmailID", "owner@example.org");
                // The last entry of each list is picked, so whatever the lists hold, a value is
                // set.
                Field<ComboBox>(form, "cmbPhrmState").SelectedIndex = Field<ComboBox>(form, "cmbPhrmState").Items.Count - 1;
                ComboBox service = Field<ComboBox>(form, "cmbPharmacyServiceType");
                service.SelectedIndex = service.Items.Count - 1;
                Set(form, "txtLastName", "OWNER");
                Set(form, "txtFirstName", "OLIVIA");
                Set(form, "txtUserName", "oowner");
                Set(form, "txtpass", "s3cret!");
                // Save and Exit adds the pharmacy and registers it with the central services.
                Click(form, "btnPhmySaveExit_Click");
            }
            GlobalVariables.IsEzMARImplemented = false;
            // The new pharmacy is removed, and each set-aside pharmacy gets back the status it
            // had.
            DB.SetData(new SqlCommand("delete from rx_pharmacy where Name = 'REGISTERED DRUGS'"));
            foreach (DataRow row in active.Rows)
            {
                SqlCommand back = new SqlCommand("update rx_pharmacy set status = @Status where RecordID = @ID");
                back.Parameters.AddWithValue("@Status", row["status"]);
                back.Parameters.AddWithValue("@ID", row["RecordID"]);
                DB.SetData(back);
            }

            Assert.Contains("Pharmacy added successfully.", Messages);
            // The central services hold one type 3 RX_Admin sign-in for the new user name.
            Assert.Equal(1, central.Central("select * from RX_Admin where Username = 'oowner' and [type] = '3'").Rows.Count);
            string mail = File.ReadAllText(Directory.GetFiles(mailFolder, "*.eml").Except(before).Single());
            Assert.Contains("To: owner@example.org", mail);
            Assert.Contains("EzMaronline Registration Info", mail);
            // The mail is quoted-printable: soft line breaks (= at a line end) are removed and =3D
            // is turned back into =, so the sign-in reads as one string.
            string body = mail.Replace("=\r\n", "").Replace("=3D", "=");
            Assert.Contains("oowner", body);
            Assert.Contains("s3cret!", body);
            Assert.Contains("REGISTERED DRUGS", body);
        }
    }
}
