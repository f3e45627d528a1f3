/*
 * Drives the prescription window and the screens it hosts end to end against a live database. Most
 * tests insert their own patient, prescriber and drug rows and open a ProcessRx window. They then
 * call its private click and leave handlers by reflection, as a user's actions would, and check
 * the result two ways: they read the tables back with parameterized SQL, and they inspect the
 * screens hosted in the window's panelContainer. Insert and Rows build every query, Field and Call
 * reach private members, and Pick, Type, OpenWindow and EnterRx make up the steps of a normal
 * entry. The tests share process-wide GlobalVariables and database settings, and several put back
 * what they read, at the end or in a finally block. The Database collection keeps these tests from
 * running in parallel with the others in that collection.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GARLADOR;
using GARLADOR.BLL;
using GARLADOR.Controls;
using GlobalData;
using Xunit;

namespace GARLADOR.Tests
{
    /// <summary>
    /// Prescription entry on the main window (ProcessRx): a new Rx saved through the window's own
    /// code reads back, is edited and displayed; the rules of the entry refuse what is missing;
    /// what a save sends to the pharmacist's Verify Q, and the drug's class kept on each Rx.
    /// </summary>
    [Collection("Database")]
    public class ProcessRxTests : MessageCapture
    {
        static string Insert(string sql, params object[] nameValues)
        {
            SqlCommand cmd = new SqlCommand(sql + "; select convert(int, scope_identity()) as 'ID'");
            for (int i = 0; i + 1 < nameValues.Length; i += 2)
                cmd.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1]);
            // convert(int, ...) makes the ID an int, so its ToString is the plain digits that the
            // tests compare against recordid values read back as text.
            return DB.GetData(cmd).Rows[0]["ID"].ToString();
        }

        /// <summary>
        /// Uses the same name/value pairing as Insert but appends nothing. The tests send selects
        /// through it, and also updates, deletes and multi-statement batches whose returned table
        /// they ignore.
        /// </summary>
        static DataTable Rows(string sql, params object[] nameValues)
        {
            SqlCommand cmd = new SqlCommand(sql);
            for (int i = 0; i + 1 < nameValues.Length; i += 2)
                cmd.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1]);
            return DB.GetData(cmd);
        }

        /// <summary>A patient, a prescriber and a drug, as their screens keep them.</summary>
        static string[] Masters(string name)
        {
            // One @N parameter fills both PName and LName. The drug's fixed values (a package of
            // 100 at acquisition cost 50, control class 1) are what the pricing and class
            // assertions below are worked out from.
            string patient = Insert("insert into rx_patient (PName, FName, LName, DOB, Address, City, Phone, status) values (@N, 'ANN', @N, '01/15/1960', '12 MAIN ST', 'SPRINGFIELD', '5551234567', 1)", "@N", name);
            string prescriber = Insert("insert into rx_prescriber (PrescriberName, FName, LName, NPI, DEA_Number, Office_Phone, Active_Presciber) values ('SMITH, JOHN', 'JOHN', 'SMITH', '1234567893', 'AS1234563', '5559876543', 1)");
            string drug = Insert("insert into rx_drug (Drug_Name, NDC_ProductID, Manufacturer, Pkg_Size, Acquisition_Cost, Control_Class, Status) values ('LISINOPRIL 10 MG TABLET', '00093-7339-01', 'TEVA', 100, 50, 1, 1)");
            // Ids come back in the order patient, prescriber, drug, which the tests read as m[0],
            // m[1] and m[2].
            return new string[] { patient, prescriber, drug };
        }

        /// <summary>
        /// Reads a field of any visibility from the window by reflection. If no field of that name
        /// is declared on ProcessRx, GetField returns null and GetValue throws
        /// NullReferenceException, so a renamed control fails at this line.
        /// </summary>
        static object Field(ProcessRx form, string name)
        {
            // Only instance fields declared on ProcessRx are searched; a private field of a base
            // type would not be found with these flags.
            return typeof(ProcessRx).GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// Invokes a handler of any visibility. An exception thrown inside it arrives wrapped in
        /// TargetInvocationException, and a method name with overloads throws
        /// AmbiguousMatchException. The args must match the handler's parameters, which is why
        /// every call site passes a sender and EventArgs.Empty.
        /// </summary>
        static void Call(ProcessRx form, string method, params object[] args)
        {
            typeof(ProcessRx).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(form, args);
        }

        /// <summary>A record picked in a search box, and the box left (its details are read).</summary>
        internal static void Pick(ProcessRx form, SearchComboNew box, string id, string text, string leaveHandler)
        {
            // The text and the Tag are set while locktextchange is true, and it is lowered again
            // before the Leave handler runs. The Tag carries the record id the save uses; the text
            // is only what the box shows.
            box.locktextchange = true;
            box.TextBox1.Text = text;
            box.Tag = id;
            box.locktextchange = false;
            // The handler receives the inner TextBox1 as sender, as a real Leave event from that
            // box would deliver.
            Call(form, leaveHandler, box.TextBox1, EventArgs.Empty);
        }

        /// <summary>
        /// Puts text into a window control found by its field name. A NumGARLADORCtrl takes it in
        /// its inner textBox1 and any other control in Text. A field that is not a Control throws
        /// InvalidCastException on the cast.
        /// </summary>
        static void Type(ProcessRx form, string field, string text)
        {
            object c = Field(form, field);
            if (c is NumGARLADORCtrl)
                ((NumGARLADORCtrl)c).textBox1.Text = text;
            else
                ((Control)c).Text = text;
        }

        static ProcessRx OpenWindow()
        {
            // ProcessRx_Load_Once runs before Show, and the window is returned shown. Callers own
            // it, and every test disposes it with using.
            ProcessRx form = new ProcessRx(0);
            form.ProcessRx_Load_Once();
            form.Show();
            return form;
        }

        /// <summary>
        /// A new Rx of the patient, prescriber and drug given, entered and saved on the window; its
        /// record id; priced: at acquisition cost with no fee.
        /// </summary>
        static string EnterRx(ProcessRx form, string patient, string prescriber, string drug, bool priced = false)
        {
            // btnAdd_Click puts the window in Add mode before any box is filled; without it the
            // picks below would have no new Rx to fill.
            Call(form, "btnAdd_Click", form, EventArgs.Empty);
            // The three box texts are fixed whatever ids are passed; the records the save stores
            // come from the ids placed in the Tags.
            Pick(form, form.txtPatient, patient, "QUEUE, PAT", "txtPatient_Leave");
            Pick(form, form.txtPrescriber, prescriber, "SMITH, JOHN", "txtPrescriber_Leave");
            Pick(form, form.txtDrug, drug, "ATENOLOL 25 MG TABLET", "txtDrug_Leave");
            ((TextBox)Field(form, "txtQtyOrdered")).Text = "30";
            ((TextBox)Field(form, "txtQtyFilled")).Text = "30";
            ((NumGARLADORCtrl)Field(form, "txtDays")).textBox1.Text = "30";
            ((TextBox)Field(form, "txtRefill")).Text = "3";
            ((TextBox)Field(form, "txtSig")).Text = "1 TAB PO QD";
            // Priced entry picks cost basis index 1 with a 0.00 fee, then raises Amounts_Changed
            // with txtQtyFilled as sender so the amounts are worked out before the save. With the
            // Masters drug (50.00 for 100) this is 30 × 0.50 = 15.00. With the queue drug (10.00
            // for 100) it is 30 × 0.10 = 3.00.
            if (priced)
            {
                ((ComboBox)Field(form, "cmbCostBasis")).SelectedIndex = 1;
                Type(form, "txtFees", "0.00");
                Call(form, "Amounts_Changed", Field(form, "txtQtyFilled"), EventArgs.Empty);
            }
            // The save runs with the window's own handler; if a rule refuses the Rx, no row is
            // written and the query below returns the patient's previous highest id.
            Call(form, "btnSaveRx_Click", form, EventArgs.Empty);
            // The id returned is the patient's highest recordid, so it is the Rx just saved only
            // while no later row of that patient exists. Callers that enter a second Rx get the
            // second one's id.
            return Rows("select max(recordid) as 'ID' from rx_process where patientid = @P", "@P", int.Parse(patient)).Rows[0]["ID"].ToString();
        }

        [Fact]
        public void NewRxIsSavedReadsBackAndIsEditedAndDisplayed()
        {
            // Fresh master rows keep the patient's Rxs to this test alone, so the single-row
            // assertion below holds.
            string[] m = Masters("DOE, ANN");
            using (ProcessRx form = OpenWindow())
            {
                // Entry runs box by box as a user would: Add, the three picks, then quantities,
                // pricing, days, refills and sig.
                Call(form, "btnAdd_Click", form, EventArgs.Empty);
                Pick(form, form.txtPatient, m[0], "DOE, ANN", "txtPatient_Leave");
                Pick(form, form.txtPrescriber, m[1], "SMITH, JOHN", "txtPrescriber_Leave");
                Pick(form, form.txtDrug, m[2], "LISINOPRIL 10 MG TABLET", "txtDrug_Leave");
                Type(form, "txtQtyOrdered", "30");
                Type(form, "txtQtyFilled", "30");
                // priced at acquisition cost (the package's 50.00 over its 100 units) with no fee,
                // whatever the pharmacy's settings choose
                ((ComboBox)Field(form, "cmbCostBasis")).SelectedIndex = 1;
                Type(form, "txtFees", "0.00");
                // Amounts_Changed runs after the cost basis and fee are set so the totals use
                // them: 30 units × (50.00 / 100) = 15.00, the RxTotal asserted below.
                Call(form, "Amounts_Changed", Field(form, "txtQtyFilled"), EventArgs.Empty);
                Type(form, "txtDays", "30");
                Type(form, "txtRefill", "2");
                Type(form, "txtSig", "1 TAB PO QD");
                // The first save of a new Rx moves the window from Add to Display, as asserted at
                // the end of this block.
                Call(form, "btnSaveRx_Click", form, EventArgs.Empty);

                // Selecting by patient id finds only this test's Rx, because Masters made the
                // patient just now.
                DataTable rx = Rows("select * from rx_process where patientid = @P", "@P", int.Parse(m[0]));
                Assert.Equal(1, rx.Rows.Count);
                DataRow r = rx.Rows[0];
                Assert.Equal(m[1], r["prescriberid"].ToString());
                Assert.Equal(m[2], r["drugid"].ToString());
                Assert.Equal(30m, Convert.ToDecimal(r["QtyFilled"]));
                Assert.Equal(30, Convert.ToInt32(r["days"]));
                // Refills_Display holds the 2 typed in txtRefill. qtyrem is 60, which matches 2
                // refills × 30 units filled.
                Assert.Equal(2m, Convert.ToDecimal(r["Refills_Display"]));
                Assert.Equal(60m, Convert.ToDecimal(r["qtyrem"]));
                Assert.Equal(15m, Convert.ToDecimal(r["RxTotal"]));
                Assert.Equal("1 TAB PO QD", r["siginfo"].ToString());
                // "5" is the same rxstatus the BLL-level tests below pass for a saved Rx.
                Assert.Equal("5", r["rxstatus"].ToString());
                // A first fill's print number is its group id followed by "-0", and its parentrxid
                // is its own recordid. Later tests count an Rx's fills by parentrxid on that
                // basis.
                Assert.Equal(r["rxgroupid"] + "-0", r["RxPrintID"].ToString());
                Assert.Equal(r["recordid"].ToString(), r["parentrxid"].ToString());
                // The save also writes one patient profile row for the Rx, and one PrintingLog row
                // with Status 1 whose [No] holds the record id as text.
                Assert.Equal(1, Rows("select * from rx_patientprofile where rxid = @ID", "@ID", r["recordid"]).Rows.Count);
                Assert.Equal(1, Rows("select * from PrintingLog where [No] = @No and Status = 1", "@No", r["recordid"].ToString()).Rows.Count);
                Assert.Equal(r["RxPrintID"].ToString(), ((TextBox)Field(form, "txtRxNo")).Text);
                Assert.Equal("Display", Field(form, "RxMode"));

                // Edit switches RxMode to Edit; the second save then changes the same row in place
                // rather than adding one.
                Call(form, "btnEdit_Click", form, EventArgs.Empty);
                Assert.Equal("Edit", Field(form, "RxMode"));
                Type(form, "txtQtyFilled", "20");
                Call(form, "btnSaveRx_Click", form, EventArgs.Empty);
                Assert.Equal(20m, Convert.ToDecimal(Rows("select QtyFilled from rx_process where recordid = @ID", "@ID", r["recordid"]).Rows[0]["QtyFilled"]));
                // The history row is tied to its transaction through ttransactions.TransID
                // converted to varchar(50), to compare with h.transid. Rows[0] requires at least
                // one 'Rx Changed' entry. That entry keeps the quantity from before the edit, 30.
                DataTable before = Rows("select h.QtyFilled from RX_History h inner join ttransactions t on convert(varchar(50), t.TransID) = h.transid where h.rxid = @ID and t.[Desc] = 'Rx Changed'", "@ID", r["recordid"]);
                Assert.Equal(30m, Convert.ToDecimal(before.Rows[0]["QtyFilled"]));

                // Cancel clears the window. Typing the group id alone, without "-0", then pressing
                // Display reloads the Rx from the database, which shows the edited 20 and the
                // picked names.
                Call(form, "btnCancel_Click", form, EventArgs.Empty);
                Type(form, "txtRxNo", r["rxgroupid"].ToString());
                Call(form, "btnDisplay_Click", form, EventArgs.Empty);
                Assert.Equal("Display", Field(form, "RxMode"));
                Assert.Equal("20", ((TextBox)Field(form, "txtQtyFilled")).Text);
                Assert.Equal("DOE, ANN", form.txtPatient.TextBox1.Text);
                Assert.Equal("LISINOPRIL 10 MG TABLET", form.txtDrug.TextBox1.Text);

                // Reports > Rx Changed History compares the Rx as it is now with it before the edit
                Call(form, "rxChangedHistoryToolStripMenuItem1_Click", form, EventArgs.Empty);
                // Single requires exactly one CheckRxHistory hosted in the panel, so a screen left
                // open by an earlier step would fail here.
                Form history = ((Panel)Field(form, "panelContainer")).Controls.OfType<GARLADOR.RxProcess.CheckRxHistory>().Single();
                Set(history, "txtSearchRx", r["RxPrintID"].ToString());
                Click(history, "btnSearchRx_Click");
                // Every saved version is ticked, because the compare refuses fewer than two; the
                // refusal message is asserted absent after the compare.
                foreach (DataGridViewRow version in Field<DataGridView>(history, "dgvSearchRx").Rows)
                    version.Cells["select"].Value = true;
                DataGridViewRow[] compared = null;
                // The timer is started before the compare click, so its Tick, which runs on the UI
                // thread while messages are pumped, can read and close the popup the click shows.
                // The using disposes it once the click returns.
                using (Timer reader = new Timer { Interval = 200 })
                {
                    reader.Tick += (s, e) =>
                    {
                        Form popup = Application.OpenForms.OfType<BelmeRix.RxProcess.RxChangedHisPopUp>().FirstOrDefault(f => f.Visible);
                        // compared keeps its first non-null reading, and later ticks only close.
                        // If no visible popup ever appears, compared stays null and the lookups
                        // below throw.
                        compared = compared ?? popup?.Controls.OfType<DataGridView>().Single().Rows.Cast<DataGridViewRow>().ToArray();
                        popup?.Close();
                    };
                    reader.Start();
                    Click(history, "btnCompare_Click");
                }
                Assert.DoesNotContain("Please Select atleast Two Records to Compare..!!", Messages);
                // Value1 holds the Rx before the edit and Value2 holds it after. So Qty reads
                // 30.00 then 20.00, and the changed cell is colored Gold.
                DataGridViewRow qty = compared.Single(x => x.Cells[0].Value.ToString() == "Qty");
                Assert.Equal(new[] { "30.00", "20.00", "Gold" }, new[] { qty.Cells["Value1"].Value, qty.Cells["Value2"].Value, qty.Cells["Value2"].Style.BackColor.Name });
                // The total before the edit stays at the 15.00 worked out at entry.
                Assert.Equal("15.00", compared.Single(x => x.Cells[0].Value.ToString() == "Total").Cells["Value1"].Value);
                // Exactly one row whose label starts with "Qty" is highlighted in Value2.
                Assert.Single(compared, x => x.Cells["Value2"].Style.BackColor.Name == "Gold" && x.Cells[0].Value.ToString().StartsWith("Qty"));
            }
        }

        [Fact]
        public void RxWithoutPrescriberIsRefusedWithTheMessage()
        {
            string[] m = Masters("ROE, MAX");
            using (ProcessRx form = OpenWindow())
            {
                // No prescriber is picked, so the entry breaks the rule asserted below.
                Call(form, "btnAdd_Click", form, EventArgs.Empty);
                Pick(form, form.txtPatient, m[0], "ROE, MAX", "txtPatient_Leave");
                Pick(form, form.txtDrug, m[2], "LISINOPRIL 10 MG TABLET", "txtDrug_Leave");
                Type(form, "txtQtyFilled", "30");
                Type(form, "txtDays", "30");
                // The save is attempted without a prescriber.
                Call(form, "btnSaveRx_Click", form, EventArgs.Empty);
                // The refusal is the last message captured.
                Assert.Equal("Please select the Prescriber..!!", Messages[Messages.Count - 1]);
                // No row is written for the patient.
                Assert.Equal(0, Rows("select * from rx_process where patientid = @P", "@P", int.Parse(m[0])).Rows.Count);
                // The window stays in Add mode, so the entry can be completed and saved again.
                Assert.Equal("Add", Field(form, "RxMode"));
            }
        }

        [Fact]
        public void DeletedRxGoesToTheDeletedHistoryAndComesBackUnderItsNumber()
        {
            string[] m = Masters("POE, EVE");
            // This test uses the Rxprocessing business class directly, without the window; SaveRx
            // returns a table whose first row carries the new RecordID and RxPrintID.
            Rxprocessing rx = new Rxprocessing();
            rx.PatientID = m[0];
            rx.PrescriberID = m[1];
            rx.DrugID = m[2];
            rx.QtyOrdered = 10;
            rx.QtyFilled = 10;
            rx.Days = 10;
            rx.SigInfo = "TAKE ONE DAILY";
            rx.RxStatus = "5";
            DataTable saved = rx.SaveRx();
            string id = saved.Rows[0]["RecordID"].ToString();
            string printId = saved.Rows[0]["RxPrintID"].ToString();

            // DeleteRx reports success, and both the Rx row and its patient profile row are gone.
            Assert.True(rx.DeleteRx(id, "ENTERED TWICE", "1", "1"));
            Assert.Equal(0, Rows("select * from rx_process where recordid = @ID", "@ID", int.Parse(id)).Rows.Count);
            Assert.Equal(0, Rows("select * from rx_patientprofile where patientid = @P", "@P", int.Parse(m[0])).Rows.Count);
            // The delete leaves an 'Rx Deleted' transaction whose RX_History row keeps the old
            // print number and the reason given. Its TransID is the key that RestoreRx takes.
            DataTable deleted = Rows("select t.TransID, h.Reason from ttransactions t inner join RX_History h on h.transid = convert(varchar(50), t.TransID) where t.[Desc] = 'Rx Deleted' and h.RxPrintID = @No", "@No", printId);
            Assert.Equal("ENTERED TWICE", deleted.Rows[0]["Reason"].ToString());
            Assert.Equal(1, rx.DeletedRxHistory(printId).Rows.Count);

            // RestoreRx returns the restored Rx's record id, non-empty. The restored Rx keeps its
            // old print number, and its profile is found again by the group part before "-".
            string back = rx.RestoreRx(deleted.Rows[0]["TransID"].ToString(), "1", "1");
            Assert.NotEqual("", back);
            Assert.Equal(printId, rx.GetRxPrintID(back));
            Assert.Equal(1, rx.DisplayProfileByRxID(printId.Split('-')[0]).Rows.Count);
            // A second restore of the same deleted transaction returns an empty string.
            Assert.Equal("", rx.RestoreRx(deleted.Rows[0]["TransID"].ToString(), "1", "1"));
        }

        [Fact]
        public void SavedRxWaitsInTheVerifyQAndARefillOnlyWhenNotOnlyNewRxAreVerified()
        {
            // Minimal masters: a drug at 10.00 for a package of 100 makes a 30-unit Rx cost 3.00.
            string patient = Insert("insert into rx_patient (PName, DOB, status) values ('QUEUE, PAT', '02/02/1950', 1)");
            string prescriber = Insert("insert into rx_prescriber (PrescriberName, NPI, DEA_Number, Active_Presciber) values ('SMITH, JOHN', '1234567893', 'AS1234563', 1)");
            string drug = Insert("insert into rx_drug (Drug_Name, NDC_ProductID, Pkg_Size, Acquisition_Cost, Control_Class, Status) values ('ATENOLOL 25 MG TABLET', '00378-0218-01', 100, 10, 1, 1)");
            // The verification settings are read before the change so the finally block can put
            // every row back.
            DataTable settings = Rows("select RecordID, Apply_Verification_Queue, Status from RX_Miscellaneous");
            // An empty settings table gets one row with the queue turned on; otherwise every
            // existing row is updated to turn it on.
            Rows(settings.Rows.Count == 0 ? "insert into RX_Miscellaneous (Apply_Verification_Queue, Status) values (1, 1)" : "update RX_Miscellaneous set Apply_Verification_Queue = 1, Status = 1");
            // The global says only new Rxs go to the Verify Q. It is set before the window opens,
            // and the loop below changes it per pass.
            GlobalVariables.IsNewRxInVerfyQ = true;
            try
            {
                using (ProcessRx form = new ProcessRx(0))
                {
                    form.ProcessRx_Load_Once();
                    form.Show();
                    // The entry is priced so the queue amounts are known: 30 × (10.00 / 100) =
                    // 3.00.
                    string rx = EnterRx(form, patient, prescriber, drug, true);
                    // A null isVerified counts as unverified, so the new Rx's queue row is found
                    // before anyone verifies it.
                    Assert.Equal(1, Rows("select * from Rx_VerificationQueue where RXId = @ID and isnull(isVerified, 0) = 0", "@ID", int.Parse(rx)).Rows.Count);
                    // listed in Verify Q, and opened there, with its amounts in cents (30 at 10.00 a 100)
                    Call(form, "verificationQueueToolStripMenuItem_Click", form, EventArgs.Empty);
                    Panel screens = (Panel)Field(form, "panelContainer");
                    UnbilledVerificationLog queue = screens.Controls.OfType<UnbilledVerificationLog>().Single();
                    DataGridView list = Field<DataGridView>(queue, "dgvSearch");
                    // The queue row is found by record id, since the Verify Q may also list Rxs
                    // left by other tests.
                    DataGridViewRow row = list.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["recordid"].Value.ToString() == rx);
                    Assert.Equal("3.00", row.Cells["Total"].FormattedValue);
                    // The double-click handler is invoked with column 2, the row's index and a
                    // two-click left mouse event. It opens the Rx_VerificationQueue screen in the
                    // same panel.
                    typeof(UnbilledVerificationLog).GetMethod("dgvSearch_CellMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(queue, new object[] { list, new DataGridViewCellMouseEventArgs(2, row.Index, 0, 0, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0)) });
                    Rx_VerificationQueue verify = screens.Controls.OfType<Rx_VerificationQueue>().Single();
                    DataGridViewRow[] shown = Field<DataGridView>(verify, "dgvRx").Rows.Cast<DataGridViewRow>().ToArray();
                    Assert.Equal("3.00", shown.Single(r => r.Cells[0].Value.ToString() == "Copay").Cells["Current"].Value);
                    Assert.Equal("3.00", shown.Single(r => r.Cells[0].Value.ToString() == "Total").Cells["Current"].Value);
                    // Refills shows the 3 that EnterRx typed, without decimals.
                    Assert.Equal("3", shown.Single(r => r.Cells[0].Value.ToString() == "Refills").Cells["Current"].Value);
                    // Both screens are closed before the refills, so the later panel lookups do
                    // not find them.
                    Click(verify, "btnClose_Click");
                    Click(queue, "btnCancel1_Click");

                    // Each pass loads the latest fill through OpenMode 4 with RxRecordIDForEdit
                    // and LoadRxForm, and the save then makes a new fill with a new record id.
                    // With only new Rxs verified the refill is not queued (0 rows); otherwise it
                    // is (1 row).
                    foreach (bool onlyNewRx in new bool[] { true, false })
                    {
                        GlobalVariables.IsNewRxInVerfyQ = onlyNewRx;
                        form.OpenMode = 4;
                        form.RxRecordIDForEdit = rx;
                        form.LoadRxForm();
                        Call(form, "btnSaveRx_Click", form, EventArgs.Empty);
                        string refill = Rows("select max(recordid) as 'ID' from rx_process where patientid = @P", "@P", int.Parse(patient)).Rows[0]["ID"].ToString();
                        Assert.NotEqual(rx, refill);
                        Assert.Equal(onlyNewRx ? 0 : 1, Rows("select * from Rx_VerificationQueue where RXId = @ID", "@ID", int.Parse(refill)).Rows.Count);
                        // The next pass refills the fill just made rather than the first one.
                        rx = refill;
                    }
                }
            }
            finally
            {
                // If the table was empty before the test, the row it added is deleted.
                if (settings.Rows.Count == 0)
                    Rows("delete from RX_Miscellaneous");
                // Each snapshot row gets its own values back. The global is then reset to false,
                // not to the value it had.
                foreach (DataRow r in settings.Rows)
                    Rows("update RX_Miscellaneous set Apply_Verification_Queue = @A, Status = @S where RecordID = @ID", "@A", r["Apply_Verification_Queue"], "@S", r["Status"], "@ID", r["RecordID"]);
                GlobalVariables.IsNewRxInVerfyQ = false;
            }
        }

        /// <summary>
        /// The sig box's search icon opens the sig codes with the sig typed: a code added there with
        /// its MAR timings is kept, and the Rx's sig is expanded from it and saved with the Rx.
        /// </summary>
        [Fact]
        public void SigAddedFromTheRxExpandsTheRxsSig()
        {
            string[] m = Masters("SIGG, IDA");
            using (ProcessRx form = OpenWindow())
            {
                // Nothing is priced here; the test checks only the sig flow from the Rx's sig box.
                Call(form, "btnAdd_Click", form, EventArgs.Empty);
                Pick(form, form.txtPatient, m[0], "SIGG, IDA", "txtPatient_Leave");
                Pick(form, form.txtPrescriber, m[1], "SMITH, JOHN", "txtPrescriber_Leave");
                Pick(form, form.txtDrug, m[2], "LISINOPRIL 10 MG TABLET", "txtDrug_Leave");
                Type(form, "txtQtyFilled", "60");
                Type(form, "txtDays", "30");
                // The sig code is typed before the search icon is pressed, and the sig screen
                // opens with it as the name.
                Type(form, "txtSig", "BIDMAR");
                string name = null;
                using (Timer timer = new Timer { Interval = 200 })
                {
                    // The tick waits for a visible Rx_Sig and acts once: it stops the timer and
                    // records the name. The guard also skips any tick already queued.
                    timer.Tick += (s, e) =>
                    {
                        Rx_Sig sig = Application.OpenForms.OfType<Rx_Sig>().FirstOrDefault(f => f.Visible);
                        if (sig == null || name != null)
                            return;
                        timer.Stop();
                        name = sig.txtSigName.Text;
                        ((NumGARLADORCtrl)typeof(Rx_Sig).GetField("txtDay", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(sig)).textBox1.Text = "2.00";
                        Set(sig, "txtSigInfo", "TAKE 1 TABLET BY MOUTH TWICE DAILY");
                        // Time slots 1 and 4 both take "8:00". They are stored as "8:00 AM,,,8:00
                        // PM,,", which is six comma-separated slots with the first in the morning
                        // and the fourth in the evening.
                        sig.cmbTime1.SelectedItem = "8:00";
                        sig.cmbTime4.SelectedItem = "8:00";
                        // Save and exit stores the code in mSig and returns to the Rx, which
                        // expands its sig from the code.
                        Click(sig, "btnSaveExit_Click");
                    };
                    timer.Start();
                    ((Button)Field(form, "btnsearchiconSig")).PerformClick();
                }
                Assert.Equal("BIDMAR", name);
                // The stored code keeps the days as 2 and the timings described above.
                DataTable code = Rows("select SigInfo, Days, timings from mSig where sigkey = 'BIDMAR'");
                Assert.Equal("8:00 AM,,,8:00 PM,,", code.Rows[0]["timings"].ToString());
                Assert.Equal(2, Convert.ToInt32(code.Rows[0]["Days"]));
                Assert.Equal("TAKE 1 TABLET BY MOUTH TWICE DAILY", ((TextBox)Field(form, "txtSigInfo")).Text);

                Call(form, "btnSaveRx_Click", form, EventArgs.Empty);
                // The left join keeps the Rx even without an rx_rxother row; in that case SigCode
                // reads empty and the assertion fails rather than the query.
                DataRow rx = Rows("select o.SigCode, p.siginfo from rx_process p left join rx_rxother o on o.rxid = p.recordid where p.patientid = @P", "@P", int.Parse(m[0])).Rows[0];
                Assert.Equal("BIDMAR", rx["SigCode"].ToString());
                Assert.Equal("TAKE 1 TABLET BY MOUTH TWICE DAILY", rx["siginfo"].ToString());
            }
        }

        [Fact]
        public void SecondRxOfTheSameDrugKeepsTheDrugsClass()
        {
            string patient = Insert("insert into rx_patient (PName, DOB, status) values ('QUEUE, PAT', '02/02/1950', 1)");
            string prescriber = Insert("insert into rx_prescriber (PrescriberName, NPI, DEA_Number, Active_Presciber) values ('SMITH, JOHN', '1234567893', 'AS1234563', 1)");
            string drug = Insert("insert into rx_drug (Drug_Name, NDC_ProductID, Pkg_Size, Acquisition_Cost, Control_Class, Status) values ('ATENOLOL 25 MG TABLET', '00378-0218-01', 100, 10, 1, 1)");
            using (ProcessRx form = new ProcessRx(0))
            {
                form.ProcessRx_Load_Once();
                form.Show();
                // The same drug is entered twice on one window. The second entry runs with the
                // first entry's state behind it.
                EnterRx(form, patient, prescriber, drug);
                EnterRx(form, patient, prescriber, drug);
            }
            // The left join returns one row per Rx. A missing rx_rxother row reads as an empty
            // class and fails against "1", the drug's Control_Class.
            DataTable classes = Rows("select o.RXcontrolClass from rx_process p left join rx_rxother o on o.rxid = p.recordid where p.patientid = @P", "@P", int.Parse(patient));
            Assert.Equal(2, classes.Rows.Count);
            foreach (DataRow r in classes.Rows)
                Assert.Equal("1", r["RXcontrolClass"].ToString());
        }

        /// <summary>
        /// A new Rx starts with the default origin the settings screens saved (an rx_master record
        /// id); with their "Select" (record id 0, the first-start row) it starts as Written.
        /// </summary>
        [Fact]
        public void NewRxStartsWithTheOriginOfTheSettings()
        {
            // The setting is read first and written back at the end of the test.
            string saved = Rows("select top 1 RX_Origin_Code from RX_PhrmRxProsessing").Rows[0][0].ToString();
            // Each pair is the stored RX_Origin_Code and the origin the new Rx must start with:
            // stored 0 gives 1, and stored 2382 gives 2.
            foreach (string[] setting in new[] { new[] { "0", "1" }, new[] { "2382", "2" } })
            {
                // Every settings row is updated, so whichever row the window reads holds the
                // value.
                Rows("update RX_PhrmRxProsessing set RX_Origin_Code = @O", "@O", setting[0]);
                // A new window per pass, so each reads the setting when it opens.
                using (ProcessRx form = OpenWindow())
                {
                    Call(form, "btnAdd_Click", form, EventArgs.Empty);
                    // The origin is checked right after Add, before any box is touched.
                    Assert.Equal(setting[1], ((ComboBox)Field(form, "cmbRxOrigin")).SelectedValue.ToString());
                }
            }
            Rows("update RX_PhrmRxProsessing set RX_Origin_Code = @O", "@O", saved);
        }

        /// <summary>
        /// File > Settings: the default Rx origin (3 Electronic, 4 Facsimile) saved on Rx Processing
        /// Setting is shown by Miscellaneous Setting, whose Save then saves, and the other way round;
        /// a new Rx on the window opened next starts with it. Miscellaneous Setting's Save keeps the
        /// DUR refill action picked on Rx Processing Setting.
        /// </summary>
        [Fact]
        public void DefaultRxOriginSavedOnOneSettingsScreenIsShownAndSavedByTheOther()
        {
            // the two screens' settings as a new database has them, before and after (other tests
            // leave rows that the screens do not make)
            string firstStart = "delete from rx_setting\n";
            // The reset script deletes rx_setting, then clears each settings table and reruns the
            // table's seed script from the repository's src/GARLADOR/Database/5_Data folder. It
            // runs before and after the test.
            foreach (string table in new[] { "RX_PhrmRxProsessing", "RX_Miscellaneous" })
                firstStart += "delete from " + table + "\n" + System.IO.File.ReadAllText(System.IO.Path.Combine(SqlServerFixture.FindRepo(), "src", "GARLADOR", "Database", "5_Data", table + ".sql")) + "\n";
            Rows(firstStart);
            string rx = "rxSettingToolStripMenuItem_Click", misc = "mscSettingToolStripMenuItem_Click";
            // Each way names the screen saved first, the screen that must show and save the value
            // second, and the origin text picked on the first.
            foreach (string[] way in new[] { new[] { rx, misc, "3" }, new[] { misc, rx, "4" } })
            {
                using (ProcessRx window = OpenWindow())
                {
                    // Both screens open in turn on the same window. The first picks the origin,
                    // and the second must already show it.
                    for (int i = 0; i < 2; i++)
                    {
                        Call(window, way[i], window, EventArgs.Empty);
                        // First() takes the screen at the top of the panel's controls, which these
                        // assertions take to be the one the menu just opened.
                        Form screen = ((Panel)Field(window, "panelContainer")).Controls.OfType<Form>().First();
                        ComboBox origin = Field<ComboBox>(screen, "cmbDispDefaultRxOriginCode");
                        if (i == 0)
                            origin.SelectedIndex = origin.FindStringExact(way[2]);
                        // The DUR refill action is set on Rx Processing Setting, so it can be
                        // checked after the other screen's save.
                        if (screen is PhrmRxProcessing)
                            Field<ComboBox>(screen, "cmbDURRefillAction").SelectedValue = "2483";
                        Assert.Equal(way[2], origin.Text);
                        if (screen is Miscellaneous)
                            Field<NumGARLADORCtrl>(screen, "txtDisCardAfterDateRangeForRegular").textBox1.Text = "30";
                        Click(screen, screen is Miscellaneous ? "btnSave_Click_1" : "btnPhmySave_Click_1");
                        // Each save ends with a message ending "updated successfully."
                        Assert.EndsWith("updated successfully.", Messages.Last());
                    }
                    // After both saves the DUR refill action is still the one picked, even when
                    // Miscellaneous Setting was saved last.
                    Assert.Equal("2483", Rows("select DUR_Refill_Action from RX_PhrmRxProsessing").Rows[0][0].ToString());
                }
                // A second window is opened so the new Rx reads the saved origin when the window
                // opens.
                using (ProcessRx window = OpenWindow())
                {
                    Call(window, "btnAdd_Click", window, EventArgs.Empty);
                    Assert.Equal(way[2], ((ComboBox)Field(window, "cmbRxOrigin")).SelectedValue.ToString());
                }
            }
            // The seed state is restored for the tests that follow.
            Rows(firstStart);
        }

        /// <summary>
        /// Rx DUR (the Rx screen's right-hand button): an Rx found by its number gets the DUR codes
        /// picked for it.
        /// </summary>
        [Fact]
        public void DurCodesAreSavedForAnRxFoundByItsNumber()
        {
            string[] m = Masters("DURR, DAN");
            // The Rx is saved through the business class so the DUR screen finds it by print
            // number.
            Rxprocessing rx = new Rxprocessing { PatientID = m[0], PrescriberID = m[1], DrugID = m[2], QtyOrdered = 30, QtyFilled = 30, Days = 30, SigInfo = "TAKE ONE DAILY", RxStatus = "5" };
            DataRow saved = rx.SaveRx().Rows[0];
            // GlobalVariables.RxID is emptied before the window opens.
            GlobalVariables.RxID = "";
            string code;
            using (ProcessRx form = OpenWindow())
            {
                Call(form, "rxDURToolStripMenuItem_Click", form, EventArgs.Empty);
                DURCodes dur = ((Panel)Field(form, "panelContainer")).Controls.OfType<DURCodes>().Single();
                // The print number goes in the Rx search box, and Search loads that Rx.
                Field<SearchCombo>(dur, "txtRx").TextBox1.Text = saved["RxPrintID"].ToString();
                Click(dur, "btnSearch_Click");
                Field<ComboBox>(dur, "cmbDURResForServiceCode1").SelectedIndex = 1;
                // The value picked is read back so the saved row can be matched by code.
                code = Field<ComboBox>(dur, "cmbDURResForServiceCode1").SelectedValue.ToString();
                Click(dur, "btnDURSave_Click");
            }
            // One DUR row ties the Rx's record id to the reason-for-service code picked.
            Assert.Equal(1, Rows("select * from RX_ProcessDurCodes where RxID = @ID and Reason_For_Service_Code = @Code", "@ID", saved["RecordID"], "@Code", code).Rows.Count);
            Assert.Equal("Data saved successfully.", Messages[Messages.Count - 1]);
        }

        /// <summary>
        /// Rx DUR opened from the main window for a new Rx found by its number: the first row
        /// entered with its first reason for service, saved, and shown again on the screen opened
        /// once more.
        /// </summary>
        void DurEnteredAndShownAgain(string patient, Action<DURCodes> enter, Action<DURCodes> check)
        {
            string[] m = Masters(patient);
            Rxprocessing rx = new Rxprocessing { PatientID = m[0], PrescriberID = m[1], DrugID = m[2], QtyOrdered = 30, QtyFilled = 30, Days = 30, SigInfo = "TAKE ONE DAILY", RxStatus = "5" };
            // Only the print number is kept, since the screen searches by it on both passes.
            string printId = rx.SaveRx().Rows[0]["RxPrintID"].ToString();
            GlobalVariables.RxID = "";
            using (ProcessRx form = OpenWindow())
            {
                // The first pass enters and saves; the second reopens the screen, searches the
                // same Rx and runs the check, then leaves the loop.
                for (int i = 0; i < 2; i++)
                {
                    Call(form, "rxDURToolStripMenuItem_Click", form, EventArgs.Empty);
                    // First() takes the DUR screen at the top of the panel, the one just opened on
                    // this pass.
                    DURCodes dur = ((Panel)Field(form, "panelContainer")).Controls.OfType<DURCodes>().First();
                    Field<SearchCombo>(dur, "txtRx").TextBox1.Text = printId;
                    Click(dur, "btnSearch_Click");
                    if (i == 1)
                    {
                        check(dur);
                        break;
                    }
                    Field<ComboBox>(dur, "cmbDURResForServiceCode1").SelectedIndex = 1;
                    enter(dur);
                    // Focus moves to Save before the click, so the box typed in is left as a
                    // user's click would leave it, and it formats its value on leaving.
                    Field<Button>(dur, "btnDURSave").Focus();
                    Click(dur, "btnDURSave_Click");
                }
            }
            // The save's message must be the first one captured during the whole test.
            Assert.Equal("Data saved successfully.", Messages[0]);
        }

        /// <summary>
        /// Rx DUR: an originally prescribed quantity typed as 30 (the box shows 30.00 once left) is
        /// shown back as 30.00.
        /// </summary>
        [Fact]
        public void DurOriginallyPrescribedQuantityShowsBackAsEntered()
        {
            DurEnteredAndShownAgain("DURQ, DORA", dur =>
            {
                // The box gets focus before the typing, so it is left when focus moves to Save.
                TextBox qty = Field<NumGARLADORCtrl>(dur, "txtOriginalPrescribeQty1").textBox1;
                qty.Focus();
                qty.Text = "30";
            }, dur => Assert.Equal("30.00", Field<NumGARLADORCtrl>(dur, "txtOriginalPrescribeQty1").textBox1.Text));
        }

        /// <summary>
        /// Rx DUR: a co-agent ID typed as an NDC with its leading zeros (00093111101), its
        /// qualifier picked, is shown back as typed.
        /// </summary>
        [Fact]
        public void DurCoAgentIdShowsBackAsTyped()
        {
            DurEnteredAndShownAgain("DURCO, CORA", dur =>
            {
                ComboBox qualifier = Field<ComboBox>(dur, "cmbDURCoAgentIdQualifier1");
                // Qualifier "03" is picked by exact text before the ID is typed.
                qualifier.SelectedIndex = qualifier.FindStringExact("03");
                // The leading zeros must survive the save and the reload.
                Field<TextBox>(dur, "txtDURCoAgentId1").Text = "00093111101";
            }, dur => Assert.Equal("00093111101", Field<TextBox>(dur, "txtDURCoAgentId1").Text));
        }

        /// <summary>
        /// A refill shown on the Rx screen is deleted with the reason asked for; the Rx's profile
        /// row goes back to the fill before it.
        /// </summary>
        [Fact]
        public void DeletedRefillLeavesTheRxOnItsPreviousFill()
        {
            string[] m = Masters("REFDEL, RAY");
            using (ProcessRx form = OpenWindow())
            {
                // OpenMode 4 with the Rx's id and LoadRxForm, then Save, makes a refill. The
                // window's RxRecordID then holds the refill, which differs from the first fill.
                string rx = EnterRx(form, m[0], m[1], m[2]);
                form.OpenMode = 4;
                form.RxRecordIDForEdit = rx;
                form.LoadRxForm();
                Call(form, "btnSaveRx_Click", form, EventArgs.Empty);
                string refill = Field(form, "RxRecordID").ToString();
                Assert.NotEqual(rx, refill);
                // The reason dialog is filled and confirmed while btnDelete_Click shows it.
                AdminTests.WithDialog<Rx_Reason>(d =>
                {
                    Field<TextBox>(d, "txtReason").Text = "FILLED IN ERROR";
                    Field<Button>(d, "btnOK").PerformClick();
                }, () => Call(form, "btnDelete_Click", form, EventArgs.Empty));
                // The delete message names the refill's print number, read from its RX_History
                // row.
                Assert.Equal("Rx# " + Rows("select RxPrintID from RX_History where rxid = @ID", "@ID", int.Parse(refill)).Rows[0][0] + " deleted.", Messages.Last());
                // The profile row of the Rx points back at the first fill.
                Assert.Equal(rx, Rows("select rxid from rx_patientprofile where ParentRxProfileID = @P", "@P", int.Parse(rx)).Rows[0][0].ToString());
            }
        }

        /// <summary>
        /// DISPLAY with no Rx# typed opens the Rx display list; the Rx# searched there lists its
        /// fill, and the fill double-clicked is shown.
        /// </summary>
        [Fact]
        public void DisplayWithoutRxNoOpensTheListToChooseFrom()
        {
            string[] m = Masters("LISTER, LOU");
            using (ProcessRx form = OpenWindow())
            {
                // Cancel clears the Rx number, so Display has nothing typed to go on.
                string rx = EnterRx(form, m[0], m[1], m[2]);
                Call(form, "btnCancel_Click", form, EventArgs.Empty);
                AdminTests.WithDialog<Rx_Display>(d =>
                {
                    // The print number of the saved Rx goes in the list's search.
                    Field<TextBox>(d, "txtSearchRx").Text = new Rxprocessing().GetRxPrintID(rx);
                    Click(d, "btnSearchRx_Click");
                    // Double-clicking the first row (column 1, row 0) shows that fill. No message
                    // may appear, and the window ends in Display mode on it.
                    typeof(Rx_Display).GetMethod("dgvSearchRx_CellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(d, new object[] { null, new DataGridViewCellEventArgs(1, 0) });
                }, () => Call(form, "btnDisplay_Click", form, EventArgs.Empty));
                Assert.Empty(Messages);
                Assert.Equal("Display", Field(form, "RxMode"));
                Assert.Equal(rx, Field(form, "RxRecordID"));
            }
        }

        /// <summary>
        /// A fill of less than the quantity ordered is a partial fill: it waits in Pending Q, and
        /// Complete brings it on the Rx screen to the front, over the screen opened before the queue.
        /// </summary>
        [Fact]
        public void PartialFillWaitsInPendingQAndCompleteShowsItOnTop()
        {
            string[] m = Masters("PART, PAM");
            // 100 units are on hand for the drug.
            Rows("update rx_drug set Qty_In_Hand = '100' where recordid = @D", "@D", int.Parse(m[2]));
            using (ProcessRx form = OpenWindow())
            {
                Call(form, "btnAdd_Click", form, EventArgs.Empty);
                Pick(form, form.txtPatient, m[0], "PART, PAM", "txtPatient_Leave");
                Pick(form, form.txtPrescriber, m[1], "SMITH, JOHN", "txtPrescriber_Leave");
                Pick(form, form.txtDrug, m[2], "LISINOPRIL 10 MG TABLET", "txtDrug_Leave");
                // 30 units filled of 60 ordered makes this a partial fill.
                Type(form, "txtQtyOrdered", "60");
                Type(form, "txtQtyFilled", "30");
                Type(form, "txtDays", "30");
                Type(form, "txtSig", "1 TAB PO QD");
                Call(form, "btnSaveRx_Click", form, EventArgs.Empty);
                // Only one Rx exists for this patient, so the first row is it.
                string rx = Rows("select recordid from rx_process where patientid = @P", "@P", int.Parse(m[0])).Rows[0][0].ToString();

                // All Rx Queue is opened first, then Pending Q from the menu.
                Call(form, "allRxQueueToolStripMenuItem_Click", form, EventArgs.Empty);
                Call(form, "pendingQToolStripMenuItem1_Click", form, EventArgs.Empty);
                Panel screens = (Panel)Field(form, "panelContainer");
                // The Pending Q screen is found by its form Name among the hosted screens.
                Form queue = screens.Controls.OfType<Form>().Single(f => f.Name == "PendingQueue");
                Field<DataGridView>(queue, "dgvSearch").Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Recordid"].Value.ToString() == rx).Cells["Select"].Value = true;
                Click(queue, "btnEdit_Click");

                // A lower child index is nearer the front in WinForms. So the Rx panel must sit in
                // front of the panel of hosted screens.
                Assert.True(form.Controls.GetChildIndex(form.panelRx) < form.Controls.GetChildIndex(screens));
                Assert.Equal("Edit", Field(form, "RxMode"));
                Assert.Equal(rx, Field(form, "RxRecordID"));

                // the window maximized on a 1366 x 768 screen shows the Rx's P (pending) button in
                // the Rx header, and a press on it takes the Rx off the pending queue
                form.Size = new System.Drawing.Size(1366, 768);
                Button pending = Field<Button>(form, "btnPendingStatus");
                Assert.True(pending.Visible && pending.Parent.ClientRectangle.Contains(pending.Bounds));
                // Pressing it takes the Rx off the pending queue, and the button hides.
                pending.PerformClick();
                Assert.False(pending.Visible);
            }
        }

        /// <summary>
        /// All Rx Q, both status boxes unticked and Generate pressed, lists an Rx priced 15.00 with
        /// its amounts in cents, as the Rx screen shows them.
        /// </summary>
        [Fact]
        public void AllRxQListsTheRxAmountsInCents()
        {
            string[] m = Masters("CENT, ALLY");
            using (ProcessRx form = OpenWindow())
            {
                string rx = EnterRx(form, m[0], m[1], m[2], true);
                Call(form, "allRxQToolStripMenuItem1_Click", form, EventArgs.Empty);
                AllRxQ queue = ((Panel)Field(form, "panelContainer")).Controls.OfType<AllRxQ>().Single();
                // Both status filters are turned off so the list is not limited to unbilled or
                // rejected Rxs.
                Field<CheckBox>(queue, "chkUnbilled").Checked = false;
                Field<CheckBox>(queue, "chkRejected").Checked = false;
                Click(queue, "btnGenReport_Click");
                DataGridViewRow row = Field<DataGridView>(queue, "dgvSearch").Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Recordid"].Value.ToString() == rx);
                // The amounts: acquisition cost 15.00 (30 × 0.50), copay 15.00, insurance paid
                // 0.00 and total 15.00, each in its formatted text.
                Assert.Equal(new object[] { "15.00", "15.00", "0.00", "15.00" }, new[] { "AcqCost", "Copay", "Ins Paid", "Total" }.Select(c => row.Cells[c].FormattedValue).ToArray());
            }
        }

        /// <summary>
        /// An Rx saved with Auto Refill ticked and due comes up in the Refill Queue with its total
        /// and copay in cents and its 3 refills as 3 (not 3.00), as the Rx screen shows them.
        /// </summary>
        [Fact]
        public void RefillQueueListsTheRxAmountsInCents()
        {
            string[] m = Masters("CENT, AUTO");
            using (ProcessRx form = OpenWindow())
            {
                string rx = EnterRx(form, m[0], m[1], m[2], true);
                // Auto Refill is ticked in an edit after the priced entry, then saved.
                Call(form, "btnEdit_Click", form, EventArgs.Empty);
                ((CheckBox)Field(form, "chkAutoRefill")).Checked = true;
                Call(form, "btnSaveRx_Click", form, EventArgs.Empty);
                // Fill and due dates move 31 days back so the Rx is due for auto refill.
                Rows("update rx_process set fill_date = fill_date - 31, due_date = due_date - 31 where recordid = @Rx", "@Rx", int.Parse(rx));
                Call(form, "autoRefillQToolStripMenuItem_Click", form, EventArgs.Empty);
                AutomaticRefillQueue queue = ((Panel)Field(form, "panelContainer")).Controls.OfType<AutomaticRefillQueue>().Single();
                DataGridViewRow row = Field<DataGridView>(queue, "dgvList").Rows.Cast<DataGridViewRow>().Single(r => r.Cells["RecordId"].Value.ToString() == rx);
                Assert.Equal("15.00", row.Cells["Total"].FormattedValue);
                Assert.Equal("15.00", row.Cells["Copay"].FormattedValue);
                // Refills show as 3, the count EnterRx typed.
                Assert.Equal("3", row.Cells["Ref"].FormattedValue);
            }
        }

        /// <summary>
        /// A technician signs in with the pharmacist he works under picked on the sign-in window; the
        /// Rx he saves names that pharmacist by his initials on Reports' RTS/Will Call list.
        /// </summary>
        [Fact]
        public void RxOfATechnicianShowsThePharmacistPickedAtSignIn()
        {
            string[] ids = new string[2];
            string[] names = { "WRP", "WTC" };
            // Two users are added: WRP with UserType 2 and WTC with UserType 1. Each record id is
            // read back by UserID.
            for (int i = 0; i < 2; i++)
            {
                Admins user = new Admins { UserID = names[i], Rph_Initials = names[i], FirstName = "WILL", LastName = "CALL" + i, UserType = i == 0 ? 2 : 1, Status = "1", Pass = "pass1", AccesCode = "713" + i };
                Assert.Equal("SUCCESS", user.Add(user));
                ids[i] = Rows("select RecordID from rx_user where UserID = @U", "@U", names[i]).Rows[0][0].ToString();
            }
            string[] m = Masters("CALL, WILMA");
            // Every sign-in global is kept in order and put back in finally.
            string[] before = { GlobalVariables.LoggedInUserID, GlobalVariables.UserRID, GlobalVariables.UserId, GlobalVariables.TechName, GlobalVariables.Rph, GlobalVariables.RPHName, GlobalVariables.RPH_RecordID };
            try
            {
                using (Login login = new Login(DateTime.Now))
                {
                    // GetTechType runs before the pharmacist is chosen.
                    typeof(Login).GetMethod("GetTechType", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(login, null);
                    ComboBox rph = (ComboBox)typeof(Login).GetField("cmbRPH", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(login);
                    // A ComboBox not on a shown form has no BindingContext, and without one its
                    // data binding does not take SelectedValue. A new context lets the pharmacist
                    // be selected by record id.
                    rph.BindingContext = new BindingContext();
                    rph.SelectedValue = int.Parse(ids[0]);
                    ((Control)typeof(Login).GetField("txtUsername", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(login)).Tag = ids[1];
                    // SetGolbalUserID must succeed, setting the globals the Rx save reads.
                    Assert.True((bool)typeof(Login).GetMethod("SetGolbalUserID", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(login, null));
                }
                using (ProcessRx form = OpenWindow())
                {
                    string rx = EnterRx(form, m[0], m[1], m[2]);
                    // and its refill made on Refill's Quick Refill a month on
                    Rows("update rx_process set fill_date = fill_date - 40 where recordid = @Rx", "@Rx", int.Parse(rx));
                    Call(form, "refillToolStripMenuItem_Click", form, EventArgs.Empty);
                    Refills refill = ((Panel)Field(form, "panelContainer")).Controls.OfType<Refills>().Single();
                    // The search is by patient, not by Rx id, through the name box's text and Tag.
                    Field<CheckBox>(refill, "chkSearchByRxID").Checked = false;
                    Field<SearchCombo>(refill, "txtPName").TextBox1.Text = "CALL, WILMA";
                    Field<SearchCombo>(refill, "txtPName").Tag = m[0];
                    Click(refill, "btnSearch_Click");
                    // Only this Rx is ticked before Quick Refill.
                    Field<DataGridView>(refill, "dgvPatient").Rows.Cast<DataGridViewRow>().Single(r => r.Cells["RecordID"].Value.ToString() == rx).Cells["Select"].Value = true;
                    Click(refill, "btnQuickRefill_Click");
                    Call(form, "stockReturnWillCallReportToolStripMenuItem_Click", form, EventArgs.Empty);
                    Form report = ((Panel)Field(form, "panelContainer")).Controls.OfType<Form>().Single(f => f.Name == "StockReturn");
                    Click(report, "btnGenerate_Click");
                    // Two rows for the patient, the first fill and its refill, each name WRP as
                    // the pharmacist.
                    DataGridViewRow[] rows = Field<DataGridView>(report, "dgvWillCall").Rows.Cast<DataGridViewRow>().Where(r => r.Cells["Patient"].Value.ToString() == "CALL, WILMA").ToArray();
                    Assert.Equal(2, rows.Length);
                    Assert.All(rows, r => Assert.Equal("WRP", r.Cells["RPH"].Value.ToString()));
                }
            }
            finally
            {
                GlobalVariables.LoggedInUserID = before[0]; GlobalVariables.UserRID = before[1]; GlobalVariables.UserId = before[2]; GlobalVariables.TechName = before[3];
                GlobalVariables.Rph = before[4]; GlobalVariables.RPHName = before[5]; GlobalVariables.RPH_RecordID = before[6];
            }
        }

        /// <summary>
        /// A drug's picture, kept as the Drug screen keeps it (its file name in rx_drug.DrugImage, the
        /// file in the Images folder of the drug image folder of the settings), shows on the Rx
        /// screen when the drug is picked.
        /// </summary>
        [Fact]
        public void RxScreenShowsThePictureOfTheDrugPicked()
        {
            // A fresh temporary folder with an Images subfolder gets a 20 × 20 PNG under the file
            // name the drug row will hold.
            string folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "DrugImages" + Guid.NewGuid().ToString("N"));
            System.IO.Directory.CreateDirectory(System.IO.Path.Combine(folder, "Images"));
            using (System.Drawing.Bitmap picture = new System.Drawing.Bitmap(20, 20))
                picture.Save(System.IO.Path.Combine(folder, "Images", "638123.png"), System.Drawing.Imaging.ImageFormat.Png);
            string before = GlobalVariables.DrugImagePath;
            // The path uses backslashes throughout. The previous value is put back in finally.
            GlobalVariables.DrugImagePath = folder.Replace('/', '\\');
            try
            {
                string[] m = Masters("PICT, URE");
                // The drug row names the file saved above.
                Rows("update rx_drug set DrugImage = '638123.png' where recordid = @D", "@D", int.Parse(m[2]));
                using (ProcessRx form = OpenWindow())
                {
                    Call(form, "btnAdd_Click", form, EventArgs.Empty);
                    Pick(form, form.txtPatient, m[0], "PICT, URE", "txtPatient_Leave");
                    Pick(form, form.txtDrug, m[2], "LISINOPRIL 10 MG TABLET", "txtDrug_Leave");
                    // The picture box holds an image once the drug is picked; the prescriber is
                    // not needed for that.
                    Assert.NotNull(((PictureBox)Field(form, "picDrugImage")).Image);
                }
            }
            finally
            {
                GlobalVariables.DrugImagePath = before;
            }
        }

        /// <summary>
        /// The Rx screen's remarks button of the plan shows the remark saved for the plan on the
        /// Insurance Plan screen, for the patient's plan picked in the Rx's plan list.
        /// </summary>
        [Fact]
        public void PlanRemarksOnTheRxScreenShowTheRemarkOfThePlanScreen()
        {
            string[] m = Masters("PLAN, RENA");
            using (ProcessRx form = OpenWindow())
            {
                Call(form, "tlstripMenuInsurancePlan_Click", form, EventArgs.Empty);
                InsurancePlan screen = ((Panel)Field(form, "panelContainer")).Controls.OfType<InsurancePlan>().Single();
                // The plan is saved on the Insurance Plan screen with its remark, then read back
                // by plan code.
                Set(screen, "txtInsPlanCode", "RMKPLAN");
                Set(screen, "txtInsPlanBin", "610099");
                Set(screen, "txtRemark", "PRIOR AUTH FOR BRANDS");
                Click(screen, "btnSave_Click");
                string plan = Rows("select RecordID from rx_insurance where PlanCode = 'RMKPLAN'").Rows[0][0].ToString();
                // The patient's plan row links that plan with card RC1 as primary.
                Insert("insert into RX_InsurancePlan (PatientID, Plan_ID, CardID, Status, Primaryplan) values (@P, @I, 'RC1', 1, 'Primary Plan')", "@P", int.Parse(m[0]), "@I", int.Parse(plan));
                screen.Close();

                Call(form, "btnAdd_Click", form, EventArgs.Empty);
                Pick(form, form.txtPatient, m[0], "PLAN, RENA", "txtPatient_Leave");
                // The Rx's plan list shows the plan code and card id joined by " - ".
                Assert.Equal("RMKPLAN - RC1", ((ComboBox)Field(form, "cmbInsPlan")).Text);
                // Messages are cleared so the only message left is the remark.
                Messages.Clear();
                ((Button)Field(form, "btnRemarksIns")).PerformClick();
                Assert.Equal(new[] { "Plan remarks :\r\nPRIOR AUTH FOR BRANDS" }, Messages);
            }
        }

        /// <summary>
        /// The cost basis picked on File > Settings > Miscellaneous (Unit Cost) stays the pharmacy's
        /// after File > Settings > Rx Processing is saved: a new Rx is priced at the drug's unit cost.
        /// </summary>
        [Fact]
        public void CostBasisOfMiscellaneousSurvivesTheRxProcessingSaveAndPricesTheRx()
        {
            // The two settings tables are reset to their seed scripts before and after the test;
            // rx_setting is left alone here.
            string firstStart = "";
            foreach (string table in new[] { "RX_PhrmRxProsessing", "RX_Miscellaneous" })
                firstStart += "delete from " + table + "\n" + System.IO.File.ReadAllText(System.IO.Path.Combine(SqlServerFixture.FindRepo(), "src", "GARLADOR", "Database", "5_Data", table + ".sql")) + "\n";
            Rows(firstStart);
            string[] m = Masters("BASIS, UNA");
            // At a unit cost of 0.60, 30 units price at 18.00.
            Rows("update rx_drug set UnitCost = 0.6 where recordid = @D", "@D", int.Parse(m[2]));
            using (ProcessRx window = OpenWindow())
            {
                Call(window, "mscSettingToolStripMenuItem_Click", window, EventArgs.Empty);
                Panel screens = (Panel)Field(window, "panelContainer");
                Miscellaneous misc = screens.Controls.OfType<Miscellaneous>().Single();
                // Cost basis index 3 on Miscellaneous is saved first.
                Field<ComboBox>(misc, "cmbCostBasis").SelectedIndex = 3;
                Click(misc, "btnSave_Click_1");
                Call(window, "rxSettingToolStripMenuItem_Click", window, EventArgs.Empty);
                // Rx Processing is then saved untouched, and its success message must be the last
                // captured.
                Click(screens.Controls.OfType<PhrmRxProcessing>().Single(), "btnPhmySave_Click_1");
                Assert.Equal("Rx-processing updated successfully.", Messages.Last());

                Call(window, "btnAdd_Click", window, EventArgs.Empty);
                Pick(window, window.txtPatient, m[0], "BASIS, UNA", "txtPatient_Leave");
                Pick(window, window.txtDrug, m[2], "LISINOPRIL 10 MG TABLET", "txtDrug_Leave");
                Type(window, "txtQtyFilled", "30");
                // Amounts are worked out after the quantity is typed. The Rx must show Unit Cost
                // and 30 × 0.60 = 18.00.
                Call(window, "Amounts_Changed", Field(window, "txtQtyFilled"), EventArgs.Empty);
                Assert.Equal("Unit Cost", ((ComboBox)Field(window, "cmbCostBasis")).Text);
                Assert.Equal("18.00", ((NumGARLADORCtrl)Field(window, "txtCost")).textBox1.Text);
            }
            Rows(firstStart);
        }

        /// <summary>
        /// An Rx edited, made inactive (the reason MOVED AWAY given) and cancelled; then another
        /// Rx, inactive since before with its own reason, shown, edited and saved: it keeps its
        /// reason (it was saved with MOVED AWAY, the reason typed for the Rx cancelled).
        /// </summary>
        [Fact]
        public void CancelledInactiveReasonIsNotSavedOnTheNextRx()
        {
            string[] m = Masters("INACTREASON, IVY");
            string first, second;
            using (ProcessRx form = OpenWindow())
            {
                // Two Rxs of one patient. The second is made inactive in the database with its own
                // reason.
                first = EnterRx(form, m[0], m[1], m[2]);
                second = EnterRx(form, m[0], m[1], m[2]);
                Rows("update rx_process set status = 0, reason = 'DC BY MD' where recordid = @ID", "@ID", int.Parse(second));
                // The first is shown by its group id and edited.
                Type(form, "txtRxNo", Rows("select rxgroupid from rx_process where recordid = @ID", "@ID", int.Parse(first)).Rows[0][0].ToString());
                Call(form, "btnDisplay_Click", form, EventArgs.Empty);
                Call(form, "btnEdit_Click", form, EventArgs.Empty);
                // Unticking Active asks for a reason, and MOVED AWAY is confirmed.
                AdminTests.WithDialog<Rx_Reason>(d => { Field<TextBox>(d, "txtReason").Text = "MOVED AWAY"; Click(d, "btnOK_Click"); }, () => ((CheckBox)Field(form, "chkActive")).Checked = false);
                // Cancel drops the edit, so the first Rx must stay active (status 1).
                Call(form, "btnCancel_Click", form, EventArgs.Empty);

                Type(form, "txtRxNo", Rows("select rxgroupid from rx_process where recordid = @ID", "@ID", int.Parse(second)).Rows[0][0].ToString());
                Call(form, "btnDisplay_Click", form, EventArgs.Empty);
                Call(form, "btnEdit_Click", form, EventArgs.Empty);
                // The second Rx is shown, edited and saved unchanged; its reason must still be DC
                // BY MD.
                Call(form, "btnSaveRx_Click", form, EventArgs.Empty);
            }
            Assert.Equal("DC BY MD", Rows("select reason from rx_process where recordid = @ID", "@ID", int.Parse(second)).Rows[0][0].ToString());
            Assert.Equal("1", Rows("select status from rx_process where recordid = @ID", "@ID", int.Parse(first)).Rows[0][0].ToString());
        }

        /// <summary>
        /// Display Profile: of two Rxs of a patient whose record ids hold one another (1 and 10),
        /// the first ticked, the second ticked and the first unticked: Edit opens the second (it
        /// said "Rx not found", the first's id cut out of the second's).
        /// </summary>
        [Fact]
        public void ProfileEditsTheRxLeftTickedWhenAnotherIsUnticked()
        {
            string[] m = Masters("NESTID, NED");
            Rows("update rx_patient set Gender = 0 where recordid = @P", "@P", int.Parse(m[0]));
            using (ProcessRx window = OpenWindow())
            {
                // A probe insert gives the next identity. Ids are counted up until one's digits
                // hold the first Rx's id. For example, with first 12 and next 40, the count stops
                // at 112.
                string first = EnterRx(window, m[0], m[1], m[2]);
                // record ids skipped until the next one holds the first's
                int next = int.Parse(Insert("insert into rx_process (patientid) values (-1)")) + 1, id = next;
                while (!id.ToString().Contains(first))
                    id++;
                // The batch inserts that many placeholder rows (patientid -1) and deletes them.
                // Identity values are not reused, so the next Rx takes the target id, 112 in the
                // example.
                Rows("declare @i int = 0 while @i < @N begin insert into rx_process (patientid) values (-1) set @i = @i + 1 end delete from rx_process where patientid = -1", "@N", id - next);
                string second = EnterRx(window, m[0], m[1], m[2]);
                // The assertion confirms the second id holds the first's digits.
                Assert.Contains(first, second);
                profile form = ClaimScreensTests.SearchedProfile(window, "NESTID");
                DataGridView grid = Field<DataGridView>(form, "dgvPatient");
                // Clicking first, second, then first again leaves only the second ticked.
                foreach (string rx in new[] { first, second, first })
                    ClickCell(grid, "DrugName", grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["RecordId"].Value.ToString() == rx).Index);
                // Edit must open the second Rx in Edit mode with no message.
                Click(form, "btnEdit_Click_1");
                Assert.Empty(Messages);
                Assert.Equal(second, Field(window, "RxRecordID"));
                Assert.Equal("Edit", Field(window, "RxMode"));
            }
        }

        /// <summary>
        /// Refill Queue open with the one Rx due on auto refill; the Rx refilled on Refill (Quick
        /// Refill) and Refill closed: the queue shown again lists no Rx (it kept the refilled one).
        /// </summary>
        [Fact]
        public void RefillQueueShownAgainDropsTheRxRefilledMeanwhile()
        {
            string[] m = Masters("DUEONCE, DOT");
            Rows("update rx_patient set Gender = 0 where recordid = @P", "@P", int.Parse(m[0]));
            using (ProcessRx form = OpenWindow())
            {
                // The Rx is priced, set to auto refill and made due by moving its dates 31 days
                // back.
                string rx = EnterRx(form, m[0], m[1], m[2], true);
                Call(form, "btnEdit_Click", form, EventArgs.Empty);
                ((CheckBox)Field(form, "chkAutoRefill")).Checked = true;
                Call(form, "btnSaveRx_Click", form, EventArgs.Empty);
                Rows("update rx_process set fill_date = fill_date - 31, due_date = due_date - 31 where recordid = @Rx", "@Rx", int.Parse(rx));
                Call(form, "autoRefillQToolStripMenuItem_Click", form, EventArgs.Empty);
                Panel screens = (Panel)Field(form, "panelContainer");
                // The grid reference is kept, so the check after the refill sees the same queue
                // grid once it is shown again.
                DataGridView queue = Field<DataGridView>(screens.Controls.OfType<AutomaticRefillQueue>().Single(), "dgvList");
                Assert.Contains(queue.Rows.Cast<DataGridViewRow>(), r => r.Cells["RecordId"].Value.ToString() == rx);

                Call(form, "refillToolStripMenuItem_Click", form, EventArgs.Empty);
                Refills refill = screens.Controls.OfType<Refills>().Single();
                Field<CheckBox>(refill, "chkSearchByRxID").Checked = false;
                Field<SearchCombo>(refill, "txtPName").TextBox1.Text = "DUEONCE, DOT";
                Field<SearchCombo>(refill, "txtPName").Tag = m[0];
                Click(refill, "btnSearch_Click");
                Field<DataGridView>(refill, "dgvPatient").Rows.Cast<DataGridViewRow>().Single(r => r.Cells["RecordID"].Value.ToString() == rx).Cells["Select"].Value = true;
                // Quick Refill makes a new fill, and closing Refill brings the queue back.
                Click(refill, "btnQuickRefill_Click");
                Click(refill, "btnCancel_Click_1");
                // Two rows name the Rx as parent: the first fill, which is its own parent, and the
                // refill.
                Assert.Equal(2, Rows("select * from rx_process where parentrxid = @Rx", "@Rx", int.Parse(rx)).Rows.Count);
                // The kept grid no longer lists the Rx.
                Assert.DoesNotContain(queue.Rows.Cast<DataGridViewRow>(), r => r.Cells["RecordId"].Value.ToString() == rx);
            }
        }

        /// <summary>
        /// SureScriptMessages (Migrated): the migrated messages of Rx# N-0, searched as N-0, are
        /// those of Rx N only (the messages of Rx# N0-0 were listed too, N-0 read as group N0).
        /// </summary>
        [Fact]
        public void MigratedMessagesSearchedByRxNumberAreOnlyThatRxs()
        {
            string[] m = Masters("MIGRATED, MIA");
            // group is one above the highest numeric group id. The second Rx uses group × 10. For
            // example, 57 and 570 give print numbers 57-0 and 570-0, and search ids 570 and 5700.
            long group = Convert.ToInt64(Rows("select isnull(max(convert(bigint, rxgroupid)), 0) + 1 from rx_process").Rows[0][0]);
            string[] rx = new string[2];
            for (int i = 0; i < 2; i++)
            {
                long g = i == 0 ? group : group * 10;
                rx[i] = Insert("insert into rx_process (patientid, drugid, prescriberid, rxgroupid, RxPrintID, RxSearchID, parentrxid, fill_date, status) values (@P, @D, @Pr, @G, @No, @S, 0, getdate(), 1)",
                    "@P", int.Parse(m[0]), "@D", int.Parse(m[2]), "@Pr", int.Parse(m[1]), "@G", g.ToString(), "@No", g + "-0", "@S", g * 10);
                // Each Rx gets one migrated message row.
                Insert("insert into Rx_MigrateSureScript (MessageData, MessageType, RxRecordID, SentDate) values ('<Message/>', 'NewRx', @R, getdate())", "@R", int.Parse(rx[i]));
            }
            GlobalVariables.RxID = "";
            try
            {
                using (ProcessRx form = OpenWindow())
                {
                    Call(form, "rxKeySureScriptMessageToolStripMenuItem_Click", form, EventArgs.Empty);
                    Form list = ((Panel)Field(form, "panelContainer")).Controls.OfType<BelmeRix.RxProcess.RxKey_SureScriptMessage>().Single();
                    // The search for 57-0 in the example must list only 57-0.
                    Set(list, "txtSearchRx", group + "-0");
                    Click(list, "btnSearchRx_Click");
                    Assert.Equal(new[] { group + "-0" }, Field<DataGridView>(list, "dgvMessageList").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["RxPrintID"].Value.ToString()));
                }
            }
            finally
            {
                // Both messages and both Rxs are deleted, since their group ids would otherwise
                // stay the highest.
                Rows("delete from Rx_MigrateSureScript where RxRecordID in (@A, @B); delete from rx_process where recordid in (@A, @B)", "@A", int.Parse(rx[0]), "@B", int.Parse(rx[1]));
            }
        }

        /// <summary>
        /// Product Verfication/Batch Scan: the label of Rx# N-0 scanned lists Rx N-0 (it listed
        /// Rx N0-0, the dash dropped and N0 taken as an Rx's group).
        /// </summary>
        [Fact]
        public void ProductVerificationListsTheRxOfTheLabelScanned()
        {
            string[] m = Masters("LABELLED, LOU");
            long group = Convert.ToInt64(Rows("select isnull(max(convert(bigint, rxgroupid)), 0) + 1 from rx_process").Rows[0][0]);
            string[] rx = new string[2];
            for (int i = 0; i < 2; i++)
            {
                long g = i == 0 ? group : group * 10;
                // The label's barcode is the print number, so the scan of N-0 must match only that
                // Rx.
                rx[i] = Insert("insert into rx_process (patientid, drugid, prescriberid, rxgroupid, RxPrintID, RxSearchID, Barcode, parentrxid, fill_date, status) values (@P, @D, @Pr, @G, @No, @S, @No, 0, getdate(), 1)",
                    "@P", int.Parse(m[0]), "@D", int.Parse(m[2]), "@Pr", int.Parse(m[1]), "@G", g.ToString(), "@No", g + "-0", "@S", g * 10);
            }
            try
            {
                using (ProcessRx form = OpenWindow())
                {
                    Call(form, "productVerficationToolStripMenuItem_Click", form, EventArgs.Empty);
                    Form scan = ((Panel)Field(form, "panelContainer")).Controls.OfType<BelmeRix.RxProcess.Rx_ProductBarcodeMatch>().Single();
                    Set(scan, "txtbarcode", group + "-0");
                    Click(scan, "btnSearch_Click");
                    Assert.Equal(new[] { group + "-0" }, Field<DataGridView>(scan, "dgvRx").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Rx#"].Value.ToString()));
                }
            }
            finally
            {
                // Both Rxs inserted here are removed afterwards.
                Rows("delete from rx_process where recordid in (@A, @B)", "@A", int.Parse(rx[0]), "@B", int.Parse(rx[1]));
            }
        }

        /// <summary>
        /// Display Profile: one Rx ticked with a click, then the other's serial number typed in the
        /// S.No box with Enter (which ticks only that one): Edit opens the Rx typed (it opened the
        /// one clicked before, now unticked).
        /// </summary>
        [Fact]
        public void ProfileEditsTheRxTickedBySerialNumberNotTheOneClickedBefore()
        {
            string[] m = Masters("SERIAL, SID");
            Rows("update rx_patient set Gender = 0 where recordid = @P", "@P", int.Parse(m[0]));
            using (ProcessRx window = OpenWindow())
            {
                string clicked = EnterRx(window, m[0], m[1], m[2]);
                string typed = EnterRx(window, m[0], m[1], m[2]);
                profile form = ClaimScreensTests.SearchedProfile(window, "SERIAL");
                DataGridView grid = Field<DataGridView>(form, "dgvPatient");
                // One Rx is ticked by a click on its drug name.
                ClickCell(grid, "DrugName", grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["RecordId"].Value.ToString() == clicked).Index);
                TextBox serial = Field<TextBox>(form, "txtSNo");
                // The other Rx's serial number is typed, and Enter is sent to the box's key
                // handler.
                serial.Text = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["RecordId"].Value.ToString() == typed).Cells["SNo"].Value.ToString();
                typeof(profile).GetMethod("txtSNo_KeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { serial, new KeyPressEventArgs('\r') });
                Click(form, "btnEdit_Click_1");
                // Edit must open the Rx typed, in Edit mode.
                Assert.Equal(typed, Field(window, "RxRecordID"));
                Assert.Equal("Edit", Field(window, "RxMode"));
            }
        }

        /// <summary>
        /// Transmit Q: of two Rxs waiting, the one whose queue id holds the other's (N and N0)
        /// ticked and transmitted, its response closed: the other Rx is left unticked in the list
        /// reloaded (it was ticked, its id found inside the one sent; the next Transmit sent it).
        /// </summary>
        [Fact]
        public void TransmitQTicksNoOtherRxAfterTheRxSent()
        {
            // The claim switch process runs for the whole test and is killed in finally.
            System.Diagnostics.Process claimSwitch = ClaimScreensTests.StartClaimSwitch();
            try
            {
                string other = ClaimScreensTests.QueuedRx("TICKLESS");
                string first = Rows("select recordid from TransmissionLog where RxID = @R", "@R", int.Parse(other)).Rows[0][0].ToString();
                // queue ids skipped until the next one holds the first's
                int next = int.Parse(Insert("insert into TransmissionLog (RxID, Status) values (0, 2)")) + 1, id = next;
                while (!id.ToString().Contains(first))
                    id++;
                Rows("declare @i int = 0 while @i < @N begin insert into TransmissionLog (RxID, Status) values (0, 2) set @i = @i + 1 end delete from TransmissionLog where RxID = 0", "@N", id - next);
                string sent = ClaimScreensTests.QueuedRx("TICKSENT");
                // The Rx queued next gets a queue id holding the first's.
                Assert.Contains(first, Rows("select recordid from TransmissionLog where RxID = @R", "@R", int.Parse(sent)).Rows[0][0].ToString());
                using (ProcessRx form = OpenWindow())
                {
                    Call(form, "transmitQToolStripMenuItem_Click", form, EventArgs.Empty);
                    RxTransmit queue = ((Panel)Field(form, "panelContainer")).Controls.OfType<RxTransmit>().Single();
                    DataGridView list = Field<DataGridView>(queue, "grdRxList");
                    foreach (DataGridViewRow r in list.Rows)
                        r.Cells["Select"].Value = r.Cells["RxID"].Value.ToString() == sent;
                    // The public transmit handler is called directly.
                    queue.btnTransmit_Click(null, EventArgs.Empty);
                    Assert.Equal(1, Rows("select * from Rx_ClaimTransmission where rxid = @R and IsClaimAccepted = 1", "@R", int.Parse(sent)).Rows.Count);
                    // the claim's response closed: the queue shows again, reloaded
                    Click(((Panel)Field(form, "panelContainer")).Controls.OfType<ShowResponse2>().Single(), "btnClose_Click");
                    // Once the response is closed, the reloaded list drops the sent Rx and leaves
                    // the other unticked.
                    Assert.DoesNotContain(list.Rows.Cast<DataGridViewRow>(), r => r.Cells["RxID"].Value.ToString() == sent);
                    Assert.False(Convert.ToBoolean(list.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["RxID"].Value.ToString() == other).Cells["Select"].Value));
                }
            }
            finally
            {
                claimSwitch.Kill();
            }
        }

        /// <summary>
        /// Unbilled Rejected Q: two unbilled Rxs ticked and transmitted; then the Transmit Q opened
        /// lists an Rx waiting whose queue id is one of their Rx record ids: it is not ticked (the
        /// record ids sent were taken for queue ids to tick again, and Transmit would send it).
        /// </summary>
        [Fact]
        public void TransmitQOpenedAfterUnbilledRxsSentHasNothingTicked()
        {
            SentRxIdsTickNothingInTransmitQ("UNBILL", 7, "unbilledRejectedQToolStripMenuItem1_Click", typeof(UnbilledRejQ));
        }

        /// <summary>
        /// Two Rxs queued (lastName + ONE/TWO) given the status, and a third Rx waiting in the
        /// Transmit Q whose queue id is the second one's record id; the two are generated, ticked
        /// and transmitted on the screen of the menu (paid by the claim switch stand-in), then the
        /// Transmit Q opened from the menu does not have the waiting Rx ticked.
        /// </summary>
        static void SentRxIdsTickNothingInTransmitQ(string lastName, int rxStatus, string menu, Type screen)
        {
            System.Diagnostics.Process claimSwitch = ClaimScreensTests.StartClaimSwitch();
            try
            {
                // Two Rxs are queued. next is the TransmissionLog identity the next queue row
                // would take.
                string[] sent = { ClaimScreensTests.QueuedRx(lastName + "ONE"), ClaimScreensTests.QueuedRx(lastName + "TWO") };
                int next = int.Parse(Insert("insert into TransmissionLog (RxID, Status) values (0, 2)")) + 1;
                // If queue ids have passed the second Rx's record id, rx_process ids are pushed to
                // next + 5 and the second Rx is queued again, so its record id can lie ahead of
                // the queue ids. next is then read once more. For example, with next 300 and the
                // second Rx at 200, record ids are pushed toward 305.
                if (next > int.Parse(sent[1]))
                {
                    // record ids skipped past the queue's
                    int rxNext = int.Parse(Insert("insert into rx_process (patientid) values (-1)")) + 1;
                    Rows("declare @i int = 0 while @i < @N begin insert into rx_process (patientid) values (-1) set @i = @i + 1 end delete from rx_process where patientid = -1", "@N", next + 5 - rxNext);
                    sent[1] = ClaimScreensTests.QueuedRx(lastName + "TWO");
                    next = int.Parse(Insert("insert into TransmissionLog (RxID, Status) values (0, 2)")) + 1;
                }
                // queue ids skipped up to the second Rx's record id
                Rows("declare @i int = 0 while @i < @N begin insert into TransmissionLog (RxID, Status) values (0, 2) set @i = @i + 1 end delete from TransmissionLog where RxID = 0", "@N", int.Parse(sent[1]) - next);
                string waiting = ClaimScreensTests.QueuedRx(lastName + "WAIT");
                Assert.Equal(sent[1], Rows("select recordid from TransmissionLog where RxID = @R", "@R", int.Parse(waiting)).Rows[0][0].ToString());
                foreach (string rx in sent)
                    Rows("update rx_process set rxstatus = @S, Rx_Origin = 1, siginfo = 'TAKE 1 DAILY' where recordid = @R; delete from TransmissionLog where RxID = @R", "@S", rxStatus, "@R", int.Parse(rx));
                using (ProcessRx form = OpenWindow())
                {
                    Call(form, menu, form, EventArgs.Empty);
                    Panel screens = (Panel)Field(form, "panelContainer");
                    // The screen is found by its exact type among the hosted forms.
                    Form list = screens.Controls.OfType<Form>().Single(f => f.GetType() == screen);
                    Click(list, "btnGenReport_Click");
                    foreach (DataGridViewRow r in Field<DataGridView>(list, "dgvSearch").Rows)
                        r.Cells["select"].Value = sent.Contains(r.Cells["recordid"].Value.ToString());
                    Click(list, "btnTransmit_Click");
                    // Both claims are accepted.
                    Assert.Equal(2, Rows("select * from Rx_ClaimTransmission where rxid in (@A, @B) and IsClaimAccepted = 1", "@A", int.Parse(sent[0]), "@B", int.Parse(sent[1])).Rows.Count);
                    // The responses are copied to an array first, so closing them does not change
                    // the collection being looped over.
                    foreach (ShowResponse2 response in screens.Controls.OfType<ShowResponse2>().ToArray())
                        Click(response, "btnClose_Click");

                    Call(form, "transmitQToolStripMenuItem_Click", form, EventArgs.Empty);
                    // First() takes the Transmit Q at the top of the panel. The waiting Rx must
                    // not be ticked.
                    DataGridView queue = Field<DataGridView>(screens.Controls.OfType<RxTransmit>().First(), "grdRxList");
                    Assert.False(Convert.ToBoolean(queue.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["RxID"].Value.ToString() == waiting).Cells["Select"].Value));
                }
            }
            finally
            {
                claimSwitch.Kill();
            }
        }

        /// <summary>
        /// Display Profile: one Rx ticked with a click, then Select All, then Quick Refill: each Rx
        /// is refilled once (the one clicked was refilled twice, listed twice as ticked).
        /// </summary>
        [Fact]
        public void ProfileQuickRefillAfterSelectAllRefillsEachRxOnce()
        {
            string[] m = Masters("ONCEEACH, OWEN");
            Rows("update rx_patient set Gender = 0 where recordid = @P", "@P", int.Parse(m[0]));
            // UserRID is set to the admin user's record id; it is not put back afterwards.
            GlobalVariables.UserRID = Rows("select RecordID from rx_user where UserID = 'admin'").Rows[0][0].ToString();
            using (ProcessRx window = OpenWindow())
            {
                string[] rx = { EnterRx(window, m[0], m[1], m[2]), EnterRx(window, m[0], m[1], m[2]) };
                // Both Rxs move 40 days back so they can be refilled.
                Rows("update rx_process set fill_date = fill_date - 40, due_date = due_date - 40 where patientid = @P", "@P", int.Parse(m[0]));
                profile form = ClaimScreensTests.SearchedProfile(window, "ONCEEACH");
                DataGridView grid = Field<DataGridView>(form, "dgvPatient");
                ClickCell(grid, "DrugName", grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["RecordId"].Value.ToString() == rx[0]).Index);
                // button2_Click is pressed after one Rx is already ticked.
                Click(form, "button2_Click");
                Click(form, "btnQuickRefill_Click");
                // Each Rx ends with two fills naming it as parent: itself and one refill.
                foreach (string id in rx)
                    Assert.Equal(2, Rows("select * from rx_process where parentrxid = @Rx", "@Rx", int.Parse(id)).Rows.Count);
            }
        }

        /// <summary>
        /// Reports > Rx Reports > Hold Prescription log: two held Rxs ticked and transmitted; then
        /// the Transmit Q opened lists an Rx waiting whose queue id is one of their Rx record ids:
        /// it is not ticked (the Rx ids sent were taken for queue ids to tick again).
        /// </summary>
        [Fact]
        public void TransmitQOpenedAfterHeldRxsSentHasNothingTicked()
        {
            // Held Rxs use status 6, where the unbilled case passed 7.
            SentRxIdsTickNothingInTransmitQ("HOLDLOG", 6, "tlstripMenuUnbilledPrescriptionLog_Click", typeof(UnbilledPrescriptionLog));
        }

        /// <summary>
        /// A cash Rx saved on hold (Hold ticked, the Hold popup confirmed), then edited, Hold
        /// unticked and saved: the Label Print Q opened from the menu lists it, as it lists a new
        /// cash Rx (it was never queued: only a released plan Rx went on, to the Transmit Q).
        /// </summary>
        [Fact]
        public void CashRxTakenOffHoldWaitsInTheLabelPrintQ()
        {
            string[] m = Masters("HELDCASH, HAL");
            string rx = "";
            try
            {
                using (ProcessRx form = OpenWindow())
                {
                    Call(form, "btnAdd_Click", form, EventArgs.Empty);
                    Pick(form, form.txtPatient, m[0], "HELDCASH, HAL", "txtPatient_Leave");
                    Pick(form, form.txtPrescriber, m[1], "SMITH, JOHN", "txtPrescriber_Leave");
                    Pick(form, form.txtDrug, m[2], "LISINOPRIL 10 MG TABLET", "txtDrug_Leave");
                    Type(form, "txtQtyFilled", "30");
                    Type(form, "txtDays", "30");
                    Type(form, "txtSig", "1 TAB PO QD");
                    ((CheckBox)Field(form, "chkHold")).Checked = true;
                    // The Hold popup is confirmed while the save shows it.
                    AdminTests.WithDialog<HoldRx>(d => Click(d, "btnHold_Click"), () => Call(form, "btnSaveRx_Click", form, EventArgs.Empty));
                    rx = Rows("select recordid from rx_process where patientid = @P", "@P", int.Parse(m[0])).Rows[0][0].ToString();
                    Call(form, "btnEdit_Click", form, EventArgs.Empty);
                    ((CheckBox)Field(form, "chkHold")).Checked = false;
                    Call(form, "btnSaveRx_Click", form, EventArgs.Empty);
                    // After Hold is unticked and saved, rxstatus is "5".
                    Assert.Equal("5", Rows("select rxstatus from rx_process where recordid = @ID", "@ID", int.Parse(rx)).Rows[0][0].ToString());

                    Call(form, "labelPrintQToolStripMenuItem1_Click", form, EventArgs.Empty);
                    PrintQueue queue = ((Panel)Field(form, "panelContainer")).Controls.OfType<PrintQueue>().Single();
                    // The Label Print Q lists the Rx by record id.
                    Assert.Contains(Field<DataGridView>(queue, "dgvQueue").Rows.Cast<DataGridViewRow>(), r => r.Cells["RecordID"].Value.ToString() == rx);
                }
            }
            finally
            {
                // The Rx's PrintingLog rows are deleted by record id; rx is still "" if the test
                // failed before reading it.
                Rows("delete from PrintingLog where [No] = @No", "@No", rx);
            }
        }

        /// <summary>
        /// An Rx refilled from Display Profile (N-1), its first fill (N-0) shown on the Rx screen
        /// and deleted, then refilled again: the new fill is N-2 (it was saved with no Rx#, the
        /// Rx's number read from the deleted fill).
        /// </summary>
        [Fact]
        public void RefillAfterTheFirstFillIsDeletedKeepsTheRxNumber()
        {
            string[] m = Masters("FIRSTGONE, FAY");
            Rows("update rx_patient set Gender = 0 where recordid = @P", "@P", int.Parse(m[0]));
            using (ProcessRx window = OpenWindow())
            {
                string rx = EnterRx(window, m[0], m[1], m[2]);
                // The group id is read so the expected print numbers can be built.
                string group = Rows("select rxgroupid from rx_process where recordid = @ID", "@ID", int.Parse(rx)).Rows[0][0].ToString();
                profile form = ClaimScreensTests.SearchedProfile(window, "FIRSTGONE");
                // Each pass moves the patient's dates 40 days back, searches, ticks the first row,
                // refills and saves. After the first refill, N-0 is shown and deleted with the
                // reason dialog confirmed.
                for (int refill = 1; refill <= 2; refill++)
                {
                    Rows("update rx_process set fill_date = fill_date - 40, due_date = due_date - 40 where patientid = @P", "@P", int.Parse(m[0]));
                    Click(form, "btnSearch_Click");
                    Field<DataGridView>(form, "dgvPatient").Rows[0].Cells["select"].Value = true;
                    Click(form, "BtnRefill_Click_1");
                    Call(window, "btnSaveRx_Click", window, EventArgs.Empty);
                    if (refill == 1)
                    {
                        Type(window, "txtRxNo", group + "-0");
                        Call(window, "btnDisplay_Click", window, EventArgs.Empty);
                        AdminTests.WithDialog<Rx_Reason>(d => Click(d, "btnOK_Click"), () => Call(window, "btnDelete_Click", window, EventArgs.Empty));
                    }
                }
                // Ordered by record id, only N-1 and N-2 remain, since N-0 was deleted.
                Assert.Equal(new[] { group + "-1", group + "-2" }, Rows("select RxPrintID from rx_process where patientid = @P order by recordid", "@P", int.Parse(m[0])).Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray());
            }
        }

        /// <summary>
        /// Transmit Q: an Rx ticked and Edit shows it on the Rx screen; left open there, Reports >
        /// Rx History Report > Change Rx Status saved brings back the Rx History with the new
        /// status (the Rx screen came to the front), and the Rx is saved later as handed over.
        /// </summary>
        [Fact]
        public void RxHistoryComesBackOverAnRxLeftOpenFromTransmitQ()
        {
            System.Diagnostics.Process claimSwitch = ClaimScreensTests.StartClaimSwitch();
            try
            {
                string patient = Insert("insert into rx_patient (PName, status) values ('HANDEDOVER, HAL', 1)");
                // A second Rx is saved through the business class with status 7, so the history
                // report has an Rx whose status can be changed.
                DataRow rx = new Rxprocessing { RecordID = "0", ParentRxID = "0", PatientID = patient, PrescriberID = "0", DrugID = "0", InsurancePlanID = "0", WrittenDate = DateTime.Today,
                    FillDate = DateTime.Today, ExpiryDate = DateTime.Today.AddYears(1), QtyOrdered = 30, QtyFilled = 30, SigInfo = "1 TAB PO QD", Status = "1", RxStatus = "7", UserID = "1" }.SaveRx().Rows[0];
                using (ProcessRx window = OpenWindow())
                {
                    // The Rx queued for the Transmit Q is entered on the window, and its print
                    // number is kept.
                    string queued = ClaimScreensTests.EnteredRx(window, "HANDEDOVER");
                    string number = Rows("select RxPrintID from rx_process where recordid = @R", "@R", int.Parse(queued)).Rows[0][0].ToString();
                    Messages.Clear();
                    Panel screens = (Panel)Field(window, "panelContainer");
                    Call(window, "transmitQToolStripMenuItem_Click", window, EventArgs.Empty);
                    RxTransmit queue = screens.Controls.OfType<RxTransmit>().Single();
                    foreach (DataGridViewRow r in Field<DataGridView>(queue, "grdRxList").Rows)
                        r.Cells["Select"].Value = r.Cells["RxID"].Value.ToString() == queued;
                    // Edit from the Transmit Q shows the ticked Rx on the Rx screen.
                    Click(queue, "btnEditRx_Click_1");
                    Assert.Equal(number, ((TextBox)Field(window, "txtRxNo")).Text);

                    Click(window, "rxHistoryReportToolStripMenuItem_Click");
                    Form history = screens.Controls.OfType<Form>().First();
                    Set(history, "txtSearchRx", rx["RxPrintID"].ToString());
                    Click(history, "btnSearchRx_Click");
                    // Changing status asks for a credential, given here as the admin password.
                    AdminTests.WithDialog<Inventory.VerifyCredential>(d => { d.txtPassword.Text = "admin"; Click(d, "btnVerify_Click"); }, () => Click(history, "btnChangeRxStatus_Click"));
                    BelmeRix.PopUp.ChangeRxStatusPopUp pop = screens.Controls.OfType<BelmeRix.PopUp.ChangeRxStatusPopUp>().Single();
                    // Status 3 is saved with a copay of 11.00 and an insurance amount of 40.00.
                    Field<ComboBox>(pop, "cmbChangeStatus").SelectedValue = "3";
                    Set(pop, "txtCopayAmt", "11.00");
                    Set(pop, "txtInsApprovedAmt", "40.00");
                    Click(pop, "btnSave_Click");
                    // The panel of hosted screens must be in front of the Rx panel, with the
                    // history still the first form there.
                    Assert.True(window.Controls.GetChildIndex(screens) < window.Controls.GetChildIndex((Panel)Field(window, "panelRx")));
                    Assert.Same(history, screens.Controls.OfType<Form>().First());
                    DataGridView list = Field<DataGridView>(history, "dgvHistory");
                    // The last history row describes the status change.
                    Assert.Equal("Unbilled To Transmission Accepted", list.Rows[list.Rows.Count - 1].Cells["Description"].Value.ToString());

                    // Closing the history leaves the Rx screen with its number.
                    Click(history, "btnClose_Click");
                    Assert.Equal(number, ((TextBox)Field(window, "txtRxNo")).Text);
                    Messages.Clear();
                    // The save must give no message, and it leaves the window with no mode and
                    // FromProfile at 0.
                    Click(window, "btnSaveRx_Click");
                    Assert.Empty(Messages);
                    Assert.Equal("", Field(window, "RxMode"));
                    Assert.Equal(0, window.FromProfile);
                }
            }
            finally
            {
                claimSwitch.Kill();
            }
        }

        /// <summary>
        /// The sig codes opened from the Rx's sig box: Display, a search, the list sorted by Sig
        /// Name from Z to A, a double-click on the first code shown and Save with new days: the
        /// code clicked gets the days, the other keeps its own.
        /// </summary>
        [Fact]
        public void SigCodeEditedInASortedListIsTheOneClicked()
        {
            // Two codes sharing the prefix ZSORT, with days 1 and 2.
            Rows("insert into mSig (sigkey, SigInfo, Days, isprn, timings) values ('ZSORTA', 'TAKE ONE DAILY', 1, 0, ''), ('ZSORTB', 'TAKE TWO DAILY', 2, 0, '')");
            using (ProcessRx form = OpenWindow())
            {
                Call(form, "btnAdd_Click", form, EventArgs.Empty);
                // ZSORT is typed in the sig box, and the search icon opens the sig codes.
                Type(form, "txtSig", "ZSORT");
                bool edited = false;
                using (Timer timer = new Timer { Interval = 200 })
                {
                    timer.Tick += (s, e) =>
                    {
                        Rx_Sig sig = Application.OpenForms.OfType<Rx_Sig>().FirstOrDefault(f => f.Visible);
                        if (sig == null || edited)
                            return;
                        timer.Stop();
                        edited = true;
                        Click(sig, "btnDisplay_Click");
                        Set(sig, "txtSig", "ZSORT");
                        Click(sig, "btnSearch_Click");
                        DataGridView list = (DataGridView)typeof(Rx_Sig).GetField("dgvList", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(sig);
                        // A descending sort by Sig Name puts ZSORTB first, so row 0 of the view is
                        // no longer row 0 of the data.
                        list.Sort(list.Columns["Sig Name"], System.ComponentModel.ListSortDirection.Descending);
                        Assert.Equal("ZSORTB", list.Rows[0].Cells["Sig Name"].Value.ToString());
                        // Double-clicking the first row shown (column 1, row 0) loads it for
                        // editing, and days 5 is saved.
                        typeof(Rx_Sig).GetMethod("dgvList_CellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(sig, new object[] { list, new DataGridViewCellEventArgs(1, 0) });
                        ((NumGARLADORCtrl)typeof(Rx_Sig).GetField("txtDay", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(sig)).textBox1.Text = "5";
                        Click(sig, "btnSave_Click");
                        sig.Close();
                    };
                    timer.Start();
                    ((Button)Field(form, "btnsearchiconSig")).PerformClick();
                }
                // The flag shows the sig screen appeared and was handled.
                Assert.True(edited);
            }
            // Only ZSORTB gets 5 days; ZSORTA keeps 1.
            Assert.Equal(5, Convert.ToInt32(Rows("select Days from mSig where sigkey = 'ZSORTB'").Rows[0][0]));
            Assert.Equal(1, Convert.ToInt32(Rows("select Days from mSig where sigkey = 'ZSORTA'").Rows[0][0]));
        }

        /// <summary>
        /// Reports > Rx History of an Rx entered on the Rx screen: its history is listed and can
        /// be printed and exported.
        /// </summary>
        [Fact]
        public void RxHistoryFoundBySearchCanBePrinted()
        {
            string[] m = Masters("HIST, HAL");
            using (ProcessRx form = OpenWindow())
            {
                string rx = EnterRx(form, m[0], m[1], m[2]);
                Call(form, "rxHistoryReportToolStripMenuItem_Click", form, EventArgs.Empty);
                Form history = ((Panel)Field(form, "panelContainer")).Controls.OfType<GARLADOR.RxProcess.SearchRxHistory>().Single();
                // The history is searched by the Rx's print number.
                Set(history, "txtSearchRx", Rows("select RxPrintID from rx_process where recordid = @ID", "@ID", int.Parse(rx)).Rows[0][0].ToString());
                Click(history, "btnSearchRx_Click");
                // The history lists rows, and Print and Export are enabled.
                Assert.NotEmpty(Field<DataGridView>(history, "dgvHistory").Rows.Cast<DataGridViewRow>());
                Assert.True(Field<Button>(history, "btnPrint").Enabled);
                Assert.True(Field<Button>(history, "btnExport").Enabled);
            }
        }

        /// <summary>
        /// Home > Claim Reversal (Billed Accepted Prescription Log): an Rx whose claim was accepted,
        /// ticked and Edit pressed, is shown on the Rx screen in front, in edit mode (Edit did
        /// nothing).
        /// </summary>
        [Fact]
        public void BilledAcceptedLogEditShowsTheTickedRxOnTheRxScreen()
        {
            string[] m = Masters("BILLEDIT, BEA");
            using (ProcessRx form = OpenWindow())
            {
                string rx = EnterRx(form, m[0], m[1], m[2]);
                string plan = Insert("insert into rx_insurance (PlanCode, PlanName, Status) values ('0BILLEDIT', '0BILLEDIT', 1)");
                // A plan row is inserted for the patient, and its id goes on the Rx as
                // InsurancePlanID.
                Rows("update rx_process set InsurancePlanID = @IP where recordid = @Rx", "@IP", int.Parse(Insert("insert into RX_InsurancePlan (PatientID, Plan_ID, CardID, Status) values (" + m[0] + ", " + plan + ", 'C1', 1)")), "@Rx", int.Parse(rx));
                // An accepted, unreversed claim row for the Rx puts it on the billed accepted log.
                Rows("insert into rx_acceptedclaimtransmission (rxid, TotalClaimAmt, AmtApprovedByIns, CopayAmt, ReconcileStatus, isreversed) values (@Rx, 20, 10, 10, 0, 0)", "@Rx", int.Parse(rx));
                Call(form, "homeToolStripMenuItem_Click", form, EventArgs.Empty);
                Panel screens = (Panel)Field(form, "panelContainer");
                // Claim Reversal is reached from the Home page's button.
                Field<Button>(screens.Controls.OfType<BelmeRix.Administration.HomePage>().Single(), "btnClaimReversal").PerformClick();
                BilledAcceptedPrescriptionLog log = screens.Controls.OfType<BilledAcceptedPrescriptionLog>().Single();
                // The log is filtered by the plan made here and generated, and the Rx is ticked.
                Field<ComboBox>(log, "cmbPlan").SelectedValue = int.Parse(plan);
                Click(log, "btnGenReport_Click");
                Field<DataGridView>(log, "dgvSearch").Rows.Cast<DataGridViewRow>().Single(r => r.Cells["recordid"].Value.ToString() == rx).Cells["select"].Value = true;
                Click(log, "btnEdit_Click");

                // Edit brings the Rx panel in front and loads the ticked Rx in Edit mode.
                Assert.True(form.Controls.GetChildIndex(form.panelRx) < form.Controls.GetChildIndex(screens));
                Assert.Equal("Edit", Field(form, "RxMode"));
                Assert.Equal(rx, Field(form, "RxRecordID"));
            }
        }
    }
}
