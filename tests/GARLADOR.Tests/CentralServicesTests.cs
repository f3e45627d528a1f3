/*
 * Integration tests drive the program's WinForms screens against two helper processes started once
 * per test class: a database server that holds the central database and per-store databases, and a
 * service process that answers the program's web service and net.tcp calls from those databases.
 * CentralServicesFixture starts the database process first and builds the central connection
 * string from the port it reports. It passes that string, and a retail one derived from it, to the
 * service process, then rewrites the test host's configuration file so the program's service
 * addresses point at the two service ports. Each test seeds central rows through Central and local
 * rows through DB.GetData, drives a screen with the MessageCapture helpers and reflection, and
 * checks both the screen and the rows the screen wrote. The tests share static GlobalVariables, so
 * a test that sets IsEzMARImplemented clears it again in a finally block.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using BelmeRix.CentralManagement;
using BelmeRix.Prescriber;
using GARLADOR;
using GARLADOR.BLL;
using GlobalData;
using Xunit;

namespace GARLADOR.Tests
{
    /// <summary>
    /// The maker's central server on this machine: a SQL Server stand-in holding the central
    /// database (and, created on first use, the databases of other stores), and the central
    /// services stand-in (web services and central management service) over it. The program's
    /// settings (web service addresses, central management endpoint) are pointed at them.
    /// </summary>
    public sealed class CentralServicesFixture : IDisposable
    {
        /// <summary>
        /// Dispose kills services before sqlServer, in the order of the array it builds.
        /// </summary>
        readonly Process sqlServer;
        readonly Process services;
        /// <summary>
        /// A temporary folder whose name ends in a fresh GUID in "N" form (32 hex digits, no
        /// dashes), so every fixture instance gets its own folder. It is handed to the database
        /// process as its data folder and deleted recursively in Dispose.
        /// </summary>
        readonly string dataDir;

        /// <summary>
        /// Set once in the constructor from the port the database process reports. Central derives
        /// the string for each other database from it by replacing only the Initial Catalog.
        /// </summary>
        public string CentralConnectionString { get; private set; }

        public CentralServicesFixture()
        {
            // The repository root is needed first, because the database process is given script
            // folders by absolute path beneath it.
            string repo = FindRepo();
            dataDir = Path.Combine(Path.GetTempPath(), "garlador-central-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dataDir);
            int[] sqlPort, ports;
            // The port count (1) matches the single index p[0] that the lambda reads, and sqlPort
            // receives those ports. The plain --scripts folder and two folders tied by name to
            // GARLADORCentral and SelnoRaRetail are passed quoted, so paths containing spaces
            // survive the command line.
            sqlServer = SqlServerFixture.StartStandIn("SqlServer", 1, p => "--port " + p[0] + " --data \"" + dataDir + "\" --scripts \"" + Path.Combine(repo, "src", "GARLADOR", "Database")
                + "\" --scripts:GARLADORCentral \"" + Path.Combine(repo, "stubs", "WebService", "CentralDatabase")
                + "\" --scripts:SelnoRaRetail \"" + Path.Combine(repo, "stubs", "WebService", "RetailDatabase") + "\"", "listening on 127.0.0.1:", out sqlPort);
            CentralConnectionString = "Data Source=127.0.0.1," + sqlPort[0] + ";Initial Catalog=GARLADORCentral;User ID=sa;Password=GARLADOR;Encrypt=False";
            // A plain text replace is enough because "GARLADORCentral" occurs only once in the
            // string, as the catalog name.
            string retail = CentralConnectionString.Replace("GARLADORCentral", "SelnoRaRetail");
            // This must start after the database process, because its command line carries
            // connection strings that contain the database port. Two ports are requested: p[0]
            // serves the web service URLs and p[1] serves the central management endpoint.
            services = SqlServerFixture.StartStandIn("WebService", 2, p => "--port " + p[0] + " --central-port " + p[1] + " --central \"" + CentralConnectionString + "\" --retail \"" + retail + "\"", "central management service listening", out ports);
            int webPort = ports[0], centralPort = ports[1];

            // The configuration is rewritten only now, once both service ports are known.
            PointSettingsAt(webPort, centralPort);
        }

        /// <summary>Runs SQL on a database of the central server (the central database when none is named).</summary>
        public DataTable Central(string sql, string database = "GARLADORCentral")
        {
            // The builder overrides only the catalog. Central(sql, "StoreNorth") therefore runs
            // against StoreNorth on the same server with the same login, and the result is
            // whatever DB.GetData returns for that batch.
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(CentralConnectionString) { InitialCatalog = database };
            return DB.GetData(sql, builder.ConnectionString);
        }

        /// <summary>Writes the services' addresses into the running configuration file and re-reads it.</summary>
        static void PointSettingsAt(int webPort, int centralPort)
        {
            // This is the configuration file of the running test AppDomain. The edits below are
            // saved to disk, so they last for the rest of the test run.
            string file = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
            XmlDocument doc = new XmlDocument();
            doc.Load(file);
            XmlElement root = doc.DocumentElement;
            // The XPath is relative to the root, so it finds only a direct appSettings child. When
            // there is none, one is created and appended.
            XmlElement settings = (XmlElement)root.SelectSingleNode("appSettings");
            if (settings == null)
            {
                settings = doc.CreateElement("appSettings");
                root.AppendChild(settings);
            }
            // Both web service URLs share the one web port and differ only in the .asmx path.
            SetAppSetting(settings, "GARLADORWebServiceUrl", "http://127.0.0.1:" + webPort + "/GARLADORWebService.asmx");
            SetAppSetting(settings, "SelnoRaWebServiceUrl", "http://127.0.0.1:" + webPort + "/SelnoRaWebService.asmx");
            SetAppSetting(settings, "CentralServiceHost", "127.0.0.1");

            // Any existing system.serviceModel section is removed before the new one is appended,
            // so the file ends up with exactly one such section rather than two.
            XmlNode serviceModel = root.SelectSingleNode("system.serviceModel");
            if (serviceModel != null)
            {
                root.RemoveChild(serviceModel);
            }
            XmlDocumentFragment fragment = doc.CreateDocumentFragment();
            fragment.InnerXml = "<system.serviceModel><bindings><customBinding><binding name=\"NetTcpBinding_IHLSService\"><binaryMessageEncoding /><tcpTransport maxReceivedMessageSize=\"2147483647\" /></binding></customBinding></bindings>"
                + "<client><endpoint address=\"net.tcp://127.0.0.1:" + centralPort + "/GARLADORService\" binding=\"customBinding\" bindingConfiguration=\"NetTcpBinding_IHLSService\" contract=\"CentralManagement.IHLSService\" name=\"NetTcpBinding_IHLSService\" /></client></system.serviceModel>";
            // Appending a fragment moves its children into the root, so the root gains the
            // system.serviceModel element itself.
            root.AppendChild(fragment);
            doc.Save(file);
            SqlServerFixture.ReadConfiguration();
        }

        /// <summary>
        /// Updates the value of an existing add entry with this key, or appends a new one first.
        /// When the key appears more than once, SelectSingleNode returns the first match, so only
        /// that entry is changed.
        /// </summary>
        static void SetAppSetting(XmlElement settings, string key, string value)
        {
            // The XPath is built by concatenating the key, which works here because every key
            // passed in is a fixed literal without quotes.
            XmlElement add = (XmlElement)settings.SelectSingleNode("add[@key='" + key + "']");
            if (add == null)
            {
                add = settings.OwnerDocument.CreateElement("add");
                add.SetAttribute("key", key);
                settings.AppendChild(add);
            }
            add.SetAttribute("value", value);
        }

        /// <summary>
        /// Walks up from the test binaries' folder until a folder containing GARLADOR.sln is found.
        /// </summary>
        static string FindRepo()
        {
            DirectoryInfo dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            // If no ancestor holds the solution, the loop ends with dir null and dir.FullName
            // throws NullReferenceException, which makes the fixture constructor fail.
            while (dir != null && !File.Exists(Path.Combine(dir.FullName, "GARLADOR.sln")))
            {
                dir = dir.Parent;
            }
            return dir.FullName;
        }

        public void Dispose()
        {
            // Each process gets its own try block, so a failure to kill one still lets the other
            // be killed and the folder be deleted.
            foreach (Process process in new[] { services, sqlServer })
            {
                try
                {
                    // Processes that have already exited are skipped. WaitForExit waits at most
                    // 10000 ms (10 seconds) before moving on.
                    if (process != null && !process.HasExited)
                    {
                        process.Kill();
                        process.WaitForExit(10000);
                    }
                }
                catch
                {
                }
            }
            // Deletes the whole data folder recursively. Any exception is ignored, so Dispose
            // always completes.
            try
            {
                Directory.Delete(dataDir, true);
            }
            catch
            {
            }
        }
    }

    /// <summary>The screens that reach the maker's central services, as a user runs them.</summary>
    [Collection("Database")]
    public class CentralServicesTests : MessageCapture, IClassFixture<CentralServicesFixture>
    {
        /// <summary>
        /// xUnit gives every test in this class the same fixture instance, so central rows persist
        /// from test to test. Each test therefore uses its own codes, such as PH-DLV or PH-RFL, and
        /// its own names.
        /// </summary>
        readonly CentralServicesFixture central;

        /// <summary>
        /// xUnit runs this constructor before every test. Rows[0] throws if the local database has
        /// no GARLADORWebService row in mModuleConfig.
        /// </summary>
        public CentralServicesTests(CentralServicesFixture central)
        {
            this.central = central;
            // The service user of a new database, as Login loads it.
            DataTable dt = DB.GetData("select * from mModuleConfig where ModuleName = 'GARLADORWebService'");
            // The username is taken from the servicestimeinterval column and the password from
            // otherInfo, exactly as the column names stand.
            GlobalVariables.GARLADORWebServiceUsername = dt.Rows[0]["servicestimeinterval"].ToString();
            GlobalVariables.GARLADORWebServicePassword = dt.Rows[0]["otherInfo"].ToString();
        }

        [Fact]
        public void AddPrescriberFromNpiFindsAndAddsAPrescriber()
        {
            // Only the first row's last name starts with "NPITEST". The grid count of 1 checked
            // below shows that the search keeps OTHERNAME out.
            central.Central("insert into NPI (NPI, LAST_NAME, FIRST_NAME, MIDDLE_NAME, MAILINGADDR_LINE1, MAILINGADDR_CITY, MAILINGADDR_ST, MAILINGADDR_POSTCODE, MAILINGADDR_PHONE, LICENSE_NO, TAXONOMY_DESC) "
                + "values ('1881234567', 'NPITESTER', 'ANNA', 'B', '1 MAIN ST', 'SPRINGFIELD', 'IL', '62701', '2175550100', 'LIC-77', 'Family Medicine')");
            central.Central("insert into NPI (NPI, LAST_NAME, FIRST_NAME) values ('1999999999', 'OTHERNAME', 'BOB')");

            using (AddPrescriberFromNpiDB form = new AddPrescriberFromNpiDB())
            {
                form.Show();
                // Set and Click come from MessageCapture. Click names the form's handler method
                // rather than the button.
                Set(form, "txtLName", "NPITEST");
                Click(form, "btnSearch_Click");
                DataGridView grid = Field<DataGridView>(form, "dgvPrescriber");
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal("1881234567", grid.Rows[0].Cells["NPI"].Value.ToString());

                // Ticking the Select cell marks the row that btnAddPrescriber_Click adds.
                grid.Rows[0].Cells["Select"].Value = true;
                Click(form, "btnAddPrescriber_Click");
                Assert.Contains("Prescriber Added Successfully.", Messages);
            }
            DataTable added = DB.GetData("select FName, LName, PrescriberName, City, Office_Phone, State_License from rx_prescriber where NPI = '1881234567'");
            Assert.Equal(1, added.Rows.Count);
            // The name is built as last name, comma, first name, space, middle initial: NPITESTER
            // + "," + ANNA + " " + B gives "NPITESTER,ANNA B".
            Assert.Equal("NPITESTER,ANNA B", added.Rows[0]["PrescriberName"].ToString());
            Assert.Equal("SPRINGFIELD", added.Rows[0]["City"].ToString());
            Assert.Equal("LIC-77", added.Rows[0]["State_License"].ToString());
        }

        /// <summary>
        /// A prescriber added from the NPI lookup with his speciality is shown with it when opened
        /// from File > Prescriber File.
        /// </summary>
        [Fact]
        public void PrescriberFromNpiShowsHisSpecialityOnThePrescriberScreen()
        {
            // The TAXONOMY_DESC "Pediatrics" is what the prescriber screen later shows as
            // speciality code "PD".
            central.Central("insert into NPI (NPI, LAST_NAME, FIRST_NAME, MAILINGADDR_CITY, TAXONOMY_DESC) values ('1772345678', 'KIDDOC', 'PAT', 'ALBANY', 'Pediatrics')");
            GlobalVariables.DTRxMaster = DB.GetData("Select * from  Rx_Master WHERE status = 1 order by [type]");
            using (AddPrescriberFromNpiDB form = new AddPrescriberFromNpiDB())
            {
                form.Show();
                Set(form, "txtLName", "KIDDOC");
                Click(form, "btnSearch_Click");
                Field<DataGridView>(form, "dgvPrescriber").Rows[0].Cells["Select"].Value = true;
                Click(form, "btnAddPrescriber_Click");
            }
            // The RecordID is looked up so the right row can be found in dgvList, whatever other
            // prescribers earlier tests have added.
            string id = DB.GetData("select RecordID from rx_prescriber where NPI = '1772345678'").Rows[0][0].ToString();
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "prescriberFileToolStripMenuItem_Click");
                // Single() also checks that the menu item put exactly one AddNewPrescriber into
                // the main window's panelContainer.
                AddNewPrescriber form = Field<Panel>(window, "panelContainer").Controls.OfType<AddNewPrescriber>().Single();
                Click(form, "btnDisplay_Click");
                Click(form, "btnDispayAll_Click");
                DataGridView list = Field<DataGridView>(form, "dgvList");
                // The private double-click handler is called through reflection with column index
                // 1 and the index of the row whose RecordId matches. This opens that prescriber as
                // a user's double-click would.
                typeof(AddNewPrescriber).GetMethod("dgvList_CellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form,
                    new object[] { list, new DataGridViewCellEventArgs(1, list.Rows.Cast<DataGridViewRow>().First(r => r.Cells["RecordId"].Value.ToString() == id).Index) });
                Assert.Equal("PD", Field<ComboBox>(form, "cmbAmaSpecialityCode").Text);
            }
        }

        /// <summary>
        /// A prescriber added from Sure Scripts > Sure Scripts Prescriber Directory opens on the
        /// Prescriber screen without an error, his active status open to change, as one entered
        /// there (whose Methadone/ExpDate is the screen's 01/01/1911 when left).
        /// </summary>
        [Fact]
        public void PrescriberFromTheDirectoryOpensOnThePrescriberScreen()
        {
            // This prescriber has no speciality or licence, only the fields the directory search
            // and list need.
            central.Central("insert into NPI (NPI, LAST_NAME, FIRST_NAME, MAILINGADDR_CITY) values ('1662345678', 'DIRDOC', 'ANNA', 'SPRINGFIELD')");
            GlobalVariables.DTRxMaster = DB.GetData("Select * from  Rx_Master WHERE status = 1 order by [type]");
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "addPrescriberToolStripMenuItem1_Click");
                // The directory screen is opened from the main window's menu, so it is hosted in
                // panelContainer, the same panel the prescriber screen later goes into.
                AddPrescriberFromNpiDB directory = Field<Panel>(window, "panelContainer").Controls.OfType<AddPrescriberFromNpiDB>().Single();
                Set(directory, "txtLName", "DIRDOC");
                Click(directory, "btnSearch_Click");
                Field<DataGridView>(directory, "dgvPrescriber").Rows[0].Cells["Select"].Value = true;
                Click(directory, "btnAddPrescriber_Click");
                string id = DB.GetData("select RecordID from rx_prescriber where NPI = '1662345678'").Rows[0][0].ToString();
                // Messages from the add are cleared, so the Assert.Empty below covers only opening
                // the prescriber.
                Messages.Clear();
                Click(window, "prescriberFileToolStripMenuItem_Click");
                // First() rather than Single(), so the test does not depend on how many
                // AddNewPrescriber controls the panel holds at this point.
                AddNewPrescriber form = Field<Panel>(window, "panelContainer").Controls.OfType<AddNewPrescriber>().First();
                Click(form, "btnDispayAll_Click");
                DataGridView list = Field<DataGridView>(form, "dgvList");
                typeof(AddNewPrescriber).GetMethod("dgvList_CellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form,
                    new object[] { list, new DataGridViewCellEventArgs(1, list.Rows.Cast<DataGridViewRow>().First(r => r.Cells["RecordId"].Value.ToString() == id).Index) });
                Assert.Empty(Messages);
                Assert.True(Field<ComboBox>(form, "cmbActivePrescriber").Enabled);
            }
        }

        [Fact]
        public void DrugLookUpFillsTheDrugsFieldsFromTheCentralDrugDatabase()
        {
            // The central row keeps the NDC in dashed form, '00093-4155-73', while the local drug
            // holds the same 11 digits without dashes. The match found below shows the lookup
            // bridges the two forms.
            central.Central("insert into MasterDrugDB (DrugNDCID, Lexi_Drug_ID, Lexi_Genproduct_ID, DrugName, DrugClass, DrugDosageForm, DrugPackageSize, DrugStrength, DrugManufacturer, DrugRoute, DrugShape, DrugAwp_Price, AWPUpdatedDate, GenericStatus, RxIndicator, LastModified) "
                + "values ('00093-4155-73', 'd00112', '7722', 'AMOXICILLIN 500 MG CAPSULE', 'R', 'CAPSULE', 100, '500 MG', 'TEVA', 'ORAL', 'OBLONG', 21.50, '2026-01-15', 'Generic', 'Yes', '2026-01-15')");
            // The new drug starts with zero prices and empty strength and dosage form, so every
            // value asserted afterwards must have come from the central row. The scope_identity()
            // call in the same batch returns the new RecordID.
            DataTable local = DB.GetData("insert into rx_drug (Drug_Name, NDC_ProductID, Acquisition_Cost, Drug_AWP, DrugStrength, DrugDosageForm, Status) values ('AMOXICILLIN', '00093415573', 0, 0, '', '', 1); select scope_identity()");
            string drugId = local.Rows[0][0].ToString();

            // As the drug screen's "update from online" does for a checked drug.
            GARLADORDrugDBService obj = new GARLADORDrugDBService();
            // The NDC is passed without dashes and already wrapped in single quotes. The single
            // row returned is the central drug.
            DataTable dtDrug = obj.GetDrugInfo("'00093415573'");
            Assert.Equal(1, dtDrug.Rows.Count);
            using (AutomaticDrugUpdate update = new AutomaticDrugUpdate())
            {
                // The local rows are selected with dashes stripped by REPLACE, so a local NDC
                // stored with or without dashes matches the same value.
                update.ReteriveDrugFromMasterDB(dtDrug, DB.GetData("select * from RX_Drug where REPLACE(NDC_ProductID,'-','') ='00093415573'"), false, false, true);
            }
            // UpdateLexiID must return true. Together with the call above it fills both the
            // descriptive fields and the two ID columns checked below.
            Assert.True(obj.UpdateLexiID(drugId, true));

            DataRow drug = DB.GetData("select * from rx_drug where RecordID = " + drugId).Rows[0];
            Assert.Equal("500 MG", drug["DrugStrength"].ToString());
            Assert.Equal("CAPSULE", drug["DrugDosageForm"].ToString());
            Assert.Equal("ORAL", drug["DrugRoute"].ToString());
            Assert.Equal("d00112", drug["Lexi_Drug_ID"].ToString());
            Assert.Equal("7722", drug["Lexi_Genproduct_ID"].ToString());
            Assert.Equal(21.50m, Convert.ToDecimal(drug["Drug_AWP"]));
        }

        [Fact]
        public void EzmarDeliveryUploadedCanBeReadBackFromTheCentralDatabase()
        {
            // The pharmacy code is static state that the delivery screen uses, and the central
            // home row below is linked to it.
            GlobalVariables.PharmacyCode = "PH-DLV";
            GlobalVariables.UserRID = "1";
            // The home exists twice: centrally, tied to PH-DLV, and locally, with the same
            // FacilityCode NH-DLV. The local patient is attached to the local home through
            // nursingid.
            central.Central("insert into RX_NursingHome (NHName, FacilityCode, PharmacyCode, Status) values ('SUNRISE CARE', 'NH-DLV', 'PH-DLV', '1')");
            DataTable nh = DB.GetData("insert into rx_nursinghome (Nursing_HomeName, FacilityCode, Status) values ('SUNRISE CARE', 'NH-DLV', 1); select scope_identity()");
            DataTable patient = DB.GetData("insert into rx_patient (PName, LName, FName, nursingid, status) values ('DELIVERY, DORA', 'DELIVERY', 'DORA', " + nh.Rows[0][0] + ", 1); select scope_identity()");
            long patientId = Convert.ToInt64(patient.Rows[0][0]);

            using (EzmarDelivery form = new EzmarDelivery())
            {
                form.Show();
                ComboBox ltc = Field<ComboBox>(form, "cmbLTC");
                Assert.Equal(2, ltc.Items.Count);
                ltc.SelectedValue = "NH-DLV";
                // Cycle type index 1 is what ends up stored as CycleType "0" in the central
                // delivery row checked below.
                Field<ComboBox>(form, "cmbCycleType").SelectedIndex = 1;
                DataGridView grid = Field<DataGridView>(form, "dgvRecord");
                Assert.Equal(1, grid.Rows.Count);
                grid.Rows[0].Cells["Check"].Value = true;
                // The pack count is entered as the text "3" and reaches the central table as the
                // integer 3.
                grid.Rows[0].Cells["NoOfPacks"].Value = "3";
                Click(form, "btnDelivery_Click");
                Assert.Contains("Delivered Successfully..!!", Messages);
            }

            // This read runs after the form is disposed, so it sees what the delivery wrote
            // centrally, not what the screen shows.
            DataTable delivered = central.Central("select PatientID, PharmacyID, CycleType, NoOfPacks, DeliveredBy from RX_Delivery where LTCID = 'NH-DLV'");
            Assert.Equal(1, delivered.Rows.Count);
            Assert.Equal(patientId, Convert.ToInt64(delivered.Rows[0]["PatientID"]));
            Assert.Equal("PH-DLV", delivered.Rows[0]["PharmacyID"].ToString());
            Assert.Equal("0", delivered.Rows[0]["CycleType"].ToString());
            Assert.Equal(3, Convert.ToInt32(delivered.Rows[0]["NoOfPacks"]));
            // Besides the delivery row, exactly one RX_Alert is written, sent from the pharmacy to
            // the home.
            Assert.Equal(1, Convert.ToInt32(central.Central("select count(*) from RX_Alert where ReceiverID = 'NH-DLV' and SenderID = 'PH-DLV'").Rows[0][0]));
        }

        /// <summary>
        /// With ezMAR set up, LTC shows ezMAR RefillRequest; the LTC Refill Req button lists the
        /// refill requests a nursing home put on ezMAR for this pharmacy, and Send Now answers one,
        /// its reply shown with it as sent.
        /// </summary>
        [Fact]
        public void LtcRefillReqListsAHomesRequestsAndSendNowAnswersOne()
        {
            GlobalVariables.PharmacyCode = "PH-RFL";
            // The local pharmacy table is reduced to one row whose EzMarFacilityID equals the
            // PharmacyCode set above, so both sides name the same pharmacy.
            DB.GetData("delete from rx_pharmacy; insert into rx_pharmacy (Name, EzMarFacilityID) values ('REFILL PHARMACY', 'PH-RFL')");
            central.Central("insert into RX_NursingHome (NHName, FacilityCode, PharmacyCode, Status) values ('MAPLE CARE', 'NH-RFL', 'PH-RFL', '1')");
            // Status '0' is the request that the card shows as "Pending". After Send Now it
            // becomes '1' centrally and the card shows "Sent".
            central.Central("insert into RX_DrugRefill (Drug_Name, LTCCode, PharmacyCode, RequestedOn, Status) values ('LISINOPRIL 10 MG', 'NH-RFL', 'PH-RFL', '05/02/2026', '0')");
            // Control.OnClick is protected, so it is fetched by reflection to raise Click on the
            // card links without a mouse.
            MethodInfo onClick = typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance);
            // This static flag stays set for the rest of the run unless cleared, which is why the
            // finally block resets it even when an assert fails.
            GlobalVariables.IsEzMARImplemented = true;
            try
            {
                using (ProcessRx window = new ProcessRx(0))
                {
                    window.ProcessRx_Load_Once();
                    window.Show();
                    Assert.True(Field<ToolStripMenuItem>(window, "ezMarRefillRequestToolStripMenuItem").Available);
                    Field<Button>(window, "btnLtcRefReq").PerformClick();
                    // Card controls are numbered by position, so the first card's controls end in
                    // "1". Find with true searches nested children, because the labels sit inside
                    // card panels.
                    Panel cards = Field<Panel>(Field<Panel>(window, "panelContainer").Controls.OfType<RefillRequest>().Single(), "pnlRequest");
                    Assert.Equal("LISINOPRIL 10 MG", cards.Controls.Find("lblDrugName1", true).Single().Text);
                    Assert.Equal("Pending", cards.Controls.Find("lblStatus1", true).Single().Text);

                    // The second delegate clicks Send Now, which opens PopRequest. The first
                    // delegate fills in the reply and presses Send inside that dialog.
                    AdminTests.WithDialog<PopRequest>(popup =>
                    {
                        popup.txtRefillRequest.Text = "Sent with the evening delivery";
                        Field<Button>(popup, "btnSend").PerformClick();
                    }, () => onClick.Invoke(cards.Controls.Find("lnkSendNow1", true).Single(), new object[] { EventArgs.Empty }));
                    // Exactly one message is expected, so any extra message box during the send
                    // fails the test.
                    Assert.Equal(new[] { "Request fulfilled successfully." }, Messages);
                    Assert.Equal("Sent", cards.Controls.Find("lblStatus1", true).Single().Text);
                    onClick.Invoke(cards.Controls.Find("LnkViewReply1", true).Single(), new object[] { EventArgs.Empty });
                    Assert.True(cards.Controls.Find("pnllog", true).Single().Visible);
                    // The reply is typed as "Sent with the evening delivery" and shown as "sent
                    // with the evening delivery", all in lower case.
                    Assert.Equal("sent with the evening delivery", cards.Controls.Find("lblMessage1", true).Single().Text);
                }
            }
            finally
            {
                GlobalVariables.IsEzMARImplemented = false;
            }
            Assert.Equal("1", central.Central("select Status from RX_DrugRefill where LTCCode = 'NH-RFL'").Rows[0][0].ToString());
        }

        /// <summary>
        /// LTC > ezMAR RefillRequest, a home picked and Get Status: each of its request cards
        /// shows its date, status and Send Now whole, and after Send Now's reload the answered
        /// one shows View Reply too.
        /// </summary>
        [Fact]
        public void RefillRequestCardsOfAPickedHomeShowWholeAndSendNowAnswersOne()
        {
            GlobalVariables.PharmacyCode = "PH-GET";
            DB.GetData("delete from rx_pharmacy; insert into rx_pharmacy (Name, EzMarFacilityID) values ('STATUS PHARMACY', 'PH-GET')");
            // Two homes for one pharmacy: NH-GA has two requests and NH-GB has one. Picking NH-GA
            // must show only its two.
            central.Central("insert into RX_NursingHome (NHName, FacilityCode, PharmacyCode, Status) values ('ASPEN CARE', 'NH-GA', 'PH-GET', '1'), ('BIRCH CARE', 'NH-GB', 'PH-GET', '1')");
            central.Central("insert into RX_DrugRefill (Drug_Name, LTCCode, PharmacyCode, RequestedOn, Status) values ('METFORMIN 500 MG', 'NH-GA', 'PH-GET', '05/03/2026', '0'), "
                + "('AMLODIPINE 5 MG', 'NH-GA', 'PH-GET', '05/04/2026', '0'), ('WARFARIN 2 MG', 'NH-GB', 'PH-GET', '05/04/2026', '0')");
            MethodInfo onClick = typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance);
            GlobalVariables.IsEzMARImplemented = true;
            try
            {
                using (ProcessRx window = new ProcessRx(0))
                {
                    window.ProcessRx_Load_Once();
                    window.Show();
                    Field<ToolStripMenuItem>(window, "ezMarRefillRequestToolStripMenuItem").PerformClick();
                    RefillRequest screen = Field<Panel>(window, "panelContainer").Controls.OfType<RefillRequest>().Single();
                    Panel cards = Field<Panel>(screen, "pnlRequest");
                    Field<ComboBox>(screen, "cmbLTC").SelectedValue = "NH-GA";
                    Field<Button>(screen, "btnStatus").PerformClick();
                    // Each visible label on each card's panel1 must lie inside the panel's client
                    // area. In a 400-pixel-wide panel, for example, a label at x = 300 that is 120
                    // pixels wide ends at 420 and fails with "<name> cut off".
                    Action cardsShowWhole = () =>
                    {
                        foreach (Control panel in cards.Controls.OfType<MngRefillRequest>().Select(card => card.Controls["panel1"]))
                        {
                            Assert.All(panel.Controls.OfType<Label>().Where(l => l.Visible), l => Assert.True(panel.ClientRectangle.Contains(l.Bounds), l.Name + " cut off"));
                        }
                    };
                    // The names are sorted before comparing, so the order of the cards does not
                    // matter.
                    Assert.Equal(new[] { "AMLODIPINE 5 MG", "METFORMIN 500 MG" }, new[] { "lblDrugName1", "lblDrugName2" }.Select(n => cards.Controls.Find(n, true).Single().Text).OrderBy(n => n).ToArray());
                    cardsShowWhole();

                    AdminTests.WithDialog<PopRequest>(popup =>
                    {
                        popup.txtRefillRequest.Text = "On the morning round";
                        Field<Button>(popup, "btnSend").PerformClick();
                    }, () => onClick.Invoke(cards.Controls.Find("lnkSendNow1", true).Single(), new object[] { EventArgs.Empty }));
                    Assert.Equal(new[] { "Request fulfilled successfully." }, Messages);
                    // After Send Now reloads the cards, the first card must show View Reply. The
                    // layout check is then repeated, because the reload can change what each card
                    // shows.
                    Assert.True(cards.Controls.Find("LnkViewReply1", true).Single().Visible);
                    cardsShowWhole();
                }
                // Only one of NH-GA's two requests was answered, so exactly one row has Status
                // '1'.
                Assert.Equal(1, Convert.ToInt32(central.Central("select count(*) from RX_DrugRefill where LTCCode = 'NH-GA' and Status = '1'").Rows[0][0]));
            }
            finally
            {
                GlobalVariables.IsEzMARImplemented = false;
                // "-Select all-" lists every home's requests: the other refill test's first list.
                central.Central("delete from RX_DrugRefill where PharmacyCode = 'PH-GET'");
            }
        }

        /// <summary>
        /// LTC > ezMAR Mail Box: after a reply to a home's mail is sent, Compose Mail opens empty.
        /// </summary>
        [Fact]
        public void ComposeMailAfterAReplyOpensEmpty()
        {
            GlobalVariables.PharmacyCode = "PH-MAIL";
            DB.GetData("delete from rx_pharmacy; insert into rx_pharmacy (Name, EzMarFacilityID) values ('MAIL PHARMACY', 'PH-MAIL')");
            central.Central("insert into RX_NursingHome (NHName, FacilityCode, PharmacyCode, Status) values ('OAK CARE', 'NH-MAIL', 'PH-MAIL', '1')");
            // A single inbox mail from the home to the pharmacy, with subject "Gloves" and
            // ParentID 0.
            central.Central("insert into RX_Mail (ReceiverID, SenderID, ParentID, Subject, MailContent, RStatus, SStatus) values ('PH-MAIL', 'NH-MAIL', 0, 'Gloves', 'Please send gloves', '1', '0')");
            GlobalVariables.IsEzMARImplemented = true;
            try
            {
                using (ProcessRx window = new ProcessRx(0))
                {
                    window.ProcessRx_Load_Once();
                    window.Show();
                    Field<ToolStripMenuItem>(window, "goToEzmarMailBoxToolStripMenuItem").PerformClick();
                    EzmarMailBox box = Field<Panel>(window, "panelContainer").Controls.OfType<EzmarMailBox>().Single();
                    Field<DataGridView>(box, "dgvInbox").Rows[0].Cells["Select"].Value = true;
                    Field<Button>(box, "btnRead2").PerformClick();
                    Field<Button>(box, "btnReply").PerformClick();
                    // Reply prefixes the subject with "Re:" and no space: "Gloves" becomes
                    // "Re:Gloves".
                    Assert.Equal("Re:Gloves", Field<TextBox>(box, "txtSub").Text);
                    Field<Button>(box, "btnSend").PerformClick();
                    Assert.Equal(new[] { "Mail sent successfully..!!" }, Messages);

                    // After the reply, Compose Mail must reset the recipient to index 0 and empty
                    // both text boxes, not keep the reply's values.
                    Field<Button>(box, "btnComposeMail").PerformClick();
                    Assert.Equal(0, Field<ComboBox>(box, "cmbTo").SelectedIndex);
                    Assert.Equal("", Field<TextBox>(box, "txtSub").Text);
                    Assert.Equal("", Field<TextBox>(box, "txtMsgCompose").Text);
                }
            }
            finally
            {
                GlobalVariables.IsEzMARImplemented = false;
            }
        }

        /// <summary>
        /// LTC > ezMAR Mail Box, Compose Mail: Tab in the subject goes on to the message.
        /// </summary>
        [Fact]
        public void ComposeMailTabGoesFromTheSubjectToTheMessage()
        {
            GlobalVariables.PharmacyCode = "PH-TAB";
            DB.GetData("delete from rx_pharmacy; insert into rx_pharmacy (Name, EzMarFacilityID) values ('TAB PHARMACY', 'PH-TAB')");
            // One home is linked to the pharmacy, giving Compose Mail a recipient to list. No mail
            // is seeded, because only the focus order is checked.
            central.Central("insert into RX_NursingHome (NHName, FacilityCode, PharmacyCode, Status) values ('ELM CARE', 'NH-TAB', 'PH-TAB', '1')");
            GlobalVariables.IsEzMARImplemented = true;
            try
            {
                using (ProcessRx window = new ProcessRx(0))
                {
                    window.ProcessRx_Load_Once();
                    window.Show();
                    Field<ToolStripMenuItem>(window, "goToEzmarMailBoxToolStripMenuItem").PerformClick();
                    EzmarMailBox box = Field<Panel>(window, "panelContainer").Controls.OfType<EzmarMailBox>().Single();
                    Field<Button>(box, "btnComposeMail").PerformClick();
                    TextBox subject = Field<TextBox>(box, "txtSub");
                    // Focus needs the shown window, so the subject box holds focus before the key
                    // is sent.
                    subject.Focus();
                    // A key message carrying Keys.Tab is sent to the subject box's handle.
                    // PreProcessMessage runs the key through the dialog-key handling that Tab
                    // navigation uses, with no real keyboard input.
                    System.Windows.Forms.Message tab = System.Windows.Forms.Message.Create(subject.Handle, 0x0100, (IntPtr)(int)Keys.Tab, IntPtr.Zero);
                    subject.PreProcessMessage(ref tab);
                    Assert.Same(Field<TextBox>(box, "txtMsgCompose"), box.ActiveControl);
                }
            }
            finally
            {
                GlobalVariables.IsEzMARImplemented = false;
            }
        }

        [Fact]
        public void PatientCentralSearchListsTheStoresAndAStoresPatients()
        {
            // Two stores in different groups. Only S-NORTH shares GROUP-PCS with the local
            // pharmacy set up below, so it is the only store listed after "All".
            central.Central("insert into Clients (ID, Name, NcpdpID, PharmacyName, GroupName, DatabaseName, Status) values ('S-NORTH', 'north-pc', '3300001', 'NORTH STORE', 'GROUP-PCS', 'StoreNorth', 1)");
            central.Central("insert into Clients (ID, Name, NcpdpID, PharmacyName, GroupName, DatabaseName, Status) values ('S-ELSE', 'else-pc', '3300002', 'OTHER GROUP STORE', 'GROUP-OTHER', 'StoreElse', 1)");
            // The patients go into StoreNorth, the database named in that store's Clients row.
            // ELSEWHERE is there to show that the last-name search filters.
            central.Central("insert into rx_patient (PName, LName, FName, City, Zip, status) values ('CENTRAL, CARL', 'CENTRAL', 'CARL', 'DENVER', '80202', 1)", "StoreNorth");
            central.Central("insert into rx_patient (PName, LName, FName, City, status) values ('ELSEWHERE, EVE', 'ELSEWHERE', 'EVE', 'DENVER', 1)", "StoreNorth");
            // This sets the local pharmacy's group, GROUP-PCS, which the store list is matched
            // against.
            DB.GetData("delete from rx_pharmacy; insert into rx_pharmacy (Name, StoreName, GroupName, NCPDP) values ('HOME PHARMACY', 'HOME', 'GROUP-PCS', '3300009')");

            using (PatientCentralSearch form = new PatientCentralSearch())
            {
                form.Show();
                ComboBox stores = Field<ComboBox>(form, "cmbStore");
                DataTable storeList = (DataTable)stores.DataSource;
                // Two rows: the "All" entry plus NORTH STORE. OTHER GROUP STORE is excluded
                // because its group differs.
                Assert.Equal(2, storeList.Rows.Count);
                Assert.Equal("All", storeList.Rows[0]["Pharmacy"].ToString());
                Assert.Equal("NORTH STORE", storeList.Rows[1]["Pharmacy"].ToString());

                stores.SelectedIndex = 1;
                Set(form, "txtLname", "CENTRAL");
                Click(form, "btnSearch_Click");
                DataTable patients = (DataTable)Field<DataGridView>(form, "dgvPatient").DataSource;
                Assert.Equal(1, patients.Rows.Count);
                Assert.Equal("CENTRAL, CARL", patients.Rows[0]["Patient"].ToString());
                // StoreNCPDPID comes from the store's Clients row (3300001), not from the local
                // pharmacy's NCPDP (3300009).
                Assert.Equal("3300001", patients.Rows[0]["StoreNCPDPID"].ToString());
            }
        }
    }
}
