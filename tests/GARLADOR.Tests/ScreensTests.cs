using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GARLADOR;
using GARLADOR.BLL;
using GlobalData;
using Xunit;

namespace GARLADOR.Tests
{
    /// <summary>Screens as the menu opens them: what they read from their resources is there.</summary>
    [Collection("Database")]
    public class ScreensTests : MessageCapture
    {
        [Fact]
        public void PrescriberScreenOpensWithTheIconOfItsResources()
        {
            GlobalVariables.DTRxMaster = DB.GetData("Select * from  Rx_Master WHERE status = 1 order by [type]");
            using (AddNewPrescriber form = new AddNewPrescriber())
            {
                form.Show();
                Application.DoEvents();

                // the blank placeholder of its .resx, not the default window icon
                Assert.Equal(System.Drawing.Color.FromArgb(240, 240, 240).ToArgb(), form.Icon.ToBitmap().GetPixel(8, 8).ToArgb());
                Assert.Empty(Messages);
            }
        }

        /// <summary>
        /// File > Drug > Drug File (F4) opens the Drug screen with the cursor in the drug name and
        /// no "Invalid Drug name..!!"; a press on Display with the name still empty says it once,
        /// and the button, whose mouse button went up under that message, keeps no hold on the mouse.
        /// </summary>
        [Fact]
        public void DrugScreenOpensInTheDrugNameAndAPressLeftEmptySaysSoOnce()
        {
            ProcessRx window = new ProcessRx(0);
            window.ProcessRx_Load_Once();
            window.Show();
            using (window)
            {
                Click(window, "drugFileToolStripMenuItem1_Click");
                Application.DoEvents();
                Panel container = (Panel)typeof(ProcessRx).GetField("panelContainer", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(window);
                Drug drug = container.Controls.OfType<Drug>().Single();
                Assert.Empty(Messages);
                Assert.Equal("txtDIDrugDesc", drug.ActiveControl.Name);

                Button display = (Button)typeof(Drug).GetField("btnDisplay", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(drug);
                object[] press = { Message.Create(display.Handle, 0x0201, (IntPtr)1, (IntPtr)(5 + (5 << 16))) };
                typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(display, press);
                Assert.Equal(new[] { "Invalid Drug name..!!" }, Messages);
                Assert.False(display.Capture);
            }
        }

        /// <summary>
        /// What a click hands to the desktop's opener (xdg-open, here a script first on PATH that
        /// writes down what it got), or null when nothing reaches it.
        /// </summary>
        static string OpenedByTheDesktop(Action click)
        {
            string bin = Path.Combine(Path.GetTempPath(), "garlador-open-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(bin);
            File.WriteAllText(Path.Combine(bin, "xdg-open"), "#!/bin/sh\necho \"$1\" > \"$0.tmp\" && mv \"$0.tmp\" \"$0.txt\"\n");
            Process.Start(new ProcessStartInfo("chmod", "+x " + Path.Combine(bin, "xdg-open")) { UseShellExecute = false }).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
            try
            {
                click();
                for (int i = 0; i < 100 && !File.Exists(Path.Combine(bin, "xdg-open.txt")); i++)
                    Thread.Sleep(100);
                return File.Exists(Path.Combine(bin, "xdg-open.txt")) ? File.ReadAllText(Path.Combine(bin, "xdg-open.txt")) : null;
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
                Directory.Delete(bin, true);
            }
        }

        /// <summary>
        /// View Updates (F6 on the sign-in window's Cancel, as admin with the tools password) on a
        /// database with no version notes: "No updates published." shows clear of the installed
        /// version, whose text carries the build's commit.
        /// </summary>
        [Fact]
        public void ViewUpdatesShowsThatNoUpdatesArePublishedClearOfTheVersion()
        {
            using (Login login = new Login(DateTime.Now))
            {
                login.Show();
                Application.DoEvents();
                Field<Controls.SearchCombo>(login, "txtUsername").TextBox1.Text = "admin";
                Set(login, "txtPassword", "admin_tools_password");
                Button cancel = Field<Button>(login, "btnCancel");
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(cancel, new object[] { new KeyEventArgs(Keys.F6) });
                using (AutoUpdator updates = Application.OpenForms.OfType<AutoUpdator>().Single())
                {
                    Application.DoEvents();
                    Label count = Field<Label>(updates, "lblCount");
                    Assert.Equal("No updates published.", count.Text);
                    Assert.False(count.Bounds.IntersectsWith(Field<Label>(updates, "lblVersion").Bounds));
                }
            }
        }

        /// <summary>Home > NPI LookUp hands the NPI registry's address to the desktop's opener and the main window stays.</summary>
        [Fact]
        public void NpiLookUpOpensTheRegistryWithTheDesktopOpener()
        {
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Field<ToolStripMenuItem>(window, "homeToolStripMenuItem").PerformClick();
                BelmeRix.Administration.HomePage home = Field<Panel>(window, "panelContainer").Controls.OfType<BelmeRix.Administration.HomePage>().Single();
                Assert.Equal("https://npiregistry.cms.hhs.gov/\n", OpenedByTheDesktop(() => Field<Button>(home, "btnDrugDURCodes").PerformClick()));
                Assert.True(window.Visible);
            }
        }

        /// <summary>
        /// File > Drug > Drug Compound Master on a new database: the Ingredients tab's Modifier Codes
        /// link hands the CMS list of modifier codes to the desktop's opener.
        /// </summary>
        [Fact]
        public void CompoundModifierCodesOpenTheCmsListOnANewDatabase()
        {
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Field<ToolStripMenuItem>(window, "drugCompoundMasterToolStripMenuItem").PerformClick();
                DrugCompoundMaster form = Field<Panel>(window, "panelContainer").Controls.OfType<DrugCompoundMaster>().Single();
                Field<TabControl>(form, "grpDrugTab").SelectedIndex = 1;
                LinkLabel link = Field<LinkLabel>(form, "linkLabel2");
                Assert.Equal("http://www.cms.hhs.gov/hcpcsreleasecodesets/anhcpcs/list.asp\n", OpenedByTheDesktop(() =>
                    typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) })));
            }
        }

        /// <summary>
        /// Home: the vendor's invoice lines updated into stock count under Invoice Updated for the
        /// day they were invoiced, today or yesterday (the wholesaler's yyyyMMdd); a line not
        /// updated is not counted (both showed 0 whatever there was).
        /// </summary>
        [Fact]
        public void HomeCountsTheInvoiceLinesUpdatedTodayAndYesterday()
        {
            GlobalVariables.CurrentDate = DateTime.Now.Date;
            Func<string> counts = () =>
            {
                using (ProcessRx window = new ProcessRx(0))
                {
                    window.ProcessRx_Load_Once();
                    window.Show();
                    Field<ToolStripMenuItem>(window, "homeToolStripMenuItem").PerformClick();
                    BelmeRix.Administration.HomePage home = Field<Panel>(window, "panelContainer").Controls.OfType<BelmeRix.Administration.HomePage>().Single();
                    return Field<Label>(home, "lblInvoiceRecords").Text + " " + Field<Label>(home, "lblInvRecordYest").Text;
                }
            };
            int[] before = counts().Split(' ').Select(int.Parse).ToArray();
            string today = DateTime.Today.ToString("yyyyMMdd"), yesterday = DateTime.Today.AddDays(-1).ToString("yyyyMMdd");
            DB.GetData("insert into sup_vendorinvoicedetail (InvoiceNumber, DrugName, IsUpdated, invoiceddate) values ('HOME-1', 'HOMEOLOL 5MG', 1, '" + today + "')");
            DB.GetData("insert into sup_vendorinvoicedetail (InvoiceNumber, DrugName, IsUpdated, invoiceddate) values ('HOME-1', 'HOMEOLOL 10MG', 1, '" + today + "')");
            DB.GetData("insert into sup_vendorinvoicedetail (InvoiceNumber, DrugName, IsUpdated, invoiceddate) values ('HOME-2', 'HOMEOLOL 5MG', 0, '" + today + "')");
            DB.GetData("insert into sup_vendorinvoicedetail (InvoiceNumber, DrugName, IsUpdated, invoiceddate) values ('HOME-3', 'HOMEOLOL 5MG', 1, '" + yesterday + "')");
            Assert.Equal((before[0] + 2) + " " + (before[1] + 1), counts());
        }

        /// <summary>
        /// File > Drug > Drug File: a drug added with its acquisition cost and AWP, then opened and
        /// given new ones, shows in its Drug Price History the change from the prices it was added
        /// with (the old cost and AWP of the change were blank: Add kept no price).
        /// </summary>
        [Fact]
        public void DrugPriceHistoryShowsTheChangeFromThePriceTheDrugWasAddedWith()
        {
            GlobalVariables.DTRxMaster = DB.GetData("Select * from  Rx_Master WHERE status = 1 order by [type]");
            ClsGeneral.LoadDrug();
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Panel container = Field<Panel>(window, "panelContainer");
                Field<ToolStripMenuItem>(window, "drugFileToolStripMenuItem1").PerformClick();
                GARLADOR.Drug drug = container.Controls.OfType<GARLADOR.Drug>().Single();
                foreach (string[] price in new[] { new[] { "9.75", "12.50" }, new[] { "10.10", "13.00" } })
                {
                    if (price[0] == "9.75")
                    {
                        Field<Button>(drug, "btnAdd").PerformClick();
                        Set(drug, "txtDIDrugDesc", "PRICEOLOL 25MG TAB");
                        Set(drug, "txtDIProductID", "55555-7272-01");
                        Field<ComboBox>(drug, "cmbDIUnitOfMes").SelectedIndex = 1;
                        Field<GARLADOR.Controls.NumGARLADORCtrl>(drug, "txtPackageSize").textBox1.Text = "100";
                        Field<ComboBox>(drug, "cmbDIDrugType").SelectedIndex = 1;
                        Field<ComboBox>(drug, "cmbDIControlClass").SelectedIndex = 1;
                        Field<ComboBox>(drug, "cmbRifillExp").SelectedIndex = 1;
                    }
                    else
                    {
                        Field<Button>(drug, "btnDisplay").PerformClick();
                        Field<GARLADOR.Controls.SearchCombo>(drug, "txtSearch").TextBox1.Text = "PRICEOLOL";
                        Field<Button>(drug, "btnSearch").PerformClick();
                        drug.GetType().GetMethod("dgvList_CellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(drug, new object[] { Field<DataGridView>(drug, "dgvList"), new DataGridViewCellEventArgs(1, 0) });
                    }
                    Field<GARLADOR.Controls.NumGARLADORCtrl>(drug, "txtAcquisitionCost").textBox1.Text = price[0];
                    Field<GARLADOR.Controls.NumGARLADORCtrl>(drug, "txtDIDrugAWP").textBox1.Text = price[1];
                    Field<Button>(drug, "btnDISave").PerformClick();
                }
                drug.GetType().GetMethod("dgvList_CellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(drug, new object[] { Field<DataGridView>(drug, "dgvList"), new DataGridViewCellEventArgs(1, 0) });
                Field<Button>(drug, "btnDrugPriceHistory").PerformClick();
                DataGridViewRow change = Field<DataGridView>(container.Controls.OfType<BelmeRix.Drug.DrugPriceChangeHistory>().Single(), "dgvHistory").Rows[0];
                Assert.Equal("9.75 10.10 12.50 13.00", change.Cells["OldCost"].Value + " " + change.Cells["NewCost"].Value + " " + change.Cells["OldAWP"].Value + " " + change.Cells["NewAWP"].Value);
            }
        }

        /// <summary>
        /// Reports > Miscellaneous Reports > Missing Drug Imprint Report: a drug without imprints,
        /// picked and opened with Edit, opens on the Drug screen; File > Drug > Drug File opened
        /// afterwards is blank for a new drug (it opened that drug again, each time).
        /// </summary>
        [Fact]
        public void DrugFileOpensBlankAfterAMissingImprintDrugWasEdited()
        {
            GlobalVariables.DTRxMaster = DB.GetData("Select * from  Rx_Master WHERE status = 1 order by [type]");
            ClsGeneral.LoadDrug();
            DB.GetData("insert into rx_drug (Drug_Name, NDC_ProductID, Pkg_Size, Drug_Type, Control_Class, Acquisition_Cost, Status, Active_Drug) values ('IMPRINTOLOL 5MG', '55555737301', 100, 1, 1, 3, 1, 1)");
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Panel container = Field<Panel>(window, "panelContainer");
                Field<ToolStripMenuItem>(window, "missingDrugImprintReportToolStripMenuItem").PerformClick();
                MissingDrugImprints report = container.Controls.OfType<MissingDrugImprints>().Single();
                Field<Button>(report, "btnGenerateReport").PerformClick();
                DataGridView list = Field<DataGridView>(report, "dgvNonPaid");
                ClickCell(list, "DrugName", list.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["DrugName"].Value.ToString() == "IMPRINTOLOL 5MG").Index);
                Field<Button>(report, "btnEdit").PerformClick();
                Assert.Equal("IMPRINTOLOL 5MG", Field<TextBox>(container.Controls.OfType<GARLADOR.Drug>().Single(), "txtDIDrugDesc").Text);

                Field<ToolStripMenuItem>(window, "drugFileToolStripMenuItem1").PerformClick();
                Assert.Equal("", Field<TextBox>(container.Controls.OfType<GARLADOR.Drug>().First(), "txtDIDrugDesc").Text);
            }
        }

        /// <summary>
        /// Reports > Listing > Drug Listing with the class Narcotic ticked lists the drug saved with
        /// control class C2 (it listed only C1 drugs), and with Compound ticked the compound drug
        /// (it listed the C2 drug), not the regular one.
        /// </summary>
        [Fact]
        public void DrugListingListsTheNarcoticAndCompoundDrugsOfTheirClass()
        {
            DB.GetData("insert into rx_drug (Drug_Name, NDC_ProductID, Control_Class, Compound_Drug, Status, Active_Drug) values ('LISTOLOL REGULAR', '55555757501', 1, '0', 1, 1)");
            DB.GetData("insert into rx_drug (Drug_Name, NDC_ProductID, Control_Class, Compound_Drug, Status, Active_Drug) values ('LISTOLOL C2', '55555757502', 3, '0', 1, 1)");
            DB.GetData("insert into rx_drug (Drug_Name, NDC_ProductID, Control_Class, Compound_Drug, Status, Active_Drug) values ('LISTOLOL CREAM', '55555757503', 1, '1', 1, 1)");
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Field<ToolStripMenuItem>(window, "drugListinToolStripMenuItem").PerformClick();
                DrugListReport listing = Field<Panel>(window, "panelContainer").Controls.OfType<DrugListReport>().Single();
                Set(listing, "txtDrugName", "LISTOLOL");
                CheckedListBox classes = Field<CheckedListBox>(listing, "chkClass");
                foreach (int ticked in new[] { 1, 2 })
                {
                    classes.SetItemChecked(3 - ticked, false);
                    classes.SetItemChecked(ticked, true);
                    Field<Button>(listing, "btnGetData").PerformClick();
                    Assert.Equal(ticked == 1 ? "LISTOLOL C2" : "LISTOLOL CREAM", Field<DataGridView>(listing, "dgvReport").Rows.Cast<DataGridViewRow>().Single().Cells["Drug Name"].Value);
                }
            }
        }

        /// <summary>
        /// Reports > Miscellaneous Reports > Drug History Report: a drug's acquisition cost changed
        /// on the Drug screen, its two versions ticked and compared (Compare) mark the cost as changed
        /// and not the manufacturer, brand/generic, control class and status left as they were
        /// (the older version had none of them kept, so they showed blank and marked).
        /// </summary>
        [Fact]
        public void DrugHistoryComparesOnlyWhatTheDrugScreenChanged()
        {
            GlobalVariables.DTRxMaster = DB.GetData("Select * from  Rx_Master WHERE status = 1 order by [type]");
            ClsGeneral.LoadDrug();
            string id = DB.GetData("insert into rx_drug (Drug_Name, NDC_ProductID, Pkg_Size, Manufacturer, Generic_Drug, Control_Class, Acquisition_Cost, Status, Active_Drug) values ('VERSIOLOL 5MG TAB', '55555767601', 100, 'ACME', '1', 1, 3, 1, 1); select convert(int, scope_identity())").Rows[0][0].ToString();
            string[] marked = null;
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Panel container = Field<Panel>(window, "panelContainer");
                Field<ToolStripMenuItem>(window, "drugFileToolStripMenuItem1").PerformClick();
                GARLADOR.Drug drug = container.Controls.OfType<GARLADOR.Drug>().Single();
                Field<Button>(drug, "btnDisplay").PerformClick();
                Field<GARLADOR.Controls.SearchCombo>(drug, "txtSearch").TextBox1.Text = "VERSIOLOL";
                Field<Button>(drug, "btnSearch").PerformClick();
                drug.GetType().GetMethod("dgvList_CellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(drug, new object[] { Field<DataGridView>(drug, "dgvList"), new DataGridViewCellEventArgs(1, 0) });
                Field<ComboBox>(drug, "cmbDIUnitOfMes").SelectedIndex = 1;
                Field<ComboBox>(drug, "cmbDIDrugType").SelectedIndex = 1;
                Field<ComboBox>(drug, "cmbRifillExp").SelectedIndex = 1;
                Field<GARLADOR.Controls.NumGARLADORCtrl>(drug, "txtAcquisitionCost").textBox1.Text = "4.00";
                Field<Button>(drug, "btnDISave").PerformClick();

                Field<ToolStripMenuItem>(window, "drugHistoryReportToolStripMenuItem").PerformClick();
                DrugHistoryView history = container.Controls.OfType<DrugHistoryView>().Single();
                Field<GARLADOR.Controls.SearchCombo>(history, "txtDrug").TextBox1.Text = "VERSIOLOL 5MG TAB";
                Field<GARLADOR.Controls.SearchCombo>(history, "txtDrug").Tag = id;
                Field<Button>(history, "btnGenReport").PerformClick();
                DataGridView versions = Field<DataGridView>(history, "dgvSearch");
                ClickCell(versions, "Drug_Name", 0);
                ClickCell(versions, "Drug_Name", 1);
                AdminTests.WithDialog<DrugChangedHisPopUp>(popup =>
                {
                    marked = Field<DataGridView>(popup, "dgvHistory").Rows.Cast<DataGridViewRow>().Where(r => r.Cells["Value1"].Style.BackColor == System.Drawing.Color.Gold).Select(r => r.Cells[0].Value.ToString()).ToArray();
                    popup.Close();
                }, () => Field<Button>(history, "btnCompare").PerformClick());
            }
            Assert.Equal(new[] { "Acq. Cost" }, marked.Except(new[] { "Modified By", "Modified Date" }));
        }

        /// <summary>
        /// Inv Mgmt > Order Inventory: a drug queued for a vendor (Total Items 1 and its amount
        /// shown), then ticked and deleted: the list is empty and says No Record Found, and the
        /// totals no longer show the deleted order (they kept Total Items 1 and its amount).
        /// </summary>
        [Fact]
        public void OrderInventoryShowsNoTotalsAfterTheLastItemIsDeleted()
        {
            Vendor vendor = new Vendor { VendorName = "ORDERTOTAL WHOLESALE", VendorAccNo = "OT-1", CustomerAccNo = "OT-CUST", Status = "1" };
            vendor.AddVendor(vendor);
            string drug = DB.GetData("insert into rx_drug (Drug_Name, NDC_ProductID, Pkg_Size, Control_Class, Qty_In_Hand, Acquisition_Cost, Status) values ('ORDERTOTAL 10MG', '55555787801', 100, 1, '0', 50, 1); select convert(int, scope_identity())").Rows[0][0].ToString();
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "orderInventoryToolStripMenuItem_Click");
                OrderProcessing form = Field<Panel>(window, "panelContainer").Controls.OfType<OrderProcessing>().Single();
                Field<CheckBox>(form, "chkismanual").Checked = true;
                Field<ComboBox>(form, "cmbVendor").SelectedValue = vendor.RecordId.ToString();
                GARLADOR.Controls.SearchCombo box = Field<GARLADOR.Controls.SearchCombo>(form, "txtDrug");
                box.TextBox1.Text = "ORDERTOTAL 10MG";
                box.Tag = drug;
                Field<GARLADOR.Controls.NumGARLADORCtrl>(form, "txtCredited").textBox1.Text = "2";
                Click(form, "btnGenReport_Click");
                Assert.Equal("Total $ Amount:  1.00", Field<Label>(form, "lblTotalamount").Text);

                Messages.Clear();
                Click(form, "btnSelectall_Click");
                Click(form, "btnDelete_Click");
                Assert.Equal(new[] { "No Record Found" }, Messages);
                Assert.Equal("-", Field<Label>(form, "lblTotal").Text);
                Assert.Equal("-", Field<Label>(form, "lblTotalamount").Text);
            }
        }

        /// <summary>
        /// Rx Profile > Display Profile: a patient with a remark searched, then a patient without
        /// remarks searched on the same screen: the remark box is empty for the second patient (it
        /// kept the first patient's remark).
        /// </summary>
        [Fact]
        public void ProfileShowsNoRemarkOfThePatientShownBefore()
        {
            string first = DB.GetData("insert into rx_patient (PName, FName, LName, DOB, Gender, Status) values ('REMARKSON, RAY', 'RAY', 'REMARKSON', '03/04/1950', 0, 1); select convert(int, scope_identity())").Rows[0][0].ToString();
            string second = DB.GetData("insert into rx_patient (PName, FName, LName, DOB, Gender, Status) values ('REMARKLESS, ROY', 'ROY', 'REMARKLESS', '05/06/1960', 0, 1); select convert(int, scope_identity())").Rows[0][0].ToString();
            DB.GetData("insert into Rx_PatientRemarks (PatientID, Remarks) values (" + first + ", 'CALLS BEFORE PICKUP')");
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "tlstripMenuDisplayProfile_Click");
                profile form = Field<Panel>(window, "panelContainer").Controls.OfType<profile>().Single();
                GARLADOR.Controls.SearchCombo box = Field<GARLADOR.Controls.SearchCombo>(form, "txtPName");
                box.TextBox1.Text = "REMARKSON, RAY";
                box.Tag = first;
                Click(form, "btnSearch_Click");
                Assert.Contains("CALLS BEFORE PICKUP", Field<TextBox>(form, "txtRemark").Text);

                box.TextBox1.Text = "REMARKLESS, ROY";
                box.Tag = second;
                Click(form, "btnSearch_Click");
                Assert.Equal("", Field<TextBox>(form, "txtRemark").Text);
            }
        }

        /// <summary>
        /// Acct Mgmt > Charge Account Reports > Charge Acc Overdue Balance: Generate for all
        /// patients (the totals of the list shown under it), then Search by patient ticked, a
        /// patient picked and Generate: the grid shows that patient and the totals read --- (they
        /// kept the whole list's totals).
        /// </summary>
        [Fact]
        public void OverdueBalanceOfOnePatientShowsNoTotalsOfTheListBefore()
        {
            string patient = DB.GetData("insert into rx_patient (PName, FName, LName, DOB, Gender, Status, chargeaccount) values ('OVERDUESON, OLA', 'OLA', 'OVERDUESON', '03/04/1950', 0, 1, 1); select convert(int, scope_identity())").Rows[0][0].ToString();
            DB.GetData("insert into RX_ChargeAccTransaction (patientid, AmtDebited, amtcredited, TransactionDate) values (" + patient + ", '25.00', 0, '" + DateTime.Today.AddMonths(-6).ToString("MM/dd/yyyy") + "')");
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "patientOverdueBalanceToolStripMenuItem_Click");
                PatientOverdueBalance form = Field<Panel>(window, "panelContainer").Controls.OfType<PatientOverdueBalance>().Single();
                Click(form, "btnGenReport_Click");
                Assert.StartsWith("Total OverDue : ", Field<Label>(form, "lblTotalOverdue").Text);

                Field<CheckBox>(form, "chkOption").Checked = true;
                GARLADOR.Controls.SearchCombo box = Field<GARLADOR.Controls.SearchCombo>(form, "txtPatientName");
                box.TextBox1.Text = "OVERDUESON, OLA";
                box.Tag = patient;
                Click(form, "btnGenReport_Click");
                Assert.Equal("OVERDUESON, OLA", Field<DataGridView>(form, "dgvChargeAccReport").Rows.Cast<DataGridViewRow>().Single().Cells["pname"].Value);
                Assert.Equal("---", Field<Label>(form, "lblTotalOverdue").Text);
                Assert.Equal("---", Field<Label>(form, "lblTotalDue").Text);
                Assert.Equal("---", Field<Label>(form, "lblAmountPaidThisMonth").Text);
            }
        }

        /// <summary>
        /// Acct Mgmt > Charge Account Reports > Charge Acc Overdue Balance under a day-first
        /// culture (en-GB), Search by patient ticked, a patient picked and Generate: the grid shows
        /// that patient (the end of the month went to the server as day-first text, which it could
        /// not convert, so an error was shown instead).
        /// </summary>
        [Fact]
        public void OverdueBalanceOfOnePatientUnderADayFirstCulture()
        {
            string patient = DB.GetData("insert into rx_patient (PName, FName, LName, DOB, Gender, Status, chargeaccount) values ('DAYFIRST, DORA', 'DORA', 'DAYFIRST', '03/04/1950', 0, 1, 1); select convert(int, scope_identity())").Rows[0][0].ToString();
            DB.GetData("insert into RX_ChargeAccTransaction (patientid, AmtDebited, amtcredited, TransactionDate) values (" + patient + ", '25.00', 0, '" + DateTime.Today.AddMonths(-6).ToString("MM/dd/yyyy") + "')");
            System.Globalization.CultureInfo culture = System.Globalization.CultureInfo.CurrentCulture;
            System.Globalization.CultureInfo.CurrentCulture = new System.Globalization.CultureInfo("en-GB");
            try
            {
                using (ProcessRx window = new ProcessRx(0))
                {
                    window.ProcessRx_Load_Once();
                    window.Show();
                    Click(window, "patientOverdueBalanceToolStripMenuItem_Click");
                    PatientOverdueBalance form = Field<Panel>(window, "panelContainer").Controls.OfType<PatientOverdueBalance>().Single();
                    Field<CheckBox>(form, "chkOption").Checked = true;
                    GARLADOR.Controls.SearchCombo box = Field<GARLADOR.Controls.SearchCombo>(form, "txtPatientName");
                    box.TextBox1.Text = "DAYFIRST, DORA";
                    box.Tag = patient;
                    Click(form, "btnGenReport_Click");
                    Assert.Empty(Messages);
                    Assert.Equal("DAYFIRST, DORA", Field<DataGridView>(form, "dgvChargeAccReport").Rows.Cast<DataGridViewRow>().Single().Cells["pname"].Value);
                }
            }
            finally
            {
                System.Globalization.CultureInfo.CurrentCulture = culture;
            }
        }

        /// <summary>
        /// Reports > Custom Log, Generate, then Print with a printer picked in the print dialog:
        /// the log goes to that printer (it went to the printer of a document the dialog never
        /// had, here none, so nothing was printed).
        /// </summary>
        [Fact]
        public void CustomLogPrintsOnThePrinterPickedInTheDialog()
        {
            string patient = DB.GetData("insert into rx_patient (PName, chargeaccount, status, PatientType) values ('CUSTOMLOG, CARL', 1, 1, 233); select convert(int, scope_identity())").Rows[0][0].ToString();
            DB.GetData("insert into rx_process (patientid, RxPrintID, Copay, InsurancePlanID, RxTotal, fill_date, rxstatus, status) values (" + patient + ", '7311', 5, 1, 20, getdate(), 1, 1)");
            // as the sign-in sets them
            GlobalVariables.PharmacyName = "TEST PHARMACY";
            GlobalVariables.PharmacyAddress = "9 Oak St";
            GlobalVariables.PharmacyPhone = "512-555-0100";
            HarmonyLib.Harmony harmony = new HarmonyLib.Harmony("GARLADOR.Tests.CustomLogPrinter");
            harmony.Patch(typeof(CommonDialog).GetMethod("ShowDialog", Type.EmptyTypes), new HarmonyLib.HarmonyMethod(typeof(ScreensTests), "PicksTheLogPrinter"));
            harmony.Patch(HarmonyLib.AccessTools.Method("System.Drawing.Printing.PrintingServicesUnix:LoadPrinterSettings"), new HarmonyLib.HarmonyMethod(typeof(ScreensTests), "NoPrintSystem"));
            harmony.Patch(typeof(CrystalDecisions.CrystalReports.Engine.ReportDocument).GetMethod("PrintToPrinter"), new HarmonyLib.HarmonyMethod(typeof(ScreensTests), "ReportPrinted"));
            try
            {
                reportPrintedOn = null;
                using (ProcessRx window = new ProcessRx(0))
                {
                    window.ProcessRx_Load_Once();
                    window.Show();
                    Click(window, "tlstripMenuCustomLog_Click");
                    Form form = Field<Panel>(window, "panelContainer").Controls.OfType<Form>().Single(f => f.GetType().Name == "CustomLogs");
                    Click(form, "btnGenReport_Click");
                    Assert.NotEqual(0, Field<DataGridView>(form, "dgvList").Rows.Count);
                    Click(form, "btnPrintSummary_Click");
                }
                Assert.Equal("LOG PRINTER", reportPrintedOn);
            }
            finally
            {
                harmony.UnpatchAll(harmony.Id);
            }
        }

        static string reportPrintedOn;

        /// <summary>Stands in for the user picking the printer LOG PRINTER in a print dialog.</summary>
        static bool PicksTheLogPrinter(CommonDialog __instance, ref DialogResult __result)
        {
            if (!(__instance is PrintDialog))
            {
                return true;
            }
            ((PrintDialog)__instance).Document.PrinterSettings.PrinterName = "LOG PRINTER";
            __result = DialogResult.OK;
            return false;
        }

        static bool NoPrintSystem()
        {
            return false;
        }

        /// <summary>Stands in for the printer: keeps the name of the printer a report is sent to.</summary>
        static bool ReportPrinted(CrystalDecisions.CrystalReports.Engine.ReportDocument __instance)
        {
            reportPrintedOn = __instance.PrintOptions.PrinterName;
            return false;
        }

        /// <summary>
        /// Opens the report of the menu handler from the main window, Generates for today (rows in
        /// the grid), then for a day three years ago (notFound said) and Exports: Export says
        /// Record Not Found, as the list of today is no longer shown.
        /// </summary>
        void ExportsNoListAfterAnEmptyGenerate(string handler, string screen, string generate, string grid, string notFound)
        {
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, handler);
                Form form = Field<Panel>(window, "panelContainer").Controls.OfType<Form>().Single(f => f.GetType().Name == screen);
                Click(form, generate);
                Assert.NotEqual(0, Field<DataGridView>(form, grid).Rows.Count);

                Field<DateTimePicker>(form, "dtpFrom").Value = Field<DateTimePicker>(form, "dtpTo").Value = DateTime.Today.AddYears(-3);
                Click(form, generate);
                Assert.Equal(notFound, Messages.Last());
                Click(form, "btnExport_Click");
                Assert.Equal("Record Not Found..!!", Messages.Last());
            }
        }

        /// <summary>
        /// Reports > Delivery Report, Generate for today (the Rx filled today listed), then
        /// Generate for a day three years ago (Data not found) and Export: Export says Record Not
        /// Found (it wrote the list of today, no longer shown, to the export file).
        /// </summary>
        [Fact]
        public void DeliveryReportExportsNoListAfterAnEmptyGenerate()
        {
            string patient = DB.GetData("insert into rx_patient (PName, chargeaccount, status, PatientType) values ('DELIVERYREP, DORA', 0, 1, 233); select convert(int, scope_identity())").Rows[0][0].ToString();
            DB.GetData("insert into rx_process (patientid, RxPrintID, Copay, InsurancePlanID, RxTotal, fill_date, rxstatus, status) values (" + patient + ", '7321', 5, 1, 20, getdate(), 1, 1)");
            ExportsNoListAfterAnEmptyGenerate("deliveryReportToolStripMenuItem1_Click", "DeliveryReport", "btnGenReport_Click", "dgvDelivery", "Data not found");
        }

        /// <summary>
        /// Reports > Non Paid Report, Generate for today (the unpaid Rx filled today listed), then
        /// Generate for a day three years ago (Data not found.) and Export: Export says Record Not
        /// Found (it wrote the list of today, no longer shown, to the export file).
        /// </summary>
        [Fact]
        public void NonPaidReportExportsNoListAfterAnEmptyGenerate()
        {
            string patient = DB.GetData("insert into rx_patient (PName, chargeaccount, status, PatientType) values ('NONPAIDREP, NED', 0, 1, 233); select convert(int, scope_identity())").Rows[0][0].ToString();
            DB.GetData("insert into rx_process (patientid, RxPrintID, Copay, InsurancePlanID, RxTotal, fill_date, rxstatus, status) values (" + patient + ", '7331', 5, 1, 20, getdate(), 1, 1)");
            ExportsNoListAfterAnEmptyGenerate("nonPaidReportToolStripMenuItem_Click", "NonPaidReport", "btnGenerateReport_Click", "dgvNonPaid", "Data not found.");
        }

        /// <summary>
        /// Reports > New Business Added, Generate for today (the patient added today listed), then
        /// Generate for a day three years ago (Data not found.) and Export: Export says Record Not
        /// Found (it wrote the list of today, no longer shown, to the export file).
        /// </summary>
        [Fact]
        public void NewBusinessAddedExportsNoListAfterAnEmptyGenerate()
        {
            string patient = DB.GetData("insert into rx_patient (PName, chargeaccount, status, PatientType, CreatedDate) values ('NEWBUSINESS, NINA', 0, 1, 233, convert(date, getdate())); select convert(int, scope_identity())").Rows[0][0].ToString();
            DB.GetData("insert into rx_process (patientid, RxPrintID, Copay, InsurancePlanID, RxTotal, fill_date, rxstatus, status, isrefill) values (" + patient + ", '7341', 5, 1, 20, getdate(), 1, 1, 0)");
            ExportsNoListAfterAnEmptyGenerate("newBusinessAddedToolStripMenuItem_Click", "NewBusinessAdded", "btnGenerateReport_Click", "dgvNonPaid", "Data not found.");
        }

        /// <summary>
        /// Reports > New Business Added, for a patient added at noon today with a first fill,
        /// Generate with the dates as the screen opens (today): the patient is listed (the range
        /// ended at the start of today, so Data not found.).
        /// </summary>
        [Fact]
        public void NewBusinessAddedListsAPatientAddedLaterOnTheToDay()
        {
            string patient = DB.GetData("insert into rx_patient (PName, chargeaccount, status, PatientType, CreatedDate) values ('NEWNOON, NORA', 0, 1, 233, dateadd(hour, 12, convert(datetime, convert(date, getdate())))); select convert(int, scope_identity())").Rows[0][0].ToString();
            DB.GetData("insert into rx_process (patientid, RxPrintID, Copay, InsurancePlanID, RxTotal, fill_date, rxstatus, status, isrefill) values (" + patient + ", '7342', 5, 1, 20, getdate(), 1, 1, 0)");
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "newBusinessAddedToolStripMenuItem_Click");
                Form form = Field<Panel>(window, "panelContainer").Controls.OfType<Form>().Single(f => f.GetType().Name == "NewBusinessAdded");
                Click(form, "btnGenerateReport_Click");
                Assert.Contains(Field<DataGridView>(form, "dgvNonPaid").Rows.Cast<DataGridViewRow>(), r => r.Cells["Patient"].Value.ToString() == "NEWNOON, NORA");
            }
        }

        /// <summary>
        /// Reports > Discontinued Rx Report, Generate for today (the Rx made inactive today
        /// listed), then Generate for a day three years ago (Data not found.) and Export: Export
        /// says Record Not Found (it wrote the list of today, no longer shown, to the export file).
        /// </summary>
        [Fact]
        public void DiscontinuedRxReportExportsNoListAfterAnEmptyGenerate()
        {
            DB.GetData("insert into rx_process (RxPrintID, Copay, RxTotal, fill_date, ModifiedDate, rxstatus, Dispense_Status, status) values ('7361', 5, 20, getdate(), getdate(), 1, 1, 0)");
            ExportsNoListAfterAnEmptyGenerate("discontinuedRxReportToolStripMenuItem_Click", "ManageInactiveRx", "btnGenerateReport_Click", "dgvNonPaid", "Data not found.");
        }

        /// <summary>
        /// Reports > Check Scan Rx, Generate for today (the new Rx without a scan listed), then
        /// Generate for a day three years ago (Data not found.) and Export: Export says Record Not
        /// Found (it wrote the list of today, no longer shown, to the export file).
        /// </summary>
        [Fact]
        public void CheckScanRxExportsNoListAfterAnEmptyGenerate()
        {
            DB.GetData("insert into rx_process (RxPrintID, Copay, RxTotal, fill_date, CreatedDate, scanrx, isrefill, rxstatus, Dispense_Status, status) values ('7371', 5, 20, getdate(), convert(date, getdate()), '', 0, 1, 1, 1)");
            ExportsNoListAfterAnEmptyGenerate("checkScanRxToolStripMenuItem_Click", "CheckScanRx", "btnGenerateReport_Click", "dgvNonPaid", "Data not found.");
        }

        /// <summary>
        /// Reports > Check Scan Rx, for a new Rx without a scan made at noon today, Generate with
        /// the dates as the screen opens (today): the Rx is listed (the range ended at the start of
        /// today, so Data not found.).
        /// </summary>
        [Fact]
        public void CheckScanRxListsAnRxMadeLaterOnTheToDay()
        {
            DB.GetData("insert into rx_process (RxPrintID, Copay, RxTotal, fill_date, CreatedDate, scanrx, isrefill, rxstatus, Dispense_Status, status) values ('7372', 5, 20, getdate(), dateadd(hour, 12, convert(datetime, convert(date, getdate()))), '', 0, 1, 1, 1)");
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "checkScanRxToolStripMenuItem_Click");
                Form form = Field<Panel>(window, "panelContainer").Controls.OfType<Form>().Single(f => f.GetType().Name == "CheckScanRx");
                Click(form, "btnGenerateReport_Click");
                Assert.Contains(Field<DataGridView>(form, "dgvNonPaid").Rows.Cast<DataGridViewRow>(), r => r.Cells["Rx#"].Value.ToString() == "7372");
            }
        }

        /// <summary>
        /// Reports > Re Packaging Report, Generate for today (the repackaged Rx filled today
        /// listed), then Generate for a day three years ago (Data not found.) and Export: Export
        /// says Record Not Found (it wrote the list of today, no longer shown, to the export file).
        /// </summary>
        [Fact]
        public void RePackagingReportExportsNoListAfterAnEmptyGenerate()
        {
            string rx = DB.GetData("insert into rx_process (RxPrintID, Copay, RxTotal, fill_date, rxstatus, Dispense_Status, status) values ('7381', 5, 20, getdate(), 1, 1, 1); select convert(int, scope_identity())").Rows[0][0].ToString();
            DB.GetData("insert into rx_Rxother (rxid, IsRePack, RePackCharges) values (" + rx + ", 1, 2.50)");
            ExportsNoListAfterAnEmptyGenerate("vFIHistoryToolStripMenuItem_Click", "RePackingCharges", "btnGenerateReport_Click", "dgvNonPaid", "Data not found.");
        }

        /// <summary>
        /// Acct Mgmt > Charge Acc Payment History, Generate for today (the payment taken today
        /// listed), then Generate for a day three years ago (Record not found..!!) and Export:
        /// Export says Record Not Found (it wrote the list of today, no longer shown, to the
        /// export file).
        /// </summary>
        [Fact]
        public void ChargeAccPaymentListExportsNoListAfterAnEmptyGenerate()
        {
            string patient = DB.GetData("insert into rx_patient (PName, chargeaccount, status, PatientType) values ('PAYLIST, PIA', 1, 1, 233); select convert(int, scope_identity())").Rows[0][0].ToString();
            string billing = DB.GetData("insert into rx_billing (patientid, Pname, Address, City, Zip, billingmode, isprimary, status, ChargeAccGroup) values (" + patient + ", 'PAYLIST, PIA', '1 Main St', 'Austin', '78701', 884, 1, 1, 0); select convert(int, scope_identity())").Rows[0][0].ToString();
            string payment = DB.GetData("insert into RX_ChargeAccTransaction (patientid, billingid, amtcredited, AmtDebited, TransactionDate) values (" + patient + ", " + billing + ", 10, 0, getdate()); select convert(int, scope_identity())").Rows[0][0].ToString();
            DB.GetData("insert into pos_cashledger (Amount, PaymentModedesc, refid, TransDate) values (10, 'CASH', " + payment + ", getdate())");
            try
            {
                ExportsNoListAfterAnEmptyGenerate("listChargeAccPaymentToolStripMenuItem_Click", "ListChargeAccBadDept", "btnGenerateReport_Click", "dgvNonPaid", "Record not found..!!");
            }
            finally
            {
                DB.GetData("delete from pos_cashledger where refid = " + payment + "; delete from RX_ChargeAccTransaction where recordid = " + payment + "; delete from rx_billing where recordid = " + billing);
            }
        }

        /// <summary>
        /// Reports > Rx Status Report, Get Status of an Rx (its fills listed), then of an Rx# no Rx
        /// has (Data not found.) and Export: Export says Record Not Found (it wrote the first Rx's
        /// list, no longer shown, to the export file).
        /// </summary>
        [Fact]
        public void RxStatusReportExportsNoListAfterAnUnknownRx()
        {
            string patient = DB.GetData("insert into rx_patient (PName, chargeaccount, status, PatientType) values ('RXSTATUS, RITA', 0, 1, 233); select convert(int, scope_identity())").Rows[0][0].ToString();
            DB.GetData("insert into rx_process (patientid, RxPrintID, RxsearchID, Copay, RxTotal, fill_date, rxstatus, Dispense_Status, status) values (" + patient + ", '7391', 7391001, 5, 20, getdate(), 1, 1, 1)");
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "getRxStatusReportToolStripMenuItem_Click");
                Form form = Field<Panel>(window, "panelContainer").Controls.OfType<Form>().Single(f => f.GetType().Name == "GetStatus");
                Set(form, "txtGetRx", "7391001");
                Click(form, "btnGetStatus_Click");
                Assert.NotEqual(0, Field<DataGridView>(form, "dgvGetRx").Rows.Count);

                Set(form, "txtGetRx", "7391999");
                Click(form, "btnGetStatus_Click");
                Assert.Equal("Data not found.", Messages.Last());
                Click(form, "btnExport_Click");
                Assert.Equal("Record Not Found..!!", Messages.Last());
            }
        }
    

        /// <summary>
        /// Acct Mgmt > Charge Account Listing, Generate with the defaults (the active LTC charge
        /// account listed), then Generate for in-active patients and billing (Data not found.) and
        /// Export: Export says Record Not Found (it wrote the first list, no longer shown, to the
        /// export file).
        /// </summary>
        [Fact]
        public void ChargeAccountListingExportsNoListAfterAnEmptyGenerate()
        {
            string patient = DB.GetData("insert into rx_patient (PName, chargeaccount, status, PatientType) values ('ACCLIST, ANA', 1, 1, 234); select convert(int, scope_identity())").Rows[0][0].ToString();
            string billing = DB.GetData("insert into rx_billing (patientid, Pname, Address, City, Zip, billingmode, isprimary, status, ChargeAccGroup) values (" + patient + ", 'ACCLIST, ANA', '1 Main St', 'Austin', '78701', 884, 1, 1, 0); select convert(int, scope_identity())").Rows[0][0].ToString();
            try
            {
                using (ProcessRx window = new ProcessRx(0))
                {
                    window.ProcessRx_Load_Once();
                    window.Show();
                    Click(window, "chargeAccountListingToolStripMenuItem_Click");
                    Form form = Field<Panel>(window, "panelContainer").Controls.OfType<Form>().Single(f => f.GetType().Name == "ListChargeAcc");
                    Click(form, "btnGenerateReport_Click");
                    Assert.NotEqual(0, Field<DataGridView>(form, "dgvNonPaid").Rows.Count);

                    Field<ComboBox>(form, "cmbStatus").SelectedIndex = 2;
                    Field<ComboBox>(form, "cmbBilling").SelectedIndex = 2;
                    Click(form, "btnGenerateReport_Click");
                    Assert.Equal("Data not found.", Messages.Last());
                    Click(form, "btnExport_Click");
                    Assert.Equal("Record Not Found..!!", Messages.Last());
                }
            }
            finally
            {
                DB.GetData("delete from rx_billing where recordid = " + billing);
            }
        }
    

        /// <summary>
        /// Acct Mgmt > Missing ChargeAcc Payment Report, Generate for today (the charge account
        /// that paid nothing listed), then Generate for a day on which every charge account paid
        /// (Data not found.) and Export: Export says Record Not Found (it wrote the list of today,
        /// no longer shown, to the export file).
        /// </summary>
        [Fact]
        public void MissingChargeAccPaymentExportsNoListAfterAnEmptyGenerate()
        {
            DB.GetData("insert into rx_patient (PName, chargeaccount, status, PatientType) values ('MISSPAY, MIA', 1, 1, 233)");
            try
            {
                using (ProcessRx window = new ProcessRx(0))
                {
                    window.ProcessRx_Load_Once();
                    window.Show();
                    Click(window, "missingChargeAccPaymentReportToolStripMenuItem_Click");
                    Form form = Field<Panel>(window, "panelContainer").Controls.OfType<Form>().Single(f => f.GetType().Name == "MissingChargeAccPay");
                    Click(form, "btnGenerateReport_Click");
                    Assert.NotEqual(0, Field<DataGridView>(form, "dgvNonPaid").Rows.Count);

                    DB.GetData("insert into RX_ChargeAccTransaction (patientid, amtcredited, AmtDebited, TransactionDate) select recordid, 10, 0, '1999-06-15' from rx_patient where isnull(status,'0') = 1 and isnull(chargeaccount,'0') = 1");
                    Field<DateTimePicker>(form, "dtpFrom").Value = Field<DateTimePicker>(form, "dtpTo").Value = new DateTime(1999, 6, 15);
                    Click(form, "btnGenerateReport_Click");
                    Assert.Equal("Data not found.", Messages.Last());
                    Click(form, "btnExport_Click");
                    Assert.Equal("Record Not Found..!!", Messages.Last());
                }
            }
            finally
            {
                DB.GetData("delete from RX_ChargeAccTransaction where TransactionDate = '1999-06-15'");
            }
        }

        /// <summary>
        /// Acct Mgmt > Missing ChargeAcc Payment Report, for a charge account that paid at noon
        /// today, Generate with the dates as the screen opens (a month back up to today): that
        /// patient is not listed (the range ended at the start of today, so the payment was left
        /// out and the patient listed as not paying).
        /// </summary>
        [Fact]
        public void MissingChargeAccPaymentLeavesOutAPaymentMadeLaterOnTheToDay()
        {
            string patient = DB.GetData("insert into rx_patient (PName, chargeaccount, status, PatientType) values ('PAIDNOON, PAM', 1, 1, 233); select convert(int, scope_identity())").Rows[0][0].ToString();
            DB.GetData("insert into RX_ChargeAccTransaction (patientid, amtcredited, AmtDebited, TransactionDate) values (" + patient + ", 10, 0, dateadd(hour, 12, convert(datetime, convert(date, getdate()))))");
            try
            {
                using (ProcessRx window = new ProcessRx(0))
                {
                    window.ProcessRx_Load_Once();
                    window.Show();
                    Click(window, "missingChargeAccPaymentReportToolStripMenuItem_Click");
                    Form form = Field<Panel>(window, "panelContainer").Controls.OfType<Form>().Single(f => f.GetType().Name == "MissingChargeAccPay");
                    Click(form, "btnGenerateReport_Click");
                    Assert.DoesNotContain(Field<DataGridView>(form, "dgvNonPaid").Rows.Cast<DataGridViewRow>(), r => r.Cells["PatientName"].Value.ToString() == "PAIDNOON, PAM");
                }
            }
            finally
            {
                DB.GetData("delete from RX_ChargeAccTransaction where patientid = " + patient + "; delete from rx_patient where recordid = " + patient);
            }
        }
    

        /// <summary>
        /// Reports > Missing Drug Imprint Report, Generate (the active drug with no imprint
        /// listed), then, once every such drug has its imprint, Generate again (Data not found.)
        /// and Export: Export says Record Not Found (it wrote the first list, no longer shown, to
        /// the export file).
        /// </summary>
        [Fact]
        public void MissingDrugImprintExportsNoListAfterAnEmptyGenerate()
        {
            DB.GetData("insert into rx_drug (Drug_Name, NDC_ProductID, active_drug) values ('IMPRINTLESS 5MG', '77410000001', 1)");
            try
            {
                using (ProcessRx window = new ProcessRx(0))
                {
                    window.ProcessRx_Load_Once();
                    window.Show();
                    Click(window, "missingDrugImprintReportToolStripMenuItem_Click");
                    Form form = Field<Panel>(window, "panelContainer").Controls.OfType<Form>().Single(f => f.GetType().Name == "MissingDrugImprints");
                    Click(form, "btnGenerateReport_Click");
                    Assert.NotEqual(0, Field<DataGridView>(form, "dgvNonPaid").Rows.Count);

                    DB.GetData("update rx_drug set drugimprint = case when drugimprint is null then 'IMPTEST-N' else 'IMPTEST-E' end where isnull(drugimprint,'') = '' and isnull(backid,'') = '' and isnull(active_drug,'0') = 1");
                    Click(form, "btnGenerateReport_Click");
                    Assert.Equal("Data not found.", Messages.Last());
                    Click(form, "btnExport_Click");
                    Assert.Equal("Record Not Found..!!", Messages.Last());
                }
            }
            finally
            {
                DB.GetData("update rx_drug set drugimprint = null where drugimprint = 'IMPTEST-N'; update rx_drug set drugimprint = '' where drugimprint = 'IMPTEST-E'");
            }
        }

        /// <summary>
        /// Acct Mgmt > Charge Account Listing, Generate for charge account Yes and Retail (the
        /// retail charge account listed), a click on its row, then Export: no error, and the export
        /// file holds the list.
        /// </summary>
        [Fact]
        public void ChargeAccountListingRowClickKeepsTheListForExport()
        {
            string patient = DB.GetData("insert into rx_patient (PName, chargeaccount, status, PatientType) values ('ACCROW, ROSA', 1, 1, 233); select convert(int, scope_identity())").Rows[0][0].ToString();
            string billing = DB.GetData("insert into rx_billing (patientid, Pname, Address, City, Zip, billingmode, isprimary, status, ChargeAccGroup) values (" + patient + ", 'ACCROW, ROSA', '2 Main St', 'Austin', '78701', 884, 1, 1, 0); select convert(int, scope_identity())").Rows[0][0].ToString();
            try
            {
                using (ProcessRx window = new ProcessRx(0))
                {
                    window.ProcessRx_Load_Once();
                    window.Show();
                    Click(window, "chargeAccountListingToolStripMenuItem_Click");
                    Form form = Field<Panel>(window, "panelContainer").Controls.OfType<Form>().Single(f => f.GetType().Name == "ListChargeAcc");
                    Field<ComboBox>(form, "cmbChargeAcc").SelectedIndex = 0;
                    Field<ComboBox>(form, "cmbPatType").SelectedIndex = 0;
                    Click(form, "btnGenerateReport_Click");
                    DataGridView list = Field<DataGridView>(form, "dgvNonPaid");
                    ClickCell(list, "PatientName", list.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["PatientName"].Value.ToString() == "ACCROW, ROSA").Index);
                    Click(form, "btnExport_Click");
                    Assert.Empty(Messages);
                    Assert.Contains("ACCROW, ROSA", File.ReadAllText(Directory.GetFiles(ClsGeneral.ExportFolder, "ListChargeAcc_*.csv").Max()));
                }
            }
            finally
            {
                DB.GetData("delete from rx_billing where recordid = " + billing + "; delete from rx_patient where recordid = " + patient);
            }
        }

        /// <summary>
        /// Reports > Miscellaneous Reports > AutoRefill Past Due Report, Generate (the auto refill
        /// Rx due ten days ago listed), then, once no Rx is auto refill past due, Generate again:
        /// the list is empty and Export says Record Not Found (the list kept the earlier rows,
        /// which Export wrote to the export file).
        /// </summary>
        [Fact]
        public void AutoRefillPastDueReportListsNoneOnceNothingIsDue()
        {
            string patient = DB.GetData("insert into rx_patient (PName, status) values ('PASTDUEWALK, PIP', 1); select convert(int, scope_identity())").Rows[0][0].ToString();
            string rx = DB.GetData("insert into rx_process (patientid, RxPrintID, Copay, RxTotal, fill_date, due_date, Refills_Display, autorefill, rxstatus, status) values (" + patient + ", '7401', 5, 20, getdate() - 40, getdate() - 10, 2, 1, 1, 1); select convert(int, scope_identity())").Rows[0][0].ToString();
            DB.GetData("insert into rx_patientprofile (rxid, patientid) values (" + rx + ", " + patient + ")");
            string listed = "0";
            try
            {
                using (ProcessRx window = new ProcessRx(0))
                {
                    window.ProcessRx_Load_Once();
                    window.Show();
                    Click(window, "pastDueReportToolStripMenuItem_Click");
                    Form form = Field<Panel>(window, "panelContainer").Controls.OfType<Form>().Single(f => f.GetType().Name == "PastDueReport");
                    Click(form, "btnGenerate_Click");
                    DataGridView list = Field<DataGridView>(form, "dgvAutoRefillDue");
                    listed = string.Join(",", list.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["RecordId"].Value));
                    Assert.Contains(rx, listed.Split(','));

                    DB.GetData("update rx_process set autorefill = 0 where recordid in (" + listed + ")");
                    Click(form, "btnGenerate_Click");
                    Assert.Equal(0, list.Rows.Count);
                    Click(form, "btnExport_Click");
                    Assert.Equal(new[] { "Record Not Found..!!" }, Messages);
                }
            }
            finally
            {
                DB.GetData("update rx_process set autorefill = 1 where recordid in (" + listed + "); delete from rx_patientprofile where rxid = " + rx + "; delete from rx_process where recordid = " + rx);
            }
        }

        /// <summary>
        /// A charge account payment of 10 edited to 12 on the payment popup today, then Reports >
        /// Miscellaneous Reports > Charge Account Payment History with the patient picked and the
        /// dates as the screen opens (a month back up to today), Generate: the edit is listed (the
        /// range ended at the start of today, so No record found).
        /// </summary>
        [Fact]
        public void ChargeAccountPayHistoryListsAPaymentEditedToday()
        {
            string patient = DB.GetData("insert into rx_patient (PName, chargeaccount, status, PatientType) values ('PAYEDIT, PETRA', 1, 1, 233); select convert(int, scope_identity())").Rows[0][0].ToString();
            string billing = DB.GetData("insert into rx_billing (patientid, Pname, Address, City, Zip, billingmode, isprimary, status, ChargeAccGroup) values (" + patient + ", 'PAYEDIT, PETRA', '1 Main St', 'Austin', '78701', 884, 1, 1, 0); select convert(int, scope_identity())").Rows[0][0].ToString();
            string payment = DB.GetData("insert into RX_ChargeAccTransaction (patientid, billingid, Perticular, amtcredited, AmtDebited, TransactionDate) values (" + patient + ", " + billing + ", 'PAYMENT BY CASH', 10, 0, getdate()); select convert(int, scope_identity())").Rows[0][0].ToString();
            DB.GetData("insert into pos_cashledger (Amount, PaymentModedesc, refid, TransDate) values (10, 'CASH', " + payment + ", getdate())");
            try
            {
                using (Account_Receivables.PatientPayment edit = new Account_Receivables.PatientPayment { type = "EditPayment", recordid = payment, BillingID = billing, PName = "PAYEDIT, PETRA", PBalance = "0", Paymode = "CASH" })
                {
                    Click(edit, "PatientPayment_Load");
                    Field<GARLADOR.Controls.NumGARLADORCtrl>(edit, "txtAmount").textBox1.Text = "12";
                    Set(edit, "cmbPayMode", "CASH");
                    Click(edit, "btnSave_Click");
                }
                using (ProcessRx window = new ProcessRx(0))
                {
                    window.ProcessRx_Load_Once();
                    window.Show();
                    Click(window, "chargeAccountPaymentHistoryToolStripMenuItem_Click");
                    Form form = Field<Panel>(window, "panelContainer").Controls.OfType<Form>().Single(f => f.GetType().Name == "ChargeAccountPayHistory");
                    GARLADOR.Controls.SearchCombo box = Field<GARLADOR.Controls.SearchCombo>(form, "txtPatienName");
                    box.TextBox1.Text = "PAYEDIT, PETRA";
                    box.Tag = patient;
                    Messages.Clear();
                    Click(form, "btnGenReport_Click");
                    Assert.Empty(Messages);
                    Assert.Equal("Edited", Field<DataGridView>(form, "dgvList").Rows.Cast<DataGridViewRow>().Single().Cells["Action"].Value);
                }
            }
            finally
            {
                DB.GetData("delete from pos_cashledger where refid = " + payment + "; delete from RX_ChargeAccTransaction where recordid = " + payment + "; delete from rx_billing where recordid = " + billing + "; delete from Rx_ChargeAccountPaymentHistory where patientid = " + patient);
            }
        }

        /// <summary>
        /// Reports > Miscellaneous Reports > Charge Account Payment History under a day-first
        /// culture (en-GB), with the patient picked and From and To both 5 March 2023, Generate: the
        /// payment edited that day is listed (the dates went into the SQL as 05/03/2023, which the
        /// server read as 3 May, so No record found).
        /// </summary>
        [Fact]
        public void ChargeAccountPayHistoryListsTheDaysEditUnderADayFirstCulture()
        {
            string patient = DB.GetData("insert into rx_patient (PName, chargeaccount, status, PatientType) values ('PAYDMY, DORA', 1, 1, 233); select convert(int, scope_identity())").Rows[0][0].ToString();
            DB.GetData("insert into Rx_ChargeAccountPaymentHistory (Action, ModifiedDate, NewAmt, OriginalAmt, patientid) values ('Edited', '2023-03-05 10:00:00', '12', '10', " + patient + ")");
            System.Globalization.CultureInfo culture = System.Globalization.CultureInfo.CurrentCulture;
            try
            {
                using (ProcessRx window = new ProcessRx(0))
                {
                    window.ProcessRx_Load_Once();
                    window.Show();
                    System.Globalization.CultureInfo.CurrentCulture = new System.Globalization.CultureInfo("en-GB");
                    Click(window, "chargeAccountPaymentHistoryToolStripMenuItem_Click");
                    Form form = Field<Panel>(window, "panelContainer").Controls.OfType<Form>().Single(f => f.GetType().Name == "ChargeAccountPayHistory");
                    GARLADOR.Controls.SearchCombo box = Field<GARLADOR.Controls.SearchCombo>(form, "txtPatienName");
                    box.TextBox1.Text = "PAYDMY, DORA";
                    box.Tag = patient;
                    Field<DateTimePicker>(form, "dtpFrom").Value = Field<DateTimePicker>(form, "dtpTo").Value = new DateTime(2023, 3, 5);
                    Messages.Clear();
                    Click(form, "btnGenReport_Click");
                    Assert.Empty(Messages);
                    Assert.Equal("Edited", Field<DataGridView>(form, "dgvList").Rows.Cast<DataGridViewRow>().Single().Cells["Action"].Value);
                }
            }
            finally
            {
                System.Globalization.CultureInfo.CurrentCulture = culture;
                DB.GetData("delete from Rx_ChargeAccountPaymentHistory where patientid = " + patient + "; delete from rx_patient where recordid = " + patient);
            }
        }

        /// <summary>
        /// Reports > Miscellaneous Reports > Drug History Report with a drug name typed but no drug
        /// picked from the list, Generate: it says Invalid Drug..!! (the screen met an unhandled
        /// NullReferenceException setting up the columns of a list never filled).
        /// </summary>
        [Fact]
        public void DrugHistoryWithANameTypedButNoDrugPickedSaysInvalidDrug()
        {
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "drugHistoryReportToolStripMenuItem_Click");
                DrugHistoryView history = Field<Panel>(window, "panelContainer").Controls.OfType<DrugHistoryView>().Single();
                Field<GARLADOR.Controls.SearchCombo>(history, "txtDrug").TextBox1.Text = "UNPICKOLOL 5MG";
                Click(history, "btnGenReport_Click");
                Assert.Equal(new[] { "Invalid Drug..!!" }, Messages);
            }
        }
    }
}
