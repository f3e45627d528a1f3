/*
 * Exercises the prescription monitoring report path against the shared database. The helpers build
 * parameterised commands and save a schedule II fill through Rxprocessing.SaveRx.
 * PMBProcess.GenerateRequest then writes the report file and records the send in rx_pmpprocess,
 * and the tests read that record back through View History, the sent-report list, the void and
 * resend flow and the WinForms screens. Screens are driven by invoking their private handlers and
 * fields through reflection, some under Application.Run with a Timer that plays the user's steps
 * one tick at a time. Tests that repoint the FTP settings or the current directory save the old
 * values and restore them in finally blocks.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using GARLADOR.BLL;
using GARLADOR.PMP;
using Xunit;

namespace GARLADOR.Tests
{
    /// <summary>Prescription monitoring (PDMP) reports: the report file, View History, the program's answer, a void and its resend.</summary>
    [Collection("Database")]
    public class PmpTests : MessageCapture
    {
        static DataTable Rows(string sql, params object[] nameValues)
        {
            SqlCommand cmd = new SqlCommand(sql);
            for (int i = 0; i + 1 < nameValues.Length; i += 2)
                cmd.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1]);
            return DB.GetData(cmd);
        }

        /// <summary>
        /// Pairs parameters the same way and returns the first column of the first row as an int.
        /// The inserts use it with "select convert(int, scope_identity())" to get the new RecordID.
        /// A query that returns no rows throws on Rows[0].
        /// </summary>
        static int Scalar(string sql, params object[] nameValues)
        {
            SqlCommand cmd = new SqlCommand(sql);
            for (int i = 0; i + 1 < nameValues.Length; i += 2)
            {
                cmd.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1]);
            }
            return Convert.ToInt32(DB.GetData(cmd).Rows[0][0]);
        }

        /// <summary>
        /// Builds a new PMBProcess on the test connection string for each call, so the tests share
        /// no PMBProcess state between calls.
        /// </summary>
        static PMBProcess Process()
        {
            return new PMBProcess(DB.ConnectionString);
        }

        /// <summary>
        /// Ends the unique temp folder with a separator so callers can write folder + fileName or
        /// folder + "pmp" without Path.Combine.
        /// </summary>
        static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "pdmp-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>
        /// The pharmacy, and a cash prescription of a schedule II drug (oxycodone, 30 tablets for
        /// 10 days, written on March 1st, filled on March 4th 2024) saved as the Rx screen saves it.
        /// </summary>
        static int NewControlledRx(string patientLastName)
        {
            // The state's RecordID is stored in the pharmacy and patient rows, and the report
            // prints it back as the state code.
            int illinois = Scalar("select RecordID from rx_master where Type = 'State' and Code = 'IL'");
            // Clearing rx_pharmacy first leaves exactly one pharmacy row, so the IS and PHA
            // segments can only come from this row.
            DB.GetData(Command("delete from rx_pharmacy; insert into rx_pharmacy (Name, NPI, NCPDP, DEA, Address, City, State, Zip, Phone) " +
                "values ('MAIN STREET PHARMACY', '1234567893', '0512345', 'FM1234563', '12 MAIN ST', 'SPRINGFIELD', @S, '62701', '(217) 555-0100')", "@S", illinois));
            Rxprocessing rx = new Rxprocessing();
            // Rxprocessing takes its IDs as strings, hence the ToString on each new identity.
            rx.PatientID = Scalar("insert into rx_patient (PName, LName, FName, Address, City, state, Zip, Phone, DOB, gender, Status) " +
                "values (@L + ', JANE', @L, 'JANE', '5 OAK AVE', 'SPRINGFIELD', @S, '62702', '217-555-0111', '1980-04-02', 879, 1); select convert(int, scope_identity())",
                "@L", patientLastName, "@S", illinois).ToString();
            rx.PrescriberID = Scalar("insert into rx_prescriber (PrescriberName, LName, FName, NPI, DEA_Number, State_License, Office_Phone, Status) " +
                "values ('SMITH, JOHN', 'SMITH', 'JOHN', '1003000126', 'BS1234563', 'IL-036', '217-555-0123', 1); select convert(int, scope_identity())").ToString();
            rx.DrugID = Scalar("insert into rx_drug (Drug_Name, NDC_ProductID, Control_Class, Unit_Of_Measure, Status) " +
                "values ('OXYCODONE HCL 5MG TAB', '00406-0552-01', 3, 2310, 1); select convert(int, scope_identity())").ToString();
            // The written date and the fill date differ, so the DSP assert can tell them apart in
            // the segment.
            rx.WrittenDate = new DateTime(2024, 3, 1);
            rx.FillDate = new DateTime(2024, 3, 4);
            rx.Days = 10;
            rx.QtyOrdered = 30;
            rx.QtyFilled = 30;
            rx.Refills = 0;
            rx.RxOrigin = "1";
            rx.Total = 18;
            rx.Copay = 18;
            rx.RxStatus = "5";
            rx.ControlClass = "3";
            rx.UserID = "1";
            // SaveRx returns a table whose first row carries the new rx_process RecordID, which
            // the tests use as the fill's id.
            return Convert.ToInt32(rx.SaveRx().Rows[0]["RecordID"]);
        }

        /// <summary>
        /// Builds the command without running it, for callers that pass it to DB.GetData
        /// themselves.
        /// </summary>
        static SqlCommand Command(string sql, params object[] nameValues)
        {
            SqlCommand cmd = new SqlCommand(sql);
            for (int i = 0; i + 1 < nameValues.Length; i += 2)
            {
                cmd.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1]);
            }
            return cmd;
        }

        [Fact]
        public void AControlledFillIsReportedSegmentBySegment()
        {
            int rxId = NewControlledRx("DOE");
            // The PAT and DSP segments carry the stored patient id and rxgroupid, so both are read
            // back to build the expected text.
            string patientId = DB.GetData("select patientid from rx_process where recordid = " + rxId).Rows[0][0].ToString();
            string rxNo = DB.GetData("select rxgroupid from rx_process where recordid = " + rxId).Rows[0][0].ToString();
            string folder = NewFolder();
            // GenerateRequest takes fileName by ref and lengthens it, to six more digits and
            // ".dat" as the regex below checks.
            string fileName = "20240305";

            // The return value is the transaction control number, which appears in TH and TT and
            // keys the rx_pmpprocess row.
            string tcn = Process().GenerateRequest("4.2", rxId.ToString(), new DateTime(2024, 3, 4), new DateTime(2024, 3, 4), true, folder, ref fileName);

            Assert.Matches(@"^20240305\d{6}\.dat$", fileName);
            // Splitting on '~' yields the header first, then an empty element for the doubled
            // separator after it, and a final empty element because the file ends with '~'.
            string[] segments = File.ReadAllText(folder + fileName).Split('~');
            Assert.Matches(@"^TH\*4\.2\*" + tcn + @"\*01\*\*\d{8}\*\d{6}\*P\*\*$", segments[0]);
            // Phones lose their punctuation, dates become eight digits and the NDC loses its
            // hyphens. TT*8 counts the eight segments from TH to TT, and TP*5 counts the five from
            // PHA to TP.
            Assert.Equal(new[]
            {
                "",
                "IS*0512345*MAIN STREET PHARMACY*",
                "PHA*1234567893*0512345*FM1234563*MAIN STREET PHARMACY*12 MAIN ST**SPRINGFIELD*IL*62701*2175550100**",
                "PAT**03*" + patientId + "****DOE*JANE****5 OAK AVE**SPRINGFIELD*IL*62702*2175550111*19800402*F*01***",
                "DSP*00*" + rxNo + "*20240301*0*20240304*0*01*00406055201*30*10*01*01*00***01*****",
                "PRE*1003000126*BS1234563**IL-036*SMITH*JOHN**2175550123",
                "TP*5",
                "TT*" + tcn + "*8",
                ""
            }, segments.Skip(1).ToArray());

            // Recorded as sent, and View History reads the request back into named segments.
            DataTable sent = DB.GetData(Command("select RXID, Type, convert(int, IsSent) as IsSent from rx_pmpprocess where TransControlNo = @T", "@T", tcn));
            // IsSent is converted to int in the query so the value compares as 1 whatever the
            // column type.
            Assert.Single(sent.Rows);
            Assert.Equal(rxId, Convert.ToInt32(sent.Rows[0]["RXID"]));
            Assert.Equal(1, Convert.ToInt32(sent.Rows[0]["IsSent"]));
            // ExtractRequest parses the stored request, and WriteToText renders it as segment
            // headings followed by indented element lines with their names.
            string text = Process().WriteToText(Process().ExtractRequest(tcn));
            Assert.Contains("DSP  Dispensing Record", text);
            Assert.Contains("    DSP08  Product ID : 00406055201", text);
            Assert.Contains("    TT02  Segment Count : 8", text);
        }

        [Fact]
        public void WithNoFillAZeroReportIsSentForTheDates()
        {
            string fileName = "20240308";

            // An rx id of "0" asks for a report with no fill, covering a whole week.
            string tcn = Process().GenerateRequest("4.2", "0", new DateTime(2024, 3, 1), new DateTime(2024, 3, 7), true, NewFolder(), ref fileName);

            string request = Process().ReadData(tcn, "CompleteRequest");
            // The period's dates appear wrapped in '#' and joined by '-', ahead of the PHA
            // segment.
            Assert.Contains("*#20240301#-#20240307#~PHA*", request);
            // With no fill, PAT carries REPORT and ZERO, and DSP carries the day the report is
            // made. The counts work the same way: TP*7 covers PHA, PAT, DSP, PRE, CDI, AIR and TP,
            // and TT*10 adds TH, IS and TT.
            Assert.Contains("~PAT*******REPORT*ZERO***************~DSP*****" + DateTime.Now.ToString("yyyyMMdd") + "****************~PRE~CDI~AIR~TP*7~TT*" + tcn + "*10~", request);
            // The sent-report list is queried for today's creations and filtered by control
            // number; Single fails unless exactly one row matches.
            DataRow listed = new BLL.Reports().PMPSendedReport(DateTime.Today, DateTime.Today).Tables[0].Select("[Transaction Control No.] = '" + tcn + "'").Single();
            Assert.Equal("Zero Report", listed["TransType"]);
            Assert.Equal(0, Convert.ToInt32(listed["Total Rx"]));
        }

        [Fact]
        public void TheProgramsAnswerTellsWhetherTheReportWasAccepted()
        {
            // The "ResponseSeg" argument parses the text as the program's answer. The fourth TH
            // element differs between the two answers and gives an acknowledgment of A in one and
            // R in the other, and the fifth element becomes ResponseID.
            ArrayList accepted = Process().ExtractSegmentRequest("TH*4.2*R100*02*T100*20240305*101500*P**~~TT*R100*2~", "ResponseSeg");
            ArrayList rejected = Process().ExtractSegmentRequest("TH*4.2*R101*03*T100*20240305*101500*P**~~TT*R101*2~", "ResponseSeg");

            ResponseSegment header = (ResponseSegment)accepted[0];
            Assert.Equal("A", header.AcknowledgmentType);
            Assert.Equal("T100", header.ResponseID);
            // The empty segment between TH and TT yields no entry, so TT is the second item.
            Assert.Equal("TT", ((PMPSegment)accepted[1]).SegmentID);
            Assert.Equal("R", ((ResponseSegment)rejected[0]).AcknowledgmentType);
        }

        [Fact]
        public void AVoidedFillWaitsToBeResentUntilReportedAgain()
        {
            int rxId = NewControlledRx("ROE");
            string fileName = "20240305";
            string tcn = Process().GenerateRequest("4.2", rxId.ToString(), new DateTime(2024, 3, 4), new DateTime(2024, 3, 4), true, NewFolder(), ref fileName);
            // The stored header, detail and summary of the sent report are the base the void is
            // built from.
            DataRow sent = DB.GetData(Command("select RxPrintId, TransHeader, TransDetail, TransSummary from rx_pmpprocess where TransControlNo = @T", "@T", tcn)).Rows[0];

            // The void, as the report's Reverse button makes and sends it.
            BLL.Reports report = new BLL.Reports();
            // The void gets its own control number, the original with a leading V.
            report.TransControlNo = "V" + tcn;
            report.RxPrintId = sent["RxPrintId"].ToString();
            // Each part is rewritten by text replacement: the header's control number and the
            // element after it, DSP*00 to DSP*02, and TT's control number.
            report.TransHeader = sent["TransHeader"].ToString().Replace("TH*4.2*" + tcn + "*01", "TH*4.2*V" + tcn + "*04");
            report.TransDetail = sent["TransDetail"].ToString().Replace("~DSP*00", "~DSP*02");
            report.TransSummary = sent["TransSummary"].ToString().Replace("~TT*" + tcn, "~TT*V" + tcn);
            report.RXNo = rxId;
            report.Type = "04";
            report.IsSent = "0";
            report.RefTCN = tcn;
            // The save, the update and the post-upload update run in this order. Between them
            // RefTCN is switched to the void's number and TransControlNo back to the original.
            report.PMPReverseSave(report);
            report.PMPReverseUpdate(report);
            report.RefTCN = "V" + tcn;
            report.AllRxId = rxId.ToString();
            report.TransControlNo = tcn;
            report.PMPUpdateAfterFTP();

            DataRow listed = report.PMPSendedReport(DateTime.Today, DateTime.Today).Tables[0].Select("[Transaction Control No.] = 'V" + tcn + "'").Single();
            Assert.Equal("Reversed", listed["TransType"]);
            Assert.Contains("~DSP*02*", DB.GetData(Command("select TransDetail from rx_pmpprocess where TransControlNo = @T", "@T", "V" + tcn)).Rows[0][0].ToString());
            // Once voided, the fill is offered on the Resend Reversed PMP Report screen.
            Assert.Contains(rxId.ToString(), ReversedRxOfResendScreen());

            // Resent as new: it no longer waits.
            fileName = "20240306";
            // Reporting the same fill again as a new report removes it from the resend offer.
            Process().GenerateRequest("4.2", rxId.ToString(), new DateTime(2024, 3, 4), new DateTime(2024, 3, 4), true, NewFolder(), ref fileName);
            Assert.DoesNotContain(rxId.ToString(), ReversedRxOfResendScreen());
        }

        /// <summary>The reversed fills the Resend Reversed PMP Report screen offers.</summary>
        static string[] ReversedRxOfResendScreen()
        {
            // The form is never shown, so the private Load handler is invoked directly to fill the
            // combo. Skip(1) drops the combo's first data row before the RxId values are read.
            using (GARLADOR.Reports.ResendReversePMPReport form = new GARLADOR.Reports.ResendReversePMPReport())
            {
                typeof(GARLADOR.Reports.ResendReversePMPReport).GetMethod("ResendReversePMPReport_Load", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
                ComboBox combo = (ComboBox)typeof(GARLADOR.Reports.ResendReversePMPReport).GetField("cmbRxId", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                return ((DataTable)combo.DataSource).Rows.Cast<DataRow>().Skip(1).Select(r => r["RxId"].ToString()).ToArray();
            }
        }

        [Fact]
        public void PmpHistoryKeepsItsButtonsWhenReloadedFromAnAddResponseClick()
        {
            // A sent, not yet accepted report created now gives the history grid a row whose
            // buttons exist.
            Rows("insert into rx_pmpprocess (TransControlNo, IsSent, CreatedDate, FromDate, ToDate, IsAccepted) values ('FU0001', 1, getdate(), getdate(), getdate(), 0)");
            using (GARLADOR.Reports.PMPSendedReport form = new GARLADOR.Reports.PMPSendedReport())
            {
                // Showing the form creates its controls so the grid's columns can be inspected.
                form.Show();
                DataGridView grid = (DataGridView)typeof(GARLADOR.Reports.PMPSendedReport).GetField("dgvReport", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                MethodInfo getData = typeof(GARLADOR.Reports.PMPSendedReport).GetMethod("GetData", BindingFlags.NonPublic | BindingFlags.Instance);
                getData.Invoke(form, null);
                // the Add Response button clicked: its cell is the current one when the list is read again
                grid.CurrentCell = grid.Rows[0].Cells["AddResponse"];
                getData.Invoke(form, null);
                // Each of the three button columns must still exist after the reload, and no
                // message may have been shown.
                Assert.True(grid.Columns.Contains("Request") && grid.Columns.Contains("ReadResponse") && grid.Columns.Contains("AddResponse"));
                Assert.Empty(Messages);
            }
        }

        /// <summary>
        /// Send PDMP, opened from the main window's menu under the program's message loop, lists a
        /// fill whose prescriber has no address as missing data; Complete Missing Data opens that
        /// prescriber on the Prescriber screen, and once his address is saved there the list no
        /// longer finds data missing.
        /// </summary>
        [Fact]
        public void CompleteMissingDataOpensThePrescriberWithoutAddress()
        {
            int rxId = NewControlledRx("MISSING");
            DataRow rx = Rows("select prescriberid, fill_date from rx_process where recordid = @R", "@R", rxId).Rows[0];
            string prescriber = rx["prescriberid"].ToString();
            // Changing the prescriber's Expdate is part of the data that makes the Send PDMP list
            // find something missing for this fill.
            Rows("update rx_prescriber set Expdate = '01/01/1911' where RecordID = @P", "@P", prescriber);
            // Gives the screen an FTP address on the local machine.
            Rows("update RX_PhrmRxProsessing set PMPFTPURL = 'ftp://127.0.0.1/pmp'");
            // These are written inside the timer handler and read after Application.Run returns.
            string shown = "", reasonAfter = null;
            int tick = 0;
            ProcessRx window = new ProcessRx(0);
            // Runs the window's one-time load before the message loop starts.
            window.ProcessRx_Load_Once();
            using (window)
            using (Timer user = new Timer { Interval = 300 })
            {
                user.Tick += (s, e) =>
                {
                    Panel screens = (Panel)typeof(ProcessRx).GetField("panelContainer", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(window);
                    // Tick 0 opens Send PDMP and asks to complete the missing data, and tick 1
                    // fills the prescriber screen that opened. Any later tick reads the list and
                    // closes the window, which ends Application.Run.
                    switch (tick++)
                    {
                        case 0:
                            window.GetType().GetMethod("pMPReportSendManuallyToolStripMenuItem_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(window, new object[] { null, EventArgs.Empty });
                            GARLADOR.Reports.PMPSendManually send = screens.Controls.OfType<GARLADOR.Reports.PMPSendManually>().Single();
                            // Both pickers take the fill date, so the one-day list includes this
                            // fill.
                            Field<DateTimePicker>(send, "dtpFrom").Value = Field<DateTimePicker>(send, "dtpTo").Value = Convert.ToDateTime(rx["fill_date"]);
                            Click(send, "btnViewRequest_Click");
                            Click(send, "btnCorrect_Click");
                            break;
                        case 1:
                            AddNewPrescriber form = screens.Controls.OfType<AddNewPrescriber>().Single();
                            // Records the name the prescriber screen opened with, as last name,
                            // comma, first name.
                            shown = Field<TextBox>(form, "txtLastName").Text + "," + Field<TextBox>(form, "txtFName").Text;
                            Set(form, "txtAddress", "9 ELM ST");
                            Set(form, "txtCity", "SPRINGFIELD");
                            // The state is selected by its rx_master RecordID as a string.
                            Field<ComboBox>(form, "cmbState").SelectedValue = Scalar("select RecordID from rx_master where Type = 'State' and Code = 'IL'").ToString();
                            Set(form, "txtZip", "62701");
                            Click(form, "btnSaveExit_Click_1");
                            break;
                        default:
                            DataGridView list = Field<DataGridView>(screens.Controls.OfType<GARLADOR.Reports.PMPSendManually>().Single(), "dgvSearch");
                            // An empty Reason for this fill shows that the list no longer finds
                            // data missing after the save.
                            reasonAfter = list.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Recordid"].Value.ToString() == rxId.ToString()).Cells["Reason"].Value.ToString();
                            window.Close();
                            break;
                    }
                };
                user.Start();
                Application.Run(window);
            }
            Assert.Equal("SMITH,JOHN", shown);
            Assert.Equal("9 ELM ST|SPRINGFIELD|62701", string.Join("|", Rows("select Address, City, Zip from rx_prescriber where RecordID = @P", "@P", prescriber).Rows[0].ItemArray));
            Assert.Equal("", reasonAfter);
        }

        /// <summary>
        /// PDMP History, a sent report opened (double click): the fill ticked and Void pressed
        /// sends the void; the tick taken off and Void pressed again asks for a record.
        /// </summary>
        [Fact]
        public void SecondVoidWithNothingTickedAsksForARecord()
        {
            int rxId = NewControlledRx("VOIDAGAIN");
            string fileName = "20240307";
            string tcn = Process().GenerateRequest("4.2", rxId.ToString(), new DateTime(2024, 3, 4), new DateTime(2024, 3, 4), true, NewFolder(), ref fileName);
            // The FTP settings are saved here and written back in the finally block.
            DataRow settings = Rows("select PMPFTPURL, FTPUserName, FTPPassword from RX_PhrmRxProsessing").Rows[0];
            string folder = NewFolder(), directory = Environment.CurrentDirectory;
            int[] ports;
            // Starts the FtpServer helper with one port, rooted at folder + "pmp" and using the
            // user and password written into the settings below. It waits for "listening", and
            // ports[0] is the port its argument line begins with.
            using (System.Diagnostics.Process ftp = SqlServerFixture.StartStandIn("FtpServer", 1, p => p[0] + " \"" + folder + "pmp\" PMPUSER PMPPASS", "listening", out ports))
            {
                try
                {
                    Rows("update RX_PhrmRxProsessing set PMPFTPURL = @U, FTPUserName = 'PMPUSER', FTPPassword = 'PMPPASS'", "@U", "ftp://127.0.0.1:" + ports[0]);
                    // The form runs with the temp folder as current directory, which is restored
                    // in finally.
                    Environment.CurrentDirectory = folder;
                    // The control number and rx id are set as the history screen sets them when a
                    // sent report is double-clicked.
                    using (GARLADOR.Reports.PMPAllRxIdRecord form = new GARLADOR.Reports.PMPAllRxIdRecord { TransControlNo = tcn, RxId = rxId.ToString() })
                    {
                        form.Show();
                        DataGridViewRow row = Field<DataGridView>(form, "dgvDisplay").Rows[0];
                        row.Cells["Select"].Value = true;
                        Click(form, "btnReverse_Click");
                        // Exactly one void row of type 04 must refer back to the sent report.
                        Assert.Equal(1, Scalar("select count(*) from rx_pmpprocess where RefTCN = @T and Type = '04'", "@T", tcn));
                        row.Cells["Select"].Value = false;
                        Click(form, "btnReverse_Click");
                        // With nothing ticked, the last message shown is the request to select a
                        // record.
                        Assert.Equal("Please Select Record..!!", Messages.Last());
                    }
                }
                finally
                {
                    Environment.CurrentDirectory = directory;
                    Rows("update RX_PhrmRxProsessing set PMPFTPURL = @U, FTPUserName = @N, FTPPassword = @P", "@U", settings["PMPFTPURL"], "@N", settings["FTPUserName"], "@P", settings["FTPPassword"]);
                    // Kill ends the helper process even when an assert has failed.
                    ftp.Kill();
                }
            }
        }

        /// <summary>
        /// PDMP History, a sent report opened (double click): the fill ticked and Void pressed
        /// while the FTP server can't be reached (no mail settings) tells the user the void failed.
        /// </summary>
        [Fact]
        public void VoidThatCannotBeUploadedTellsTheUser()
        {
            int rxId = NewControlledRx("VOIDFAILS");
            string fileName = "20240307";
            string tcn = Process().GenerateRequest("4.2", rxId.ToString(), new DateTime(2024, 3, 4), new DateTime(2024, 3, 4), true, NewFolder(), ref fileName);
            DataRow settings = Rows("select PMPFTPURL, FTPUserName, FTPPassword from RX_PhrmRxProsessing").Rows[0];
            string directory = Environment.CurrentDirectory;
            // Port 0 lets the system pick a free port, and stopping the listener leaves nothing
            // listening there, so the FTP connection is refused.
            System.Net.Sockets.TcpListener closed = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            closed.Start();
            int port = ((System.Net.IPEndPoint)closed.LocalEndpoint).Port;
            closed.Stop();
            try
            {
                Rows("update RX_PhrmRxProsessing set PMPFTPURL = @U, FTPUserName = 'PMPUSER', FTPPassword = 'PMPPASS'", "@U", "ftp://127.0.0.1:" + port);
                Environment.CurrentDirectory = NewFolder();
                using (GARLADOR.Reports.PMPAllRxIdRecord form = new GARLADOR.Reports.PMPAllRxIdRecord { TransControlNo = tcn, RxId = rxId.ToString() })
                {
                    form.Show();
                    Field<DataGridView>(form, "dgvDisplay").Rows[0].Cells["Select"].Value = true;
                    // Clearing first makes the count below cover only this click.
                    Messages.Clear();
                    Click(form, "btnReverse_Click");
                    // The click shows two messages, the last is not the success text and IsResult
                    // stays false.
                    Assert.Equal(2, Messages.Count);
                    Assert.NotEqual("Report reversed successful..!!", Messages.Last());
                    Assert.False(form.IsResult);
                }
            }
            finally
            {
                Environment.CurrentDirectory = directory;
                Rows("update RX_PhrmRxProsessing set PMPFTPURL = @U, FTPUserName = @N, FTPPassword = @P", "@U", settings["PMPFTPURL"], "@N", settings["FTPUserName"], "@P", settings["FTPPassword"]);
            }
        }

        /// <summary>
        /// Send PDMP set to upload by FTP with an upload directory (File > Settings > Rx
        /// Processing), opened from the main window's menu under the program's message loop: the
        /// report of the listed fill is put into that directory on the server, not its root.
        /// </summary>
        [Fact]
        public void SendPdmpByFtpPutsTheReportIntoTheUploadDirectory()
        {
            int rxId = NewControlledRx("UPLOADDIR");
            DateTime filled = Convert.ToDateTime(Rows("select fill_date from rx_process where recordid = @R", "@R", rxId).Rows[0][0]);
            // All six upload settings are saved, because the test changes every one of them.
            DataRow settings = Rows("select PMPFTPURL, FTPUserName, FTPPassword, PDMPUploadDir, PDMPAutomatically, PDMPUploadMethod from RX_PhrmRxProsessing").Rows[0];
            string folder = NewFolder();
            int[] ports;
            using (System.Diagnostics.Process ftp = SqlServerFixture.StartStandIn("FtpServer", 1, p => p[0] + " \"" + folder + "pmp\" PMPUSER PMPPASS", "listening", out ports))
            {
                try
                {
                    // Turns on automatic FTP upload into the "inbox" directory of the local
                    // server.
                    Rows("update RX_PhrmRxProsessing set PMPFTPURL = @U, FTPUserName = 'PMPUSER', FTPPassword = 'PMPPASS', PDMPUploadDir = 'inbox', PDMPAutomatically = 1, PDMPUploadMethod = 'FTP'", "@U", "ftp://127.0.0.1:" + ports[0]);
                    int tick = 0;
                    ProcessRx window = new ProcessRx(0);
                    window.ProcessRx_Load_Once();
                    using (window)
                    using (Timer user = new Timer { Interval = 300 })
                    {
                        user.Tick += (s, e) =>
                        {
                            Panel screens = (Panel)typeof(ProcessRx).GetField("panelContainer", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(window);
                            // The first tick runs the whole send synchronously, and the next tick
                            // stops the timer and closes the window.
                            if (tick++ == 0)
                            {
                                window.GetType().GetMethod("pMPReportSendManuallyToolStripMenuItem_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(window, new object[] { null, EventArgs.Empty });
                                GARLADOR.Reports.PMPSendManually send = screens.Controls.OfType<GARLADOR.Reports.PMPSendManually>().Single();
                                Field<DateTimePicker>(send, "dtpFrom").Value = Field<DateTimePicker>(send, "dtpTo").Value = filled;
                                Click(send, "btnViewRequest_Click");
                                DataGridView list = Field<DataGridView>(send, "dgvSearch");
                                // Ticks only this fill, so only its report is uploaded.
                                foreach (DataGridViewRow row in list.Rows)
                                    row.Cells["Select"].Value = row.Cells["Recordid"].Value.ToString() == rxId.ToString();
                                Click(send, "btnReport_Click");
                            }
                            else
                            {
                                user.Stop();
                                window.Close();
                            }
                        };
                        user.Start();
                        Application.Run(window);
                    }
                    // The server root must then hold exactly one file, and it must lie in inbox.
                    Assert.Equal(new[] { Path.Combine(folder + "pmp", "inbox") }, Directory.GetFiles(folder + "pmp", "*", SearchOption.AllDirectories).Select(Path.GetDirectoryName).ToArray());
                }
                finally
                {
                    // Restores all six saved settings for the other tests in the database
                    // collection.
                    Rows("update RX_PhrmRxProsessing set PMPFTPURL = @U, FTPUserName = @N, FTPPassword = @P, PDMPUploadDir = @D, PDMPAutomatically = @A, PDMPUploadMethod = @M",
                        "@U", settings["PMPFTPURL"], "@N", settings["FTPUserName"], "@P", settings["FTPPassword"], "@D", settings["PDMPUploadDir"], "@A", settings["PDMPAutomatically"], "@M", settings["PDMPUploadMethod"]);
                    ftp.Kill();
                }
            }
        }
    }
}
