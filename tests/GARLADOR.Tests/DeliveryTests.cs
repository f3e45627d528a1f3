/*
 * Drives the delivery windows. The Delivery Log lists fills to deliver, takes a scanned Rx# and
 * prints delivery sheets and summaries, and Change Delivery Status finds an Rx and changes its
 * status through the ChangeStatus dialog. Each test inserts its own patient, prescription and
 * driver rows through Rows, which runs parameterised SQL on the shared database. It then opens the
 * windows directly or through the ProcessRx menu and calls their private handlers by reflection.
 * Results are checked in rx_process, pos_cashledger and the grids, and in the messages
 * MessageCapture collected. Modal windows a handler opens are answered either with
 * AdminTests.WithDialog or with a timer that acts on the topmost modal form while that dialog's
 * loop runs.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using GARLADOR.BLL;
using GlobalData;
using Xunit;

namespace GARLADOR.Tests
{
    /// <summary>Delivery of prescriptions: the Delivery Log's scan of an Rx#.</summary>
    [Collection("Database")]
    public class DeliveryTests : MessageCapture
    {
        static DataTable Rows(string sql, params object[] nameValues)
        {
            SqlCommand cmd = new SqlCommand(sql);
            for (int i = 0; i + 1 < nameValues.Length; i += 2)
                cmd.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1]);
            return DB.GetData(cmd);
        }

        /// <summary>
        /// An Rx# scanned in the Delivery Log while the fill is with the carrier goes out for
        /// delivery, with the pharmacy's settings as a new database has them.
        /// </summary>
        [Fact]
        public void ScannedRxWithTheCarrierGoesOutForDelivery()
        {
            GlobalVariables.CurrentDate = DateTime.Now.Date;
            // Each insert ends with a select of scope_identity in the same batch, so the new row's
            // id is the ID column of the first row returned.
            string patient = Rows("insert into rx_patient (PName, DOB, status) values ('CARRIER, CAL', '04/04/1940', 1); select convert(int, scope_identity()) as 'ID'").Rows[0]["ID"].ToString();
            // A fill dated today with rxstatus 5 and Dispense_Status 2; the scan below is expected
            // to move Dispense_Status to 9.
            string rx = Rows("insert into rx_process (patientid, drugid, RxPrintID, fill_date, rxstatus, Dispense_Status, status) values (@P, 0, '770011-0', getdate(), 5, 2, 1); select convert(int, scope_identity()) as 'ID'",
                "@P", int.Parse(patient)).Rows[0]["ID"].ToString();
            using (GARLADOR.DispenceDelivery.DeliveryLog form = new GARLADOR.DispenceDelivery.DeliveryLog())
            {
                form.Show();
                form.txtRx.Text = "770011-0";
                // Search looks the fill up by the Rx# typed into txtRx.
                Click(form, "btnSearch_Click");
            }
            // No prompt was raised, so the scan went through without questions.
            Assert.Empty(Messages);
            Assert.Equal("9", Rows("select Dispense_Status from rx_process where recordid = @ID", "@ID", int.Parse(rx)).Rows[0][0].ToString());
        }

        /// <summary>
        /// An Rx filled on the Rx screen is not yet picked up: the Delivery Log lists it among the
        /// day's fills to deliver.
        /// </summary>
        [Fact]
        public void RxFilledOnTheRxScreenIsListedOnTheDeliveryLog()
        {
            GlobalVariables.CurrentDate = DateTime.Now.Date;
            // Patient, prescriber and drug are made first; their ids go into the three search
            // boxes in that order.
            string[] ids = { Rows("insert into rx_patient (PName, FName, LName, status) values ('FILLED, FAY', 'FAY', 'FILLED', 1); select convert(int, scope_identity()) as 'ID'").Rows[0]["ID"].ToString(),
                             Rows("insert into rx_prescriber (PrescriberName, FName, LName, NPI, Active_Presciber) values ('SMITH, JOHN', 'JOHN', 'SMITH', '1234567893', 1); select convert(int, scope_identity()) as 'ID'").Rows[0]["ID"].ToString(),
                             Rows("insert into rx_drug (Drug_Name, NDC_ProductID, Pkg_Size, Acquisition_Cost, Status) values ('DELIVERY LOG DRUG', '00093733901', 100, 50, 1); select convert(int, scope_identity()) as 'ID'").Rows[0]["ID"].ToString() };
            using (ProcessRx form = new ProcessRx(0))
            {
                form.ProcessRx_Load_Once();
                form.Show();
                Click(form, "btnAdd_Click");
                GARLADOR.Controls.SearchComboNew[] boxes = { form.txtPatient, form.txtPrescriber, form.txtDrug };
                string[] leave = { "txtPatient_Leave", "txtPrescriber_Leave", "txtDrug_Leave" };
                for (int i = 0; i < 3; i++)
                {
                    // Text and Tag are set while locktextchange is on, and the flag is off again
                    // before the box's Leave handler is called.
                    boxes[i].locktextchange = true;
                    boxes[i].TextBox1.Text = "PICKED";
                    boxes[i].Tag = ids[i];
                    boxes[i].locktextchange = false;
                    Click(form, leave[i]);
                }
                Set(form, "txtQtyOrdered", "30");
                Set(form, "txtQtyFilled", "30");
                // Days supply goes into the numeric control's inner text box.
                Field<GARLADOR.Controls.NumGARLADORCtrl>(form, "txtDays").textBox1.Text = "30";
                Set(form, "txtSig", "1 TAB PO QD");
                Click(form, "btnSaveRx_Click");
            }
            // The drug is new to this test, so the only rx_process row with its id is the Rx just
            // saved.
            string rxNo = Rows("select RxPrintID from rx_process where drugid = @D", "@D", int.Parse(ids[2])).Rows[0][0].ToString();
            using (GARLADOR.DispenceDelivery.DeliveryLog form = new GARLADOR.DispenceDelivery.DeliveryLog())
            {
                form.Show();
                // Show is clicked without touching the date pickers, and the saved Rx# must be
                // among the grid's Rx# cells.
                Click(form, "btnShow_Click");
                Assert.Contains(rxNo, Field<System.Windows.Forms.DataGridView>(form, "dgvList").Rows.Cast<System.Windows.Forms.DataGridViewRow>().Select(r => r.Cells["Rx#"].Value.ToString()));
            }
        }

        /// <summary>Delivery Log shows what the patient pays in dollars and cents, as the Rx reports do.</summary>
        [Fact]
        public void DeliveryLogShowsPatPaidInCents()
        {
            GlobalVariables.CurrentDate = DateTime.Now.Date;
            string patient = Rows("insert into rx_patient (PName, status) values ('CENTS, DELLA', 1); select convert(int, scope_identity()) as 'ID'").Rows[0]["ID"].ToString();
            Rows("insert into rx_process (patientid, drugid, RxPrintID, Copay, fill_date, rxstatus, Dispense_Status, status) values (@P, 0, '770085-0', 8.50, getdate(), 5, 2, 1)", "@P", int.Parse(patient));
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "deliveryLogToolStripMenuItem_Click");
                // Opened from the menu, the Delivery Log is hosted as a form inside the ProcessRx
                // panel; the first such form is taken.
                System.Windows.Forms.Form form = Field<System.Windows.Forms.Panel>(window, "panelContainer").Controls.OfType<System.Windows.Forms.Form>().First();
                Click(form, "btnShow_Click");
                System.Windows.Forms.DataGridViewRow row = Field<System.Windows.Forms.DataGridView>(form, "dgvList").Rows.Cast<System.Windows.Forms.DataGridViewRow>().Single(r => r.Cells["Rx#"].Value.ToString() == "770085-0");
                // The copay of 8.50 must be formatted with two decimals, not as 8.5.
                Assert.Equal("8.50", row.Cells["PatPaid"].FormattedValue);
            }
        }

        /// <summary>
        /// Change Delivery Status of a cash patient's Rx out for delivery: Delivered with the copay
        /// taken at the door marks the Rx delivered and puts the payment into the cash ledger.
        /// </summary>
        [Fact]
        public void PaymentTakenOnDeliveryGoesToTheCashLedger()
        {
            GlobalVariables.CurrentDate = DateTime.Now.Date;
            // A cash patient: chargeaccount 0, and the fill has PaymentStatus 0 with a 7.5 copay.
            string patient = Rows("insert into rx_patient (PName, DOB, chargeaccount, status) values ('DOOR, DORA', '05/05/1950', 0, 1); select convert(int, scope_identity()) as 'ID'").Rows[0]["ID"].ToString();
            string rx = Rows("insert into rx_process (patientid, drugid, RxPrintID, rxsearchid, fill_date, rxstatus, Dispense_Status, PaymentStatus, Copay, status) values (@P, 0, '770022-0', '7700220', getdate(), 5, 2, 0, 7.5, 1); select convert(int, scope_identity()) as 'ID'",
                "@P", int.Parse(patient)).Rows[0]["ID"].ToString();
            Rows("insert into RX_DeliveryDriver (DriverName, Status) values ('DRIVER, DAN', 1)");
            // The Delivery Log scan comes first, as in the first test, so the Rx is in the state
            // that test checks before its delivery status is changed.
            using (GARLADOR.DispenceDelivery.DeliveryLog form = new GARLADOR.DispenceDelivery.DeliveryLog())
            {
                form.Show();
                form.txtRx.Text = "770022-0";
                Click(form, "btnSearch_Click");
            }
            using (GARLADOR.DispenceDelivery.ChangeDeliveryStatus form = new GARLADOR.DispenceDelivery.ChangeDeliveryStatus())
            {
                form.Show();
                Set(form, "txtRxNo", "770022-0");
                Click(form, "btnSearch_Click");
                // The double-click on row 0, column 1 opens ChangeStatus; the first action picks
                // the entry at index 1 of both the driver and the payment mode lists, saves and
                // closes the dialog.
                AdminTests.WithDialog<GARLADOR.DispenceDelivery.ChangeStatus>(d =>
                {
                    Field<System.Windows.Forms.ComboBox>(d, "cmbDeliveryDeriver").SelectedIndex = 1;
                    Field<System.Windows.Forms.ComboBox>(d, "cmbPMode").SelectedIndex = 1;
                    Click(d, "btnChangeStatus_Click_1");
                    d.Close();
                }, () => form.GetType().GetMethod("dgvList_CellDoubleClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(form, new object[] { null, new System.Windows.Forms.DataGridViewCellEventArgs(1, 0) }));
            }
            // Only the success message was shown.
            Assert.Equal(new[] { "Status Changed Successfully..!!" }, Messages);
            Assert.Equal("3", Rows("select Dispense_Status from rx_process where recordid = @ID", "@ID", int.Parse(rx)).Rows[0][0].ToString());
            // The ledger row for this Rx joins amount and payment mode text; the 7.5 copay with
            // the mode picked is expected as "7.50 CASH".
            Assert.Equal("7.50 CASH", Rows("select convert(varchar(20), Amount) + ' ' + PaymentModedesc from pos_cashledger where RxID = @ID", "@ID", int.Parse(rx)).Rows[0][0].ToString());
        }

        /// <summary>
        /// Change Delivery Status: Display, a click on the first row's check box (the grid's
        /// current cell), then Change Status: that Rx is the one delivered.
        /// </summary>
        [Fact]
        public void CheckBoxClickOnTheFirstRowSelectsItForChangeStatus()
        {
            GlobalVariables.CurrentDate = DateTime.Now.Date;
            // This patient is on a charge account and the fill has PaymentStatus 1; only a driver
            // is picked in the dialog below.
            string patient = Rows("insert into rx_patient (PName, DOB, chargeaccount, status) values ('FIRST, FERN', '06/06/1960', 1, 1); select convert(int, scope_identity()) as 'ID'").Rows[0]["ID"].ToString();
            string rx = Rows("insert into rx_process (patientid, drugid, RxPrintID, rxsearchid, fill_date, rxstatus, Dispense_Status, PaymentStatus, status) values (@P, 0, '770033-0', '7700330', getdate(), 5, 2, 1, 1); select convert(int, scope_identity()) as 'ID'",
                "@P", int.Parse(patient)).Rows[0]["ID"].ToString();
            Rows("insert into RX_DeliveryDriver (DriverName, Status) values ('DRIVER, DEE', 1)");
            using (GARLADOR.DispenceDelivery.DeliveryLog form = new GARLADOR.DispenceDelivery.DeliveryLog())
            {
                form.Show();
                form.txtRx.Text = "770033-0";
                Click(form, "btnSearch_Click");
            }
            using (GARLADOR.DispenceDelivery.ChangeDeliveryStatus form = new GARLADOR.DispenceDelivery.ChangeDeliveryStatus())
            {
                form.Show();
                Set(form, "txtRxNo", "770033-0");
                Click(form, "btnSearch_Click");
                // Row 0's check box is ticked with a full mouse sequence while it is the grid's
                // current cell, the case this test covers.
                ClickCell(Field<System.Windows.Forms.DataGridView>(form, "dgvList"), "Select", 0);
                // Here the dialog is opened by the Change Status button, which must act on the
                // ticked row.
                AdminTests.WithDialog<GARLADOR.DispenceDelivery.ChangeStatus>(d =>
                {
                    Field<System.Windows.Forms.ComboBox>(d, "cmbDeliveryDeriver").SelectedIndex = 1;
                    Click(d, "btnChangeStatus_Click_1");
                    d.Close();
                }, () => Click(form, "btnChangeStatus_Click"));
            }
            Assert.Equal(new[] { "Status Changed Successfully..!!" }, Messages);
            Assert.Equal("3", Rows("select Dispense_Status from rx_process where recordid = @ID", "@ID", int.Parse(rx)).Rows[0][0].ToString());
        }

        /// <summary>
        /// Delivery Log: Show, a click on the first Rx (ticking it) and Remove Item take that Rx
        /// off the list; the other stays and is the one Print sends out for delivery.
        /// </summary>
        [Fact]
        public void RemoveItemTakesTheTickedRxOffTheList()
        {
            GlobalVariables.CurrentDate = DateTime.Now.Date;
            // Both fills are dated 40 days back and the date pickers are set to that day, so only
            // fills of that day are listed.
            string patient = Rows("insert into rx_patient (PName, DOB, NursingID, status) values ('AAREMOVE, RITA', '07/07/1970', 0, 1); select convert(int, scope_identity()) as 'ID'").Rows[0]["ID"].ToString();
            string[] rx = new string[2];
            // Rx# 770040-0 for i 0 and 770041-0 for i 1.
            for (int i = 0; i < 2; i++)
                rx[i] = Rows("insert into rx_process (patientid, drugid, RxPrintID, fill_date, rxstatus, Dispense_Status, status) values (@P, 0, @No, @Day, 5, 2, 1); select convert(int, scope_identity()) as 'ID'",
                    "@P", int.Parse(patient), "@No", "77004" + i + "-0", "@Day", DateTime.Today.AddDays(-40)).Rows[0]["ID"].ToString();
            Rows("insert into RX_DeliveryDriver (DriverName, Status) values ('DRIVER, DOT', 1)");
            using (GARLADOR.DispenceDelivery.DeliveryLog form = new GARLADOR.DispenceDelivery.DeliveryLog())
            {
                form.Show();
                Field<System.Windows.Forms.DateTimePicker>(form, "dtpFrom").Value = DateTime.Today.AddDays(-40);
                Field<System.Windows.Forms.DateTimePicker>(form, "dtpTo").Value = DateTime.Today.AddDays(-40);
                Click(form, "btnShow_Click");
                System.Windows.Forms.DataGridView grid = Field<System.Windows.Forms.DataGridView>(form, "dgvList");
                // Pins rx[0] as row 0, so the click below ticks that fill.
                Assert.Equal(rx[0], grid.Rows[0].Cells["RecordID"].Value.ToString());
                // A click on the Rx# cell ticks the row.
                ClickCell(grid, "Rx#", 0);
                Click(form, "btnRemoveItem_Click");
                // After Remove Item only 770041-0 is left.
                Assert.Equal(new[] { "770041-0" }, grid.Rows.Cast<System.Windows.Forms.DataGridViewRow>().Select(r => r.Cells["Rx#"].Value.ToString()));
                ClickCell(grid, "Rx#", 0);
                // Picks the driver at index 1 of the list.
                Field<System.Windows.Forms.ComboBox>(form, "cmbDeliveryDeriver").SelectedIndex = 1;
                // The dialog Print opens is answered OK, so the ticked fill goes out.
                AdminTests.WithDialog<System.Windows.Forms.Form>(d => d.DialogResult = System.Windows.Forms.DialogResult.OK, () => Click(form, "btnPrint_Click"));
            }
            // The removed fill keeps Dispense_Status 2; the printed one moves to 9.
            Assert.Equal("2", Rows("select Dispense_Status from rx_process where recordid = @ID", "@ID", int.Parse(rx[0])).Rows[0][0].ToString());
            Assert.Equal("9", Rows("select Dispense_Status from rx_process where recordid = @ID", "@ID", int.Parse(rx[1])).Rows[0][0].ToString());
        }

        /// <summary>
        /// The delivery sheet that Delivery Log's Print gives the driver shows what the patient
        /// pays in dollars and cents, as the log's list does.
        /// </summary>
        [Fact]
        public void DeliverySheetShowsPatPaidInCents()
        {
            GlobalVariables.CurrentDate = DateTime.Now.Date;
            GlobalVariables.PharmacyName = "";
            string patient = Rows("insert into rx_patient (PName, status) values ('SHEET, SAL', 1); select convert(int, scope_identity()) as 'ID'").Rows[0]["ID"].ToString();
            Rows("insert into rx_process (patientid, drugid, RxPrintID, Copay, fill_date, rxstatus, Dispense_Status, status) values (@P, 0, '770095-0', 8.50, getdate(), 5, 2, 1)", "@P", int.Parse(patient));
            Rows("insert into RX_DeliveryDriver (DriverName, Status) values ('DRIVER, SID', 1)");
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "deliveryLogToolStripMenuItem_Click");
                System.Windows.Forms.Form form = Field<System.Windows.Forms.Panel>(window, "panelContainer").Controls.OfType<System.Windows.Forms.Form>().First();
                Click(form, "btnShow_Click");
                System.Windows.Forms.DataGridView grid = Field<System.Windows.Forms.DataGridView>(form, "dgvList");
                // The Rx is found by its Rx# among whatever other rows the shared database lists
                // today.
                ClickCell(grid, "Rx#", grid.Rows.Cast<System.Windows.Forms.DataGridViewRow>().Single(r => r.Cells["Rx#"].Value.ToString() == "770095-0").Index);
                System.Windows.Forms.ComboBox drivers = Field<System.Windows.Forms.ComboBox>(form, "cmbDeliveryDeriver");
                // The driver is chosen by its shown text, since drivers from other tests may sit
                // ahead of it in the list.
                drivers.SelectedIndex = drivers.Items.Cast<object>().Select(drivers.GetItemText).ToList().IndexOf("DRIVER, SID");
                AdminTests.WithDialog<System.Windows.Forms.Form>(d => d.Close(), () => Click(form, "btnPrint_Click"));
                // The report view holds one text box with the sheet's text; its PatPaid line must
                // end in 8.50.
                Assert.Matches(@"PatPaid\s*: 8\.50\r?\n", Field<Reportview>(form, "objReportview").Rpt.Controls.OfType<System.Windows.Forms.TextBox>().Single().Text);
            }
        }

        /// <summary>
        /// Delivery Log: Show, one Rx ticked and printed for a driver; Print again with the Rx left
        /// on the list not ticked says No Record Selected, as the first Print would.
        /// </summary>
        [Fact]
        public void SecondPrintWithNoRxTickedSaysNoRecordSelected()
        {
            GlobalVariables.CurrentDate = DateTime.Now.Date;
            GlobalVariables.PharmacyName = "";
            string patient = Rows("insert into rx_patient (PName, status) values ('TWICE, TOM', 1); select convert(int, scope_identity()) as 'ID'").Rows[0]["ID"].ToString();
            foreach (string rxNo in new[] { "770101-0", "770102-0" })
            {
                // Two fills for one patient, each with a copay of 5.
                Rows("insert into rx_process (patientid, drugid, RxPrintID, Copay, fill_date, rxstatus, Dispense_Status, status) values (@P, 0, @No, 5, getdate(), 5, 2, 1)", "@P", int.Parse(patient), "@No", rxNo);
            }
            Rows("insert into RX_DeliveryDriver (DriverName, Status) values ('DRIVER, TED', 1)");
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "deliveryLogToolStripMenuItem_Click");
                System.Windows.Forms.Form form = Field<System.Windows.Forms.Panel>(window, "panelContainer").Controls.OfType<System.Windows.Forms.Form>().First();
                Click(form, "btnShow_Click");
                System.Windows.Forms.DataGridView grid = Field<System.Windows.Forms.DataGridView>(form, "dgvList");
                ClickCell(grid, "Rx#", grid.Rows.Cast<System.Windows.Forms.DataGridViewRow>().Single(r => r.Cells["Rx#"].Value.ToString() == "770101-0").Index);
                System.Windows.Forms.ComboBox drivers = Field<System.Windows.Forms.ComboBox>(form, "cmbDeliveryDeriver");
                drivers.SelectedIndex = drivers.Items.Cast<object>().Select(drivers.GetItemText).ToList().IndexOf("DRIVER, TED");
                // The first Print runs for the ticked 770101-0, and its dialog is closed.
                AdminTests.WithDialog<System.Windows.Forms.Form>(d => d.Close(), () => Click(form, "btnPrint_Click"));
                // The unticked fill is still listed.
                Assert.Contains("770102-0", grid.Rows.Cast<System.Windows.Forms.DataGridViewRow>().Select(r => r.Cells["Rx#"].Value.ToString()));
                Click(form, "btnPrint_Click");
            }
            // Exactly one message across both prints: the first raised none, and the second found
            // nothing ticked.
            Assert.Equal(new[] { "No Record Selected" }, Messages);
        }

        /// <summary>
        /// Delivery Log: Show, then Print Summary with one column picked; the preview's document,
        /// printed, draws the list, and the list has all its columns again for what comes next.
        /// </summary>
        [Fact]
        public void PrintSummaryLeavesTheListWithItsColumns()
        {
            GlobalVariables.CurrentDate = DateTime.Now.Date;
            string patient = Rows("insert into rx_patient (PName, status) values ('SUMMARY, SUE', 1); select convert(int, scope_identity()) as 'ID'").Rows[0]["ID"].ToString();
            Rows("insert into rx_process (patientid, drugid, RxPrintID, Copay, fill_date, rxstatus, Dispense_Status, status) values (@P, 0, '770201-0', 5, getdate(), 5, 2, 1)", "@P", int.Parse(patient));
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "deliveryLogToolStripMenuItem_Click");
                System.Windows.Forms.Form form = Field<System.Windows.Forms.Panel>(window, "panelContainer").Controls.OfType<System.Windows.Forms.Form>().First();
                Click(form, "btnShow_Click");
                System.Windows.Forms.DataGridView grid = Field<System.Windows.Forms.DataGridView>(form, "dgvList");
                // Names of the visible columns joined by commas, read before and after the summary
                // to compare.
                Func<string> shown = () => string.Join(",", grid.Columns.Cast<System.Windows.Forms.DataGridViewColumn>().Where(c => c.Visible).Select(c => c.Name));
                string columns = shown();
                System.Drawing.Printing.PrintDocument document = null;
                // The summary's dialogs are modal, so the test answers them from a timer whose
                // ticks still run inside the dialog's message loop.
                using (System.Windows.Forms.Timer user = new System.Windows.Forms.Timer { Interval = 200 })
                {
                    user.Tick += (s, e) =>
                    {
                        // The newest visible modal form is the one waiting for input.
                        System.Windows.Forms.Form top = System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().LastOrDefault(f => f.Modal && f.Visible);
                        if (top is PrintSelectPopup)
                        {
                            // In the column pick, the first column's Select cell is ticked, then
                            // OK.
                            Field<System.Windows.Forms.DataGridView>(top, "dgvColumns").Rows[0].Cells["Select"].Value = true;
                            Click(top, "btnOK_Click");
                        }
                        else if (top != null)
                        {
                            // Any other modal window is closed; the first print preview met gives
                            // its document, and later ones do not replace it.
                            document = document ?? (top as System.Windows.Forms.PrintPreviewDialog)?.Document;
                            top.Close();
                        }
                    };
                    user.Start();
                    // Returns once every dialog it opened is closed; disposing the timer then
                    // stops it.
                    Click(form, "btnPrintSummary_Click_1");
                }
                // Renders the pages into images in memory rather than to a printer.
                System.Drawing.Printing.PreviewPrintController printer = new System.Drawing.Printing.PreviewPrintController();
                document.PrintController = printer;
                HarmonyLib.Harmony harmony = new HarmonyLib.Harmony("GARLADOR.Tests.DeliverySummary");
                // The Harmony prefix routes IsPrinterValid of System.Drawing's Unix printing
                // services through AnyPrinter, so the check passes on a machine with no printer.
                harmony.Patch(HarmonyLib.AccessTools.Method("System.Drawing.Printing.PrintingServicesUnix:IsPrinterValid"), new HarmonyLib.HarmonyMethod(typeof(DeliveryTests), "AnyPrinter"));
                try
                {
                    document.Print();
                }
                finally
                {
                    // Removes only this instance's patches, even when Print throws.
                    harmony.UnpatchAll(harmony.Id);
                }
                System.Drawing.Bitmap page = (System.Drawing.Bitmap)printer.GetPreviewPageInfo()[0].Image;
                // Samples every seventh pixel in row order: offset i*7 gives x = i*7 % width and y
                // = i*7 / width, e.g. width 850 and i 200 give offset 1400, x 550, y 1. The range
                // ends at width*height/7 so the offset stays inside the page. One pixel that is
                // neither white nor transparent shows the list was drawn.
                Assert.Contains(Enumerable.Range(0, page.Width * page.Height / 7), i => page.GetPixel(i * 7 % page.Width, i * 7 / page.Width).ToArgb() != System.Drawing.Color.White.ToArgb() && page.GetPixel(i * 7 % page.Width, i * 7 / page.Width).A != 0);
                // The visible columns must be the same as before the summary.
                Assert.Equal(columns, shown());
            }
            Assert.Empty(Messages);
        }

        /// <summary>
        /// A Harmony prefix: __result is the patched method's return value, set to true here, and
        /// returning false skips the original method.
        /// </summary>
        static bool AnyPrinter(ref bool __result)
        {
            __result = true;
            return false;
        }

        /// <summary>
        /// Change Delivery Status: Display lists an Rx out for delivery; a Display for an Rx# no
        /// Rx has says Record Not Found, and Print then finds no record instead of printing the
        /// earlier, no longer shown list.
        /// </summary>
        [Fact]
        public void PrintAfterADisplayThatFindsNothingPrintsNoEarlierList()
        {
            GlobalVariables.CurrentDate = DateTime.Now.Date;
            string patient = Rows("insert into rx_patient (PName, DOB, chargeaccount, status) values ('PRINTLESS, PAM', '07/07/1970', 1, 1); select convert(int, scope_identity()) as 'ID'").Rows[0]["ID"].ToString();
            Rows("insert into rx_process (patientid, drugid, RxPrintID, rxsearchid, fill_date, rxstatus, Dispense_Status, PaymentStatus, status) values (@P, 0, '770301-0', '7703010', getdate(), 5, 2, 1, 1)", "@P", int.Parse(patient));
            using (GARLADOR.DispenceDelivery.DeliveryLog form = new GARLADOR.DispenceDelivery.DeliveryLog())
            {
                form.Show();
                form.txtRx.Text = "770301-0";
                Click(form, "btnSearch_Click");
            }
            using (GARLADOR.DispenceDelivery.ChangeDeliveryStatus form = new GARLADOR.DispenceDelivery.ChangeDeliveryStatus())
            {
                form.Show();
                Set(form, "txtRxNo", "770301-0");
                Click(form, "btnSearch_Click");
                // One row, for the fill that is out for delivery.
                Assert.Equal(1, Field<System.Windows.Forms.DataGridView>(form, "dgvList").Rows.Count);
                // An Rx# no fill has, so Display answers Record Not Found, and Print must not fall
                // back on the earlier row.
                Set(form, "txtRxNo", "779301-0");
                Click(form, "btnSearch_Click");
                using (System.Windows.Forms.Timer user = new System.Windows.Forms.Timer { Interval = 200 })
                {
                    // Closes whatever modal window Print opens, if it opens one.
                    user.Tick += (s, e) => System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().LastOrDefault(f => f.Modal && f.Visible)?.Close();
                    user.Start();
                    Click(form, "btnPrintLog_Click");
                }
            }
            // Exactly these two messages, the second from Print finding no record.
            Assert.Equal(new[] { "Record Not Found..!!", "No Record Found" }, Messages);
        }

        /// <summary>
        /// Change Delivery Status of a cash patient's delivered Rx whose copay is still owed:
        /// Undelivered marks it non-delivered and takes no payment into the cash ledger.
        /// </summary>
        [Fact]
        public void UndeliveringAnRxTakesNoPayment()
        {
            GlobalVariables.CurrentDate = DateTime.Now.Date;
            // A cash patient whose fill has Dispense_Status 3 and PaymentStatus 0, with 6.25 still
            // owed.
            string patient = Rows("insert into rx_patient (PName, DOB, chargeaccount, status) values ('BACK, BEA', '08/08/1948', 0, 1); select convert(int, scope_identity()) as 'ID'").Rows[0]["ID"].ToString();
            string rx = Rows("insert into rx_process (patientid, drugid, RxPrintID, rxsearchid, fill_date, rxstatus, Dispense_Status, PaymentStatus, Copay, status) values (@P, 0, '770401-0', '7704010', getdate(), 5, 3, 0, 6.25, 1); select convert(int, scope_identity()) as 'ID'",
                "@P", int.Parse(patient)).Rows[0]["ID"].ToString();
            string driver = Rows("insert into RX_DeliveryDriver (DriverName, Status) values ('DRIVER, DUKE', 1); select convert(int, scope_identity()) as 'ID'").Rows[0]["ID"].ToString();
            // A delivery transaction for this Rx by the new driver, with DeliveryStatus 3.
            Rows("insert into Rx_Deliverytransaction (PatientId, rxNo, DeliveryStatus, DeliveredBy, DeliveryDate, CreatedDate) values (@P, @Rx, 3, @D, getdate(), getdate())",
                "@P", int.Parse(patient), "@Rx", int.Parse(rx), "@D", int.Parse(driver));
            using (GARLADOR.DispenceDelivery.ChangeDeliveryStatus form = new GARLADOR.DispenceDelivery.ChangeDeliveryStatus())
            {
                form.Show();
                Set(form, "txtRxNo", "770401-0");
                Click(form, "btnSearch_Click");
                // The dialog is saved with its defaults: no driver or payment mode is picked.
                AdminTests.WithDialog<GARLADOR.DispenceDelivery.ChangeStatus>(d =>
                {
                    Click(d, "btnChangeStatus_Click_1");
                    d.Close();
                }, () => form.GetType().GetMethod("dgvList_CellDoubleClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(form, new object[] { null, new System.Windows.Forms.DataGridViewCellEventArgs(1, 0) }));
            }
            Assert.Equal(new[] { "Status Changed Successfully..!!" }, Messages);
            // Dispense_Status moves from 3 to 4, and the cash ledger has no row for the Rx.
            Assert.Equal("4", Rows("select Dispense_Status from rx_process where recordid = @ID", "@ID", int.Parse(rx)).Rows[0][0].ToString());
            Assert.Empty(Rows("select RxID from pos_cashledger where RxID = @ID", "@ID", int.Parse(rx)).Rows);
        }

        /// <summary>
        /// Delivery Log: Show, an Rx ticked and Print for a driver, and the print dialog cancelled:
        /// nothing was printed, so the Rx is not sent out for delivery.
        /// </summary>
        [Fact]
        public void CancelledPrintLeavesTheRxToDeliver()
        {
            GlobalVariables.CurrentDate = DateTime.Now.Date;
            string patient = Rows("insert into rx_patient (PName, DOB, NursingID, status) values ('AACANCEL, CARL', '07/07/1970', 0, 1); select convert(int, scope_identity()) as 'ID'").Rows[0]["ID"].ToString();
            // Dated 45 days back, a day no other test in this file uses, so the list holds only
            // this fill.
            string rx = Rows("insert into rx_process (patientid, drugid, RxPrintID, fill_date, rxstatus, Dispense_Status, status) values (@P, 0, '770501-0', @Day, 5, 2, 1); select convert(int, scope_identity()) as 'ID'",
                "@P", int.Parse(patient), "@Day", DateTime.Today.AddDays(-45)).Rows[0]["ID"].ToString();
            Rows("insert into RX_DeliveryDriver (DriverName, Status) values ('DRIVER, DOUG', 1)");
            using (GARLADOR.DispenceDelivery.DeliveryLog form = new GARLADOR.DispenceDelivery.DeliveryLog())
            {
                form.Show();
                Field<System.Windows.Forms.DateTimePicker>(form, "dtpFrom").Value = DateTime.Today.AddDays(-45);
                Field<System.Windows.Forms.DateTimePicker>(form, "dtpTo").Value = DateTime.Today.AddDays(-45);
                Click(form, "btnShow_Click");
                System.Windows.Forms.DataGridView grid = Field<System.Windows.Forms.DataGridView>(form, "dgvList");
                Assert.Equal("770501-0", grid.Rows[0].Cells["Rx#"].Value.ToString());
                ClickCell(grid, "Rx#", 0);
                Field<System.Windows.Forms.ComboBox>(form, "cmbDeliveryDeriver").SelectedIndex = 1;
                // Closing the print dialog instead of answering it is the cancel.
                AdminTests.WithDialog<System.Windows.Forms.Form>(d => d.Close(), () => Click(form, "btnPrint_Click"));
            }
            // The fill stays at Dispense_Status 2.
            Assert.Equal("2", Rows("select Dispense_Status from rx_process where recordid = @ID", "@ID", int.Parse(rx)).Rows[0][0].ToString());
        }
    }
}
