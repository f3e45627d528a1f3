/*
 * Drives the pharmacy program's master-data layer against a test database in two ways: direct
 * calls on the business objects (prescriber, vendor, drug, plan, pharmacy, settings), and the
 * WinForms screens, shown and worked through their handlers the way a user would. The class
 * belongs to the xUnit "Database" collection, so xUnit does not run it in parallel with other
 * classes of that collection that touch the same tables. Most tests first seed rows with SQL. They
 * then either call a business object or open a screen with Open or FromMenu, fill it and press its
 * handlers through the base class's Set, Pick, Click, Call and Field helpers, and check the last
 * entry of Messages and fresh queries. GlobalVariables.DTRxMaster is reloaded before a screen
 * loads, because the screens read their lookup rows from it. Modal popups are answered by a
 * WinForms Timer whose Tick runs inside the popup's own modal message loop.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GARLADOR.BLL;
using GARLADOR.Utils;
using GlobalData;
using Xunit;

namespace GARLADOR.Tests
{
    /// <summary>
    /// The master-data business classes as the screens call them: patients, prescribers, drugs,
    /// plans, pharmacy, vendors, merges and the settings records.
    /// </summary>
    [Collection("Database")]
    public class MasterDataTests : MessageCapture
    {
        /// <summary>
        /// Adds a bare active patient row and returns its key. The same name fills both PName and
        /// LName, so searches by that name find it. The name is pasted into the SQL text, so it
        /// must hold no single quote; every caller passes an upper-case literal.
        /// </summary>
        static long NewPatient(string name)
        {
            // The second statement returns SCOPE_IDENTITY() as an int in the first cell of the
            // first row, which is the RecordID the insert just made. Status 1 is the value that
            // PatientSearchOfTheProfilesFindsActivePatientsOnly later sets to 0 to hide the
            // patient.
            DataTable dt = DB.GetData("insert into rx_patient (PName, FName, LName, DOB, Status) values ('" + name + "', 'X', '" + name + "', '01/02/1950', 1); select convert(int, SCOPE_IDENTITY())");
            // The int identity is widened to long, so callers can compare it with ids the business
            // classes return and paste it into later SQL.
            return Convert.ToInt64(dt.Rows[0][0]);
        }

        /// <summary>Shows the screen (its Load runs) and lets it settle; the lookup rows are there as sign-in leaves them.</summary>
        static T Open<T>(T form) where T : Form
        {
            // Reloaded on every call, so master rows that earlier tests inserted or changed are
            // seen. It must come before Show, because the form's Load runs inside Show and reads
            // this table. Rows are limited to status 1 and sorted by type.
            GlobalVariables.DTRxMaster = DB.GetData("Select * from  Rx_Master WHERE status = 1 order by [type]");
            // Show, not ShowDialog, returns at once, so the test keeps control while the form
            // stays open; Load fires on this first Show.
            form.Show();
            // Handles the messages queued while the form loaded, so work that Load posts to the
            // message queue is done before the test starts typing or asserting.
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Invokes a form method by name through reflection, whether it is public or private, with
        /// the given arguments. It is used for handlers whose arguments are not a plain sender and
        /// EventArgs, such as grid cell events. If the name is missing, GetMethod returns null and
        /// the Invoke line throws NullReferenceException. If the name is overloaded, GetMethod
        /// throws AmbiguousMatchException. An exception inside the handler reaches the test wrapped
        /// in TargetInvocationException.
        /// </summary>
        static void Call(object form, string method, params object[] args)
        {
            // Only instance methods are searched, so a static handler would not be found and the
            // call would fail with a null reference.
            form.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(form, args);
        }

        /// <summary>
        /// What a user sees and can press: the control lies inside each panel around it up to the
        /// main window, a scrolling tab page scrolled to it as a user scrolls it.
        /// </summary>
        static void AssertReachable(Control control)
        {
            // Control.Visible reads false when any parent is hidden, so this one check also covers
            // panels and tab pages above the control that are not shown.
            Assert.True(control.Visible, control.Name + " hidden");
            // Climbs one parent at a time until the top-level window, which has no parent. Each
            // level checks that the child lies inside its parent.
            for (Control c = control; c.Parent != null; c = c.Parent)
            {
                // Only parents that scroll by themselves are scrolled. ScrollControlIntoView moves
                // the scroll position so the child is in view, as a user scrolling would do.
                // Without this step, a box below the fold of a long tab page would fail the bounds
                // check even though a user can reach it.
                if (c.Parent is ScrollableControl && ((ScrollableControl)c.Parent).AutoScroll)
                    ((ScrollableControl)c.Parent).ScrollControlIntoView(c);
                // Bounds is in the parent's coordinates and ClientRectangle starts at 0,0, so
                // Contains needs the whole control inside the visible client area. For example, a
                // 20-wide button at Left 90 in a 100-wide panel reaches 110 and fails, naming both
                // controls.
                Assert.True(c.Parent.ClientRectangle.Contains(c.Bounds), c.Name + " lies outside " + c.Parent.Name);
            }
        }

        /// <summary>
        /// The vendor screen's cycle: an empty save is refused, a full save adds, a search finds
        /// the vendor, and an edit updates it.
        /// </summary>
        [Fact]
        public void VendorMasterAddsFindsAndEditsAVendor()
        {
            using (VendorFile form = Open(new VendorFile()))
            {
                // Add clears the screen for a new record; the save right after it has no vendor
                // name, so the name check refuses it before anything is written.
                Click(form, "btnAdd_Click");
                Click(form, "btnSave_Click_1");
                // Each check reads only the last entry of Messages, so messages raised earlier in
                // the test do not matter to it.
                Assert.Equal("Invalid vendor name", Messages[Messages.Count - 1]);

                Set(form, "txtVendorName", "NORTHWIND SUPPLY");
                Set(form, "txtContactName", "KIM");
                Set(form, "txtCity", "ALBANY");
                Set(form, "txtVendorAccNo", "NW-1");
                // Picks the first entry after index 0 of the state list, whatever state the master
                // rows put there; the test checks only that a state is chosen.
                Field<ComboBox>(form, "cmbVendorState").SelectedIndex = 1;
                Click(form, "btnSave_Click_1");
                Assert.Equal("Vendor details saved Successfully.", Messages[Messages.Count - 1]);

                // Display switches the screen to its search view, where the search box and result
                // grid live.
                Click(form, "btnDisplay_Click");
                Set(form, "txtSearchVendor", "NORTHWIND");
                // The grid must hold exactly one row. The search text is a prefix of the vendor
                // name, and no other test in this class adds a vendor with that prefix.
                Click(form, "btnDisplayVendor_Click");
                DataGridView grid = Field<DataGridView>(form, "dgvDisplayVendor");
                Assert.Equal(1, grid.Rows.Count);
                // The hidden RecordId cell carries the vendor's key, which getData uses to load
                // the record.
                string id = grid.Rows[0].Cells["RecordId"].Value.ToString();

                // getData is public and loads the vendor into the screen's boxes. It also sets the
                // screen's current record, so the next save updates that row instead of adding
                // one, as the "updated" message shows.
                form.getData(id);
                Assert.Equal("NW-1", Field<TextBox>(form, "txtVendorAccNo").Text);
                Set(form, "txtCity", "TROY");
                Click(form, "btnSave_Click_1");
                Assert.Equal("Vendor details updated Successfully.", Messages[Messages.Count - 1]);
                // Reads the row back through the business class, not the screen. The contact name
                // was set only before the first save, so it still reading KIM shows that the
                // update kept values it loaded and did not blank them.
                DataRow row = new Vendor().GetID(id).Rows[0];
                Assert.Equal("TROY", row["City"].ToString());
                Assert.Equal("KIM", row["ContactName"].ToString());
            }
        }

        [Fact]
        public void LookupRowsComeByTypeAndSearch()
        {
            // MasterType.State.ToString() gives the enum member's name, which is the text List
            // takes as the lookup type.
            DataTable states = new Master().List(MasterType.State.ToString());
            Assert.Contains(states.Rows.Cast<DataRow>(), r => r["Code"].ToString() == "NY");
            // Search takes the text and then the type, and exactly one PatientType row must match
            // "Retail" in the seeded master rows.
            DataTable found = new Master().Search("Retail", "PatientType");
            Assert.Single(found.Rows);
            DataTable types = new Master().GetPatientType();
            // Column 1, the second column, holds the type's text; the first patient type in the
            // list must be Retail.
            Assert.Equal("Retail", types.Rows[0][1].ToString());
        }

        [Fact]
        public void PrescriberIsAddedFoundUpdatedAndDeactivated()
        {
            // The business object carries both the data and the methods: AddPrescriber is called
            // on it and also given it as the record to write. State and other codes are master
            // values kept as strings, and row 128 reads State back as the number 2032.
            Prescriber p = new Prescriber { FName = "ADA", LName = "TESTER", PrescriberName = "TESTER,ADA ", Address = "1 MAIN ST", City = "ALBANY", State = "2032",
                Zip = "12207", Office_Phone = "518-555-0100", DEA_Number = "AT1234563", NPI = "1234567893", IPI = "1234567893", Expdate = "01/01/1911 00:00:00",
                Limition = "0", Repeats = "Select", Profession_Code = "0", AMA_Speciality_Code = "0", Active_Presciber = "1", Status = "1" };
            long id;
            // The business methods report their outcome as a string, so the check compares against
            // the name of the Result member and not the enum value.
            Assert.Equal(Result.Success.ToString(), p.AddPrescriber(p, out id));
            Assert.True(id > 0);

            // Search by last name; its first row must be the prescriber just added, so no other
            // prescriber in this class is named TESTER.
            DataTable found = new Prescriber().Search("TESTER");
            Assert.Equal(id.ToString(), found.Rows[0]["RecordId"].ToString());
            // SNo numbers the result rows from 1, so the first row reads 1.
            Assert.Equal("1", found.Rows[0]["SNo"].ToString());
            // DataTable.Select filters the full list in memory by key; the list names its DEA
            // column "DEA#", so code that reads the list must use that name.
            Assert.Equal("AT1234563", new Prescriber().List().Select("RecordID = " + id)[0]["DEA#"].ToString());

            // UpdatePrescriber finds the row by RecordId, so the id the add returned is put on the
            // object first; without it the update has no record to change.
            p.RecordId = id;
            p.City = "TROY";
            p.NPI = "";
            p.IPI = "1999999992";
            p.Active_Presciber = "0";
            // Sends NPI as empty and IPI as a new number. The checks below expect the stored NPI
            // to read the IPI's value, and the prescriber to read 0 for active.
            Assert.Equal(Result.Success.ToString(), p.UpdatePrescriber(p));
            DataRow row = new Prescriber().GetId(id).Rows[0];
            Assert.Equal("TROY", row["City"].ToString());
            Assert.Equal("1999999992", row["NPI"].ToString());
            Assert.Equal("0", row["Active_Presciber"].ToString());
            // State is stored as a number, so it is compared as an int and not as the string it
            // was sent as.
            Assert.Equal(2032, Convert.ToInt32(row["State"]));
        }

        [Fact]
        public void VendorIsAddedUpdatedAndListedFirstByIdAndName()
        {
            // AddVendor fills the object's RecordId. The update at 137 and the reads at 139 and
            // 143 use that id, so without it they would address no vendor.
            Vendor v = new Vendor { VendorName = "ACME WHOLESALE", VendorAccNo = "A-77", ContactName = "JO", Address = "2 DOCK RD", City = "BUFFALO", State = "NY", Zip = "14201", Status = "1" };
            Assert.Equal(Result.Success.ToString(), v.AddVendor(v));
            v.Phone = "716-555-0101";
            Assert.Equal(Result.Success.ToString(), v.UpdateVendorDetail(v));

            // GetID takes the key as a string, unlike the list methods.
            DataRow row = new Vendor().GetID(v.RecordId.ToString()).Rows[0];
            Assert.Equal("A-77", row["VendorAccNo"].ToString());
            Assert.Equal("716-555-0101", row["Phone"].ToString());
            DataTable list = new Vendor().VendorList();
            DataRow listed = list.Select("RecordId = " + v.RecordId)[0];
            // Column 2 of VendorList holds the vendor name. Code that reads this list by position
            // depends on the id and then the name coming first.
            Assert.Equal("ACME WHOLESALE", listed[2].ToString());
            // "ACME W" is a prefix of the name, so exactly one row shows that the search matches
            // from the start of the name and that no other vendor here shares it.
            Assert.Single(new Vendor().SearchVendor("ACME W").Rows);
        }

        [Fact]
        public void DrugIsAddedEditedListedAndDeleted()
        {
            // One Drug object carries the drug's own fields, such as cost, type, class, generic,
            // active and stock. The NDC is given with dashes, which the save strips.
            GARLADOR.BLL.Drug d = new GARLADOR.BLL.Drug { DrugDescruption = "TESTOLOL 10MG TAB", NDCProductID = "12345-6789-01", PkgSize = "100", UnitOfMeasure = "0",
                AcquisitionCost = "12.50", DrugType = "1", ControlClass = "1", GenericDrug = "1", CompoundDrug = "0", ActiveDrug = "1", Status = "1",
                CurrentQtyOnHand = "0", MinimumQtyOnHand = "0", zeromarkup = 0, CreatedBy = "1" };
            GARLADOR.BLL.Drug compound = new GARLADOR.BLL.Drug { CompoundType = "", CompoundTime = "5" };
            // An empty GenericDrug array: the add is given a links object, but it has no generic
            // links.
            GARLADOR.BLL.Drug links = new GARLADOR.BLL.Drug { genericdrug = new GenericDrug[0] };
            // One array of 25 nulls is passed for each of the ten parallel list parameters, so
            // every entry of every list is empty.
            string[] none = new string[25];
            // Passed by ref: it goes in as "0" and comes back holding the new drug's key as a
            // string.
            string id = "0";
            Assert.Equal(Result.Success.ToString(), d.AddDrugDetail(d, compound, none, none, none, none, none, none, none, none, none, none, links, ref id));

            DataRow row = d.GetID(Convert.ToInt64(id)).Rows[0];
            // "12345-6789-01" is saved as "12345678901": the three groups of 5, 4 and 2 digits
            // joined into 11 digits with no dashes.
            Assert.Equal("12345678901", row["NDC_ProductID"].ToString());
            // The cost is compared as a decimal, so 12.5 and 12.50 both pass whatever scale the
            // column keeps.
            Assert.Equal(12.50m, Convert.ToDecimal(row["Acquisition_Cost"]));
            // The compound time comes from SearchDrugCompDetail's table, not from the drug row.
            Assert.Equal("5", d.SearchDrugCompDetail(Convert.ToInt64(id)).Rows[0]["CompoundTime"].ToString());

            // A fresh object with only the id, a new name and ActiveDrug 0; every other field is
            // left at its default, null or zero.
            GARLADOR.BLL.Drug edit = new GARLADOR.BLL.Drug { RecordId = Convert.ToInt64(id), DrugDescruption = "TESTOLOL 20MG TAB", ActiveDrug = "0" };
            // null is passed for the compound and links objects and the empty arrays for the
            // lists, so the update must cope with having no compound detail.
            Assert.Equal(Result.Success.ToString(), edit.UpdateDrugDescription(edit, null, none, none, none, none, none, none, none, none, none, none, null));
            row = d.GetID(Convert.ToInt64(id)).Rows[0];
            Assert.Equal("TESTOLOL 20MG TAB", row["Drug_Name"].ToString());
            // The cost must still be 12.50, so fields the edit object left unset are not written
            // over the stored values.
            Assert.Equal(12.50m, Convert.ToDecimal(row["Acquisition_Cost"]));
            // The history table keeps the drug's previous name under the drug's key, so the rename
            // leaves the 10MG name there.
            Assert.Equal("TESTOLOL 10MG TAB", DB.GetData("select Drug_Name from RX_Drug_History where recordid = " + id).Rows[0][0].ToString());

            // ListAddedFilter appends this raw SQL fragment to its query, with d as the drug
            // table's alias; it must start with "and".
            DataTable inactive = d.ListAddedFilter(" and isnull(d.active_drug,'0') = 0 ");
            // An inactive drug's list row shows "N" in its Status column.
            Assert.Equal("N", inactive.Select("RecordId = " + id)[0]["Status"].ToString());

            // The Deleted member is cast to its int and written as text, the form UpdateStatus
            // reads.
            edit.Status = ((int)Status.Deleted).ToString();
            Assert.Equal(Result.Success.ToString(), edit.UpdateStatus(edit));
            // An empty filter lists every drug the method lists; the deleted drug is absent from
            // it.
            Assert.Empty(d.ListAddedFilter("").Select("RecordId = " + id));
        }

        [Fact]
        public void PatientPlanIsAddedUpdatedAndOfferedForThePatient()
        {
            // The patient and the plan are seeded with SQL, so the test depends only on
            // InsurancePlan's add, update and lists.
            long patient = NewPatient("PLANHOLDER");
            DataTable ins = DB.GetData("insert into rx_insurance (PlanCode, PlanName, Plan_Bin, Processor_Control, Status) values ('TESTPLAN', 'TEST PLAN', '610014', 'PCNX', 1); select convert(int, SCOPE_IDENTITY())");
            GARLADOR.BLL.InsurancePlan plan = new GARLADOR.BLL.InsurancePlan { PatientID = patient.ToString(), PName = "PLANHOLDER", Plan_ID = ins.Rows[0][0].ToString(), PlanCode = "P1", PlanName = "TESTPLAN",
                CardID = "CARD01", Relation = "0", Primaryplan = "1", Copay_Per_Brand = "10.00", Copay_Per_Gen = "", ExpiryDate = "12/31/2030", Status = "1" };
            Assert.Equal(Result.Success.ToString(), plan.Add(plan));
            plan.CardID = "CARD02";
            // The update keeps the same RecordID and changes only the card ID, from CARD01 to
            // CARD02.
            Assert.Equal(Result.Success.ToString(), plan.Update(plan));

            // ListCombo lists the patient's plans for a combo; its first row must be the one plan
            // this test gave the patient.
            DataTable combo = new GARLADOR.BLL.InsurancePlan().ListCombo(patient.ToString());
            Assert.Equal("TESTPLAN", combo.Rows[0]["PlanCode"].ToString());
            // Read straight from the table, so the check does not rely on the combo query picking
            // up the new card ID.
            Assert.Equal("CARD02", DB.GetData("select CardID from RX_InsurancePlan where RecordID = " + plan.RecordID).Rows[0][0].ToString());
            // The insurance combo lists every active plan; the seeded plan must be among them.
            Assert.Contains(new Insurance().ListCombo().Rows.Cast<DataRow>(), r => r["PlanCode"].ToString() == "TESTPLAN");
            // Column 2 of Insurance().List holds the plan code.
            Assert.Equal("TESTPLAN", new Insurance().List().Select("RecordID = " + ins.Rows[0][0])[0][2].ToString());
        }

        [Fact]
        public void PatientSearchOfTheProfilesFindsActivePatientsOnly()
        {
            // "PROFILEF" is a prefix that only this test's patient has, so the first row is that
            // patient.
            long id = NewPatient("PROFILEFIND");
            Assert.Equal(id.ToString(), new Patients().SearchPatientDisplayProfile("PROFILEF").Rows[0]["RecordID"].ToString());
            // Status 0 marks the patient inactive, directly in the table.
            DB.ExecuteQuery("update rx_patient set Status = 0 where RecordID = " + id);
            // The profile search returns only status-1 patients, so the same prefix now finds
            // nothing.
            Assert.Empty(new Patients().SearchPatientDisplayProfile("PROFILEF").Rows);
            // ListBlank returns the table's shape with no rows.
            Assert.Empty(new Patients().ListBlank().Rows);
        }

        [Fact]
        public void PharmacyIsAddedUpdatedAndDeleted()
        {
            // State and the other codes are given as master codes in strings, as for the
            // prescriber.
            Pharmacy p = new Pharmacy { Name = "CORNER PHARMACY", ShortnameOfPharmacy = "CORNER", NCPDP = "1234567", NPI = "1111111111", State = "2032", ServiceType = "0", SpecialityID = "0", Status = "1" };
            Assert.Equal(Result.Success.ToString(), p.Add(p));
            p.City = "ROME";
            Assert.Equal(Result.Success.ToString(), p.Update(p));
            Assert.Equal("ROME", p.GetID(p.RecordID).Rows[0]["City"].ToString());
            // "CORNER PH" is a prefix of the name; exactly one match shows the search matches from
            // the start and that no other pharmacy here shares it.
            Assert.Single(p.Search("CORNER PH").Rows);
            // InActive is cast to its int and written as text for UpdateStatus.
            p.Status = ((int)Status.InActive).ToString();
            Assert.Equal(Result.Success.ToString(), p.UpdateStatus(p));
            // Search skips inactive pharmacies, so the same prefix now finds none.
            Assert.Empty(p.Search("CORNER PH").Rows);
        }

        [Fact]
        public void SettingsRecordsSaveAndReload()
        {
            GARLADOR.BLL.Miscellaneous m = new GARLADOR.BLL.Miscellaneous { EmailFrom = "rx@example.org", SMTPServer = "127.0.0.1", ActiveTransmission = "Tlsclient", ISVFISetting = "1",
                IsMarQtyManadatoryInDispill = "2", AutoRefill = 1, AutoRefillUserID = 3, DiscardAfterDate = true, HL7Route = "Yes", Regular = "100", Narcotics = "500",
                IsActive = true, DefaultFaxQueue = 1, UnbilledDateRangeValue = 30, OTCFee = "1.25", ShowOverDueBal = 1 };
            // Add writes the settings row. The later GetID takes no key and reads Rows[0], so the
            // checks assume this row is the first one.
            Assert.Equal(Result.Success.ToString(), m.Add(m));
            m.SMTPPort = "25";
            m.UnbilledDateRangeValue = 60;
            Assert.Equal(Result.Success.ToString(), m.Update(m));

            // GetID takes no id; it returns the settings rows, and the first one is checked.
            DataRow row = new GARLADOR.BLL.Miscellaneous().GetID().Rows[0];
            Assert.Equal("Tlsclient", row["ActiveTransmission"].ToString());
            // Converted through its string so both a numeric and a text column give 1.
            Assert.Equal(1, Convert.ToInt32(row["ISVFISetting"].ToString()));
            // Trim lets a value padded by a fixed-width column compare equal to "2".
            Assert.Equal("2", row["IsMarQty"].ToString().Trim());
            Assert.True(Convert.ToBoolean(row["AutoRefill"]));
            // DiscardAfterDate is kept as a bit, which ToString renders as "True".
            Assert.Equal("True", row["DiscardAfterDate"].ToString());
            Assert.Equal("25", row["SMTPPort"].ToString());
            DataRow setting = DB.GetData("select * from rx_setting").Rows[0];
            Assert.Equal("Yes", setting["HL7Route"].ToString());
            Assert.Equal("1", setting["ShowOverDueBal"].ToString());
            // The column name is spelt UnbilledDateRageValue in the table, and the query must use
            // that spelling.
            Assert.Equal("60", DB.GetData("select UnbilledDateRageValue from rx_queuesetting").Rows[0][0].ToString());
            // The Narcotics value 500 is stored in Rx_SequenceRxID's NarcoticRx column.
            Assert.Equal("500", DB.GetData("select NarcoticRx from Rx_SequenceRxID").Rows[0][0].ToString());

            // Printing settings are keyed by PrintingID, a workstation id, rather than by a
            // numeric record id.
            GARLADOR.BLL.Printing p = new GARLADOR.BLL.Printing { PrintingID = "DISK-42", DefaultPrinter = "LABELS", ScannerType = "WIA", IsMsgPrint = "2480", LabelPageSize = "1" };
            // Printing's methods are compared with Result.success, the lower-case member, whose
            // name differs from the Result.Success the other classes return.
            Assert.Equal(Result.success.ToString(), p.Add(p));
            p.DefaultPrinter = "OFFICE";
            Assert.Equal(Result.success.ToString(), p.Update(p));
            // GetID looks the record up by the workstation id it was added with.
            DataRow printing = p.GetID("DISK-42").Rows[0];
            Assert.Equal("OFFICE", printing["DefaultPrinter"].ToString());
            // IsMsgPrint is a string field, and it is read back unchanged.
            Assert.Equal("2480", printing["IsMsgPrint"].ToString());

            PhrmRxProsessing rx = new PhrmRxProsessing { DAW = "0", CostBasisSelect = "2", Default_Written_Date = "1", BasisofCost = "362", DispenseFees = "3.50", ISNHLabel = "1" };
            Assert.Equal(Result.Success.ToString(), rx.Add(rx));
            // GetID(0) returns the Rx-processing rows, and the first is checked.
            DataRow rxRow = rx.GetID(0).Rows[0];
            Assert.Equal(2, Convert.ToInt32(rxRow["CostBasisSelect"].ToString()));
            Assert.Equal("1", rxRow["IsNHLabel"].ToString());
            // DispenseFees is saved to the column spelt DispenseingFees and compared as a decimal.
            Assert.Equal(3.50m, Convert.ToDecimal(rxRow["DispenseingFees"]));
        }

        [Fact]
        public void FormTypesAreAddedUpdatedAndDeletedFromTheList()
        {
            // FormType's methods take no argument and act on the object's own fields. AddForm also
            // sets RecordID, which List and DeleteForm use.
            FormType f = new FormType { FormName = "MAR SHEET", LeftMargin = 5, RightMargin = 5, TopMargin = 10, Status = "1" };
            Assert.Equal(Result.Success.ToString(), f.AddForm());
            f.TopMargin = 12;
            // The margin changes from 10 to 12 on the same object, so UpdateForm writes over the
            // row AddForm made.
            Assert.Equal(Result.Success.ToString(), f.UpdateForm());
            Assert.Equal("12", f.List(f.RecordID).Rows[0]["TopMargin"].ToString());
            // ListAll takes a prefix of the form name; exactly one match means this form name is
            // unique here.
            Assert.Single(f.ListAll("MAR SH").Rows);
            Assert.Equal(Result.Success.ToString(), f.DeleteForm());
            // After DeleteForm the same prefix finds nothing.
            Assert.Empty(f.ListAll("MAR SH").Rows);
        }
        [Fact]
        public void SettingsScreenSavesAndReloadsItsValues()
        {
            // as on a new database: the screen makes the settings row (other tests leave rows of
            // a few columns, which the screen does not read)
            DB.GetData("delete from RX_Miscellaneous");
            // The settings screen, a form with the same class name as the business class but in a
            // different namespace; Open runs its Load with the settings table emptied just before.
            using (Miscellaneous form = Open(new Miscellaneous()))
            {
                Set(form, "txtEmail", "pharmacy@example.org");
                // The SMTP server is blanked so the first save stops at the server check, while
                // the e-mail address is valid.
                Set(form, "txtSMTPServer", "");
                Click(form, "btnSave_Click_1");
                Assert.Equal("Invalid SMTPServer", Messages[Messages.Count - 1]);

                Set(form, "txtSMTPServer", "mail.example.org");
                Set(form, "txtSMTPPort", "587");
                Set(form, "txtBillMessage", "THANK YOU FOR YOUR BUSINESS");
                // The numeric box wraps an inner textBox1, and its value is typed there.
                Field<GARLADOR.Controls.NumGARLADORCtrl>(form, "txtDisCardAfterDateRangeForRegular").textBox1.Text = "30";
                // Cleared so the check at 293 sees only this save's messages and not the refusal
                // above.
                Messages.Clear();
                Click(form, "btnSave_Click_1");
                // Either text is accepted, so the check does not depend on whether the screen's
                // Load had already created the settings row before this save.
                Assert.Contains(Messages, m => m == "added successfully." || m == "updated successfully.");
            }
            // A new instance loads from the database, so the values below prove they were saved
            // and not just left in the first form's boxes.
            using (Miscellaneous form = Open(new Miscellaneous()))
            {
                Assert.Equal("pharmacy@example.org", Field<TextBox>(form, "txtEmail").Text);
                Assert.Equal("mail.example.org", Field<TextBox>(form, "txtSMTPServer").Text);
                Assert.Equal("587", Field<TextBox>(form, "txtSMTPPort").Text);
                Assert.Equal("THANK YOU FOR YOUR BUSINESS", Field<TextBox>(form, "txtBillMessage").Text);
            }
        }

        [Fact]
        public void PrinterSettingsScreenSavesAndReloadsTheScannerValues()
        {
            GlobalVariables.harddiskid = "TEST-WORKSTATION";
            using (Printing form = Open(new Printing()))
            {
                // A resolution that is not a number is refused with the screen's message, spelt as
                // the check gives it.
                Set(form, "txtHR", "X1");
                Click(form, "btnPhmySave_Click");
                Assert.Equal("Invaild Horizental Resolution..!!", Messages[Messages.Count - 1]);

                Set(form, "txtHR", "300");
                Set(form, "txtVR", "600");
                // 300 and 600 pass both resolution checks and are saved.
                Click(form, "btnPhmySave_Click");
                Assert.Contains(Messages, m => m == "added successfully." || m == "updated successfully.");
            }
            using (Printing form = Open(new Printing()))
            {
                // Reopened from a new instance, so the values come from the saved record.
                Assert.Equal("300", Field<TextBox>(form, "txtHR").Text);
                Assert.Equal("600", Field<TextBox>(form, "txtVR").Text);
            }
            // The horizontal resolution is stored in the record's ScannerHR column.
            Assert.Equal("300", new GARLADOR.BLL.Printing().GetID("TEST-WORKSTATION").Rows[0]["ScannerHR"].ToString());
        }

        [Fact]
        public void InsurancePlanScreenAddsFindsEditsAndDeactivatesAPlan()
        {
            using (GARLADOR.InsurancePlan form = Open(new GARLADOR.InsurancePlan()))
            {
                // Only the name is typed, so the save stops at the plan code check.
                Set(form, "txtInsPlanName", "NORTH STAR HEALTH");
                Click(form, "btnSave_Click");
                Assert.Equal("Invalid plan code", Messages[Messages.Count - 1]);

                Set(form, "txtInsPlanCode", "nstar");
                Set(form, "txtInsPlanBin", "610097");
                Set(form, "txtInsPlanProcessorCode", "ns1");
                Click(form, "btnSave_Click");
                Assert.Equal("Insurance plan saved Successfully.", Messages[Messages.Count - 1]);
            }
            // The new plan must be in the insurance combo list that other screens use.
            Assert.Contains(new Insurance().ListCombo().Rows.Cast<DataRow>(), r => r["PlanCode"].ToString() == "NSTAR");

            // Constructed but not yet shown: the BIN and processor control are typed before Load
            // runs.
            using (GARLADOR.InsurancePlan form = new GARLADOR.InsurancePlan())
            {
                // A claim response's plan, named by BIN and processor control, opens the plan that is there.
                form.txtInsPlanBin.Text = "610097";
                form.txtInsPlanProcessorCode.Text = "NS1";
                // Open shows the form only now, so Load sees the two values typed above.
                Open(form);
                Assert.Equal("NORTH STAR HEALTH", Field<TextBox>(form, "txtInsPlanName").Text);

                Click(form, "btnDisplay_Click");
                // "NST" is a prefix of the code, and exactly one plan must match.
                Set(form, "txtSearch", "NST");
                Click(form, "btnSearch_Click");
                DataGridView grid = Field<DataGridView>(form, "dgvSearch");
                Assert.Equal(1, grid.Rows.Count);
                // Loads the found plan into the screen, so the save at 360 updates it.
                form.getData(grid.Rows[0].Cells["RecordID"].Value.ToString());
                Set(form, "txtGroupNo", "G77");
                Field<ComboBox>(form, "cmbStatus").SelectedIndex = 0;
                Click(form, "btnSave_Click");
                Assert.Equal("Insurance plan updated Successfully.", Messages[Messages.Count - 1]);
            }
            // SearchBinPcn finds the plan by BIN and processor control, the same pair the screen
            // used when it opened.
            DataRow row = new Insurance().SearchBinPcn("610097", "NS1").Rows[0];
            DataRow plan = new Insurance().GetID(Convert.ToInt64(row["RecordID"])).Rows[0];
            Assert.Equal("G77", plan["GroupNo"].ToString());
            Assert.Equal("0", plan["Status"].ToString());
        }

        [Fact]
        public void RxProcessingSettingsScreenSavesAndReloadsItsValues()
        {
            // with no Rx-processing row: the screen makes it
            DB.GetData("delete from RX_PhrmRxProsessing");
            // Opened with the Rx-processing table emptied, so the screen starts with no row.
            using (PhrmRxProcessing form = Open(new PhrmRxProcessing()))
            {
                Set(form, "txtNetCost", "85");
                Click(form, "btnPhmySave_Click_1");
                Assert.Equal("Invalid Net Cost", Messages[Messages.Count - 1]);

                Set(form, "txtNetCost", "12");
                Set(form, "txtDispenseFee", "4.25");
                Click(form, "btnPhmySave_Click_1");
                // Either message passes, whether the save added the row or updated one that Load
                // made.
                Assert.Contains(Messages, m => m == "Rx-processing added successfully." || m == "Rx-processing updated successfully.");
            }
            using (PhrmRxProcessing form = Open(new PhrmRxProcessing()))
            {
                // Compared as decimals, so the box may show 12 or 12.00.
                Assert.Equal(12m, Convert.ToDecimal(Field<TextBox>(form, "txtNetCost").Text));
                Assert.Equal(4.25m, Convert.ToDecimal(Field<TextBox>(form, "txtDispenseFee").Text));
            }
        }

        [Fact]
        public void PatientScreenAddsFindsEditsAndDeactivatesAPatientWithAnAllergyAndAPlan()
        {
            // Active 1 as well as Status 1, so the plan is offered to the patient's plan screen.
            DataTable ins = DB.GetData("insert into rx_insurance (PlanCode, PlanName, Plan_Bin, Processor_Control, Status, Active) values ('SCREENPLAN', 'SCREEN PLAN', '004336', 'ADV', 1, 1); select convert(int, SCOPE_IDENTITY())");
            using (BelmeRix.Administration.Patient form = Open(new BelmeRix.Administration.Patient()))
            {
                // An empty save stops at the last-name check, the first one the screen applies.
                Click(form, "btnSave_Click");
                Assert.Equal("Invalid last name", Messages[Messages.Count - 1]);

                Set(form, "txtLName", "Quill");
                Set(form, "txtFName", "Ivy");
                Field<DateTimePicker>(form, "dtpDOB").Value = new DateTime(1961, 4, 3);
                Set(form, "txtCity", "Utica");
                Field<ComboBox>(form, "cmbGender").SelectedValue = "879";
                // Index 2 of the allergy type list; the test checks the allergy text, not its
                // type.
                Field<ComboBox>(form, "cmbAllergyType").SelectedIndex = 2;
                Set(form, "txtAllergy", "latex");
                Click(form, "btnAddAllergy_Click");
                Click(form, "btnSave_Click");
                Assert.Equal("Patient details saved Successfully.", Messages[Messages.Count - 1]);
            }
            // The patient is found by last name, so no other test may add a patient named QUILL.
            DataRow saved = DB.GetData("select * from rx_patient where LName = 'QUILL'").Rows[0];
            string id = saved["RecordID"].ToString();
            Assert.Equal("QUILL,IVY", saved["PName"].ToString());
            Assert.Equal(879, Convert.ToInt32(saved["Gender"]));
            Assert.Equal("LATEX", new Patients().ListAllergy(Convert.ToInt64(id)).Rows[0]["AlergyText"].ToString());

            // The patient's id and name are set before Open, so the plan screen's Load has the
            // patient.
            using (BelmeRix.InsurancePlan.PatientPlan plan = Open(new BelmeRix.InsurancePlan.PatientPlan { PatientID = id, PatientName = "QUILL,IVY" }))
            {
                // Picks the plan in the search combo by id and code without typing, as the Pick
                // helper below does.
                Pick(Field<GARLADOR.Controls.SearchCombo>(plan, "txtInsPlan"), Convert.ToInt64(ins.Rows[0][0]), "SCREENPLAN");
                Set(plan, "txtInsBIN", "004336");
                Set(plan, "txtInsPCH", "ADV");
                Click(plan, "btnPSave_Click");
                // The save stops at the card ID check while the card ID is blank.
                Assert.Equal("Invalid card ID.", Messages[Messages.Count - 1]);
                Set(plan, "txtCardID", "ZX9");
                Click(plan, "btnPSave_Click");
                // With a card ID the plan is saved; as the patient's only plan, it is the one the
                // Rx window offers first.
                Assert.Equal("Patient Plan saved successfully.", Messages[Messages.Count - 1]);
            }
            // a new Rx of the patient starts on the plan saved as the primary one
            using (ProcessRx window = new ProcessRx(0))
            {
                // ProcessRx_Load_Once runs before Show, as the main window needs, and then Show
                // runs its Load.
                window.ProcessRx_Load_Once();
                window.Show();
                // btnAdd_Click is given the window itself as sender; it starts a new Rx.
                Call(window, "btnAdd_Click", window, EventArgs.Empty);
                // The patient is picked in the Rx window's patient box through
                // ProcessRxTests.Pick, passing the box's Leave handler name.
                ProcessRxTests.Pick(window, window.txtPatient, id, "QUILL,IVY", "txtPatient_Leave");
                // The plan combo shows "PLANCODE - CARDID", so the primary plan and its card ID
                // are selected.
                Assert.Equal("SCREENPLAN - ZX9", Field<ComboBox>(window, "cmbInsPlan").Text);
            }

            using (BelmeRix.Administration.Patient form = Open(new BelmeRix.Administration.Patient()))
            {
                // Reopened from a new instance, so the search, load and edit run on a fresh
                // screen.
                Click(form, "btnDisplay_Click");
                Set(form, "txtSearch", "QUIL");
                // "QUIL" is a prefix of the last name; exactly one patient must match.
                Click(form, "btnSearch_Click");
                DataGridView grid = Field<DataGridView>(form, "dgvSearch");
                Assert.Equal(1, grid.Rows.Count);
                // getData loads the patient, and with it the allergy and plan grids checked below.
                form.getData(grid.Rows[0].Cells["RecordID"].Value.ToString());
                // Typed as Utica but shown as UTICA, so the save upper-cased it.
                Assert.Equal("UTICA", Field<TextBox>(form, "txtCity").Text);
                Assert.Equal(1, Field<DataGridView>(form, "dgvAllergy").Rows.Count);
                DataGridView plans = Field<DataGridView>(form, "dgvPlans");
                // The plans grid has a column headed "Card ID", and its first row is the plan
                // saved above.
                Assert.Equal("ZX9", plans.Rows[0].Cells["Card ID"].Value.ToString());

                Set(form, "txtCity", "Rome");
                // Index 0 of the status combo marks the patient inactive.
                Field<ComboBox>(form, "cmbStatus").SelectedIndex = 0;
                Click(form, "btnSave_Click");
                Assert.Equal("Patient details updated Successfully.", Messages[Messages.Count - 1]);
            }
            DataRow edited = new Patients().GetID(id).Rows[0];
            Assert.Equal("ROME", edited["City"].ToString());
            // Status reads 0 after the save, from the status combo.
            Assert.Equal("0", edited["Status"].ToString());
            // The edit keeps exactly one allergy; saving it again did not add a second one.
            Assert.Equal(1, new Patients().ListAllergy(Convert.ToInt64(id)).Rows.Count);
            // The search lists an inactive patient with "N" in its Active column.
            Assert.Equal("N", new Patients().Search("QUILL").Rows[0]["Active"].ToString());
        }

        [Fact]
        public void QuantityOnHandScreenCountsAnInventoryAndKeepsTheCount()
        {
            // The drug's overall quantity is 10, and its count for the new inventory type is 4.
            long drug = Convert.ToInt64(DB.GetData("insert into rx_drug (Drug_Name, Qty_In_Hand, Status) values ('COUNTOLOL 5MG', 10, 1); select convert(int, SCOPE_IDENTITY())").Rows[0][0]);
            long type = Convert.ToInt64(DB.GetData("insert into rx_inventorytype (InvType, InvDesc, status) values ('SHELF', 'SHELF', 1); select convert(int, SCOPE_IDENTITY())").Rows[0][0]);
            // rx_drugqty keeps one column per inventory type, named inv_ and the type's key, so
            // the test adds the column for its new type.
            DB.ExecuteQuery("alter table rx_drugqty add [inv_" + type + "] float null");
            // This drug counts 4 in the new inventory; the audit below is worked out from that.
            DB.ExecuteQuery("insert into rx_drugqty (drugid, [inv_" + type + "]) values (" + drug + ", 4)");
            using (BelmeRix.Drug.ViewAndUpdateQOH form = Open(new BelmeRix.Drug.ViewAndUpdateQOH { DrugID = drug.ToString() }))
            {
                DataGridView grid = Field<DataGridView>(form, "dgvSearch");
                // The grid's column for the inventory has the same name as the table column.
                int column = grid.Columns["inv_" + type].Index;
                // A cell click on that column in row 0 picks the inventory count to edit.
                Call(form, "dgvSearch_CellClick", grid, new DataGridViewCellEventArgs(column, 0));
                // Text that is not a number is refused with the screen's QOH message.
                Set(form, "txtQOH", "x");
                Click(form, "btnUpdateQtyOnHand_Click");
                Assert.Equal("Invalid QOH..!!", Messages[Messages.Count - 1]);
                Set(form, "txtQOH", "7");
                Click(form, "btnUpdateQtyOnHand_Click");
                Assert.Equal("Qty in hand updated Successfully..!!", Messages[Messages.Count - 1]);
            }
            // The count is kept as a float column, so it is compared as a double.
            Assert.Equal(7d, Convert.ToDouble(DB.GetData("select [inv_" + type + "] from rx_drugqty where drugid = " + drug).Rows[0][0]));
            DataRow audit = DB.GetData("select * from rx_inventoryupdate where Type = 'Audited' and drugid = " + drug).Rows[0];
            // The audit row records the change: the count went from 4 to 7, so QtyCredited is 7 −
            // 4 = 3 and AuditQty is the new count 7.
            Assert.Equal(3m, Convert.ToDecimal(audit["QtyCredited"]));
            Assert.Equal(7m, Convert.ToDecimal(audit["AuditQty"]));
        }

        [Fact]
        public void MergePatientScreenMovesTheFirstPatientsPrescriptionsToTheSecond()
        {
            // Two patients: the first one's prescriptions are moved to the second.
            long from = NewPatient("TWINA");
            long to = NewPatient("TWINB");
            DB.ExecuteQuery("insert into rx_process (patientid, RxPrintID, Status, RxStatus) values (" + from + ", 'T1', 1, 1)");
            using (GARLADOR.MergePatient.MergePatient form = Open(new GARLADOR.MergePatient.MergePatient()))
            {
                Click(form, "BtnMergePatient_Click");
                // A merge with neither patient picked is refused; the message is spelt as the
                // screen gives it.
                Assert.Equal("Invaild patient", Messages[Messages.Count - 1]);

                Pick(Field<GARLADOR.Controls.SearchCombo>(form, "txtFromPatientName"), from, "TWINA");
                // The patient box's Leave handler loads that patient, and the first patient's
                // prescriptions fill the grid checked at 504.
                Click(form, "txtPatientName_Leave");
                Pick(Field<GARLADOR.Controls.SearchCombo>(form, "txtToPName"), to, "TWINB");
                Click(form, "txtPName_Leave");
                // The grid lists the first patient's one prescription before the merge.
                Assert.Equal(1, Field<DataGridView>(form, "DgvSearch").Rows.Count);
                Click(form, "BtnMergePatient_Click");
                Assert.Equal("Patient merged Successfully", Messages[Messages.Count - 1]);
            }
            // The prescription now belongs to the second patient.
            Assert.Equal(to.ToString(), DB.GetData("select patientid from rx_process where RxPrintID = 'T1'").Rows[0][0].ToString());
            // The merged-away patient is left inactive, status 0.
            Assert.Equal("0", new Patients().GetID(from.ToString()).Rows[0]["Status"].ToString());
        }

        [Fact]
        public void DrugScreenAddsFindsEditsAndDeactivatesADrug()
        {
            // ClsGeneral.LoadDrug runs before the drug screen opens, as in the other drug-screen
            // tests here.
            ClsGeneral.LoadDrug();
            using (GARLADOR.Drug form = Open(new GARLADOR.Drug()))
            {
                // Add then an immediate save, with every box empty, stops at the drug-name check.
                Click(form, "btnAdd_Click");
                Click(form, "btnDISave_Click");
                Assert.Equal("Invalid drug name.", Messages[Messages.Count - 1]);

                // The screen clears for the next entry after a save: a second drug is a new row.
                foreach (string[] drug in new[] { new[] { "SCREENOLOL 25MG TAB", "55555-0101-01" }, new[] { "SECONDOLOL 5MG TAB", "55555-0303-01" } })
                {
                    Set(form, "txtDIDrugDesc", drug[0]);
                    Set(form, "txtDIProductID", drug[1]);
                    // Index 1 picks the first real entry of each combo; the save refuses a drug
                    // without these.
                    Field<ComboBox>(form, "cmbDIUnitOfMes").SelectedIndex = 1;
                    Field<GARLADOR.Controls.NumGARLADORCtrl>(form, "txtPackageSize").textBox1.Text = "100";
                    Field<ComboBox>(form, "cmbDIDrugType").SelectedIndex = 1;
                    Field<ComboBox>(form, "cmbDIControlClass").SelectedIndex = 1;
                    Field<ComboBox>(form, "cmbRifillExp").SelectedIndex = 1;
                    Field<GARLADOR.Controls.NumGARLADORCtrl>(form, "txtAcquisitionCost").textBox1.Text = "9.75";
                    // Cleared so each pass checks only its own save.
                    Messages.Clear();
                    // Focus moves to the Save button first, so any Leave or Validating work of the
                    // last edited box runs before the save, as when a user clicks it.
                    Field<Button>(form, "btnDISave").Focus();
                    // Called with the button itself as sender, as its Click event would pass.
                    Call(form, "btnDISave_Click", Field<Button>(form, "btnDISave"), EventArgs.Empty);
                    // A successful drug save adds no message, so any message is a refusal.
                    Assert.Empty(Messages);
                }
            }
            // Exactly one row for the second drug, so it was added once.
            Assert.Equal(1, DB.GetData("select * from rx_drug where Drug_Name = 'SECONDOLOL 5MG TAB'").Rows.Count);
            DataRow saved = DB.GetData("select * from rx_drug where Drug_Name = 'SCREENOLOL 25MG TAB'").Rows[0];
            string id = saved["RecordID"].ToString();
            // The NDC 55555-0101-01 is stored as the 11 digits 55555010101.
            Assert.Equal("55555010101", saved["NDC_ProductID"].ToString());
            Assert.Equal(9.75m, Convert.ToDecimal(saved["Acquisition_Cost"]));

            using (GARLADOR.Drug form = Open(new GARLADOR.Drug()))
            {
                Click(form, "btnDisplay_Click");
                Field<GARLADOR.Controls.SearchCombo>(form, "txtSearch").TextBox1.Text = "SCREENOLOL";
                Click(form, "btnSearch_Click");
                DataGridView list = Field<DataGridView>(form, "dgvList");
                Assert.Equal(1, list.Rows.Count);
                // A double-click on column 1 of row 0 opens that drug into the edit boxes.
                Call(form, "dgvList_CellDoubleClick", list, new DataGridViewCellEventArgs(1, 0));
                Assert.Equal("SCREENOLOL 25MG TAB", Field<TextBox>(form, "txtDIDrugDesc").Text);
                Field<GARLADOR.Controls.NumGARLADORCtrl>(form, "txtAcquisitionCost").textBox1.Text = "10.10";
                Field<ComboBox>(form, "cmbDIActiveDrug").SelectedIndex = 0;
                Messages.Clear();
                Field<Button>(form, "btnDISave").Focus();
                Call(form, "btnDISave_Click", Field<Button>(form, "btnDISave"), EventArgs.Empty);
                // The edit saves without a message, like the add.
                Assert.Empty(Messages);
            }
            DataRow edited = new GARLADOR.BLL.Drug().GetID(Convert.ToInt64(id)).Rows[0];
            Assert.Equal(10.10m, Convert.ToDecimal(edited["Acquisition_Cost"]));
            Assert.Equal("0", edited["Active_Drug"].ToString());
        }

        /// <summary>
        /// File > Drug > Drug File: a drug found and opened, its acquisition cost changed and saved
        /// with Zero Markup and a cash price basis, which show again when it is opened again; its
        /// Order opens the drug's order popup and its Drug Price History lists the new cost with the
        /// drug's AWP.
        /// </summary>
        [Fact]
        public void DrugPriceHistoryListsTheCostSavedOnTheDrugScreen()
        {
            ClsGeneral.LoadDrug();
            // The drug's cost 9.75 and AWP 12 are what the price history reads after the cost
            // changes to 10.10.
            DB.GetData("insert into rx_drug (Drug_Name, NDC_ProductID, Pkg_Size, Min_Qty_On_Hand, MaxQtyOnHand, Acquisition_Cost, Drug_AWP, Status, Active_Drug) values ('HISTOLOL 5MG TAB', '55555090901', 100, 0, 0, 9.75, 12, 1, 1)");
            // Loaded before the main window, since its drug screen reads lookup rows at load.
            GlobalVariables.DTRxMaster = DB.GetData("Select * from  Rx_Master WHERE status = 1 order by [type]");
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                // The menu handler opens the drug screen inside the main window's panelContainer,
                // and Single requires exactly one such screen there.
                Click(window, "drugFileToolStripMenuItem1_Click");
                GARLADOR.Drug form = Field<Panel>(window, "panelContainer").Controls.OfType<GARLADOR.Drug>().Single();
                Click(form, "btnDisplay_Click");
                Field<GARLADOR.Controls.SearchCombo>(form, "txtSearch").TextBox1.Text = "HISTOLOL";
                Click(form, "btnSearch_Click");
                // Opens the found drug; the combos below are set because the save refuses a drug
                // without them.
                Call(form, "dgvList_CellDoubleClick", Field<DataGridView>(form, "dgvList"), new DataGridViewCellEventArgs(1, 0));
                Field<ComboBox>(form, "cmbDIUnitOfMes").SelectedIndex = 1;
                Field<ComboBox>(form, "cmbDIDrugType").SelectedIndex = 1;
                Field<ComboBox>(form, "cmbDIControlClass").SelectedIndex = 1;
                Field<ComboBox>(form, "cmbRifillExp").SelectedIndex = 1;
                Field<GARLADOR.Controls.NumGARLADORCtrl>(form, "txtAcquisitionCost").textBox1.Text = "10.10";
                // The zero-markup box must be visible and inside its panels before it is ticked,
                // or a user could not tick it.
                AssertReachable(Field<CheckBox>(form, "chkzeromarkup"));
                Field<CheckBox>(form, "chkzeromarkup").Checked = true;
                ComboBox cash = Field<ComboBox>(form, "cmbPriceForCash");
                AssertReachable(cash);
                // The cash price basis combo must be enabled as well as reachable.
                Assert.True(cash.Enabled);
                // Index 1 is the basis shown as "Acq. Cost" after the drug is opened again at 603.
                cash.SelectedIndex = 1;
                Field<Button>(form, "btnDISave").Focus();
                Call(form, "btnDISave_Click", Field<Button>(form, "btnDISave"), EventArgs.Empty);

                // Reopens the same list row without searching again, so the screen reloads the
                // saved values.
                Call(form, "dgvList_CellDoubleClick", Field<DataGridView>(form, "dgvList"), new DataGridViewCellEventArgs(1, 0));
                Assert.Equal("Acq. Cost", cash.Text);
                string order = null;
                // Pressing Order opens a modal popup, and PerformClick does not return until that
                // popup closes. This timer's Tick runs inside the popup's modal loop, reads the
                // popup and cancels it, so the test is not blocked.
                using (Timer timer = new Timer { Interval = 200 })
                {
                    timer.Tick += (s, e) =>
                    {
                        // Before the popup is open, or while it is not yet visible, no popup is
                        // found and the Tick waits for the next 200 ms.
                        BelmeRix.Drug.OrderPopUp popup = Application.OpenForms.OfType<BelmeRix.Drug.OrderPopUp>().FirstOrDefault(f => f.Visible);
                        if (popup == null)
                            return;
                        // Stopped before acting, so the Tick does not run again while the popup is
                        // closing.
                        timer.Stop();
                        order = Field<Label>(popup, "lblDrugName1").Text;
                        // Cancel closes the popup, which ends its modal loop and lets PerformClick
                        // return.
                        Click(popup, "btnCancel_Click");
                    };
                    timer.Start();
                    // The Order button must be reachable before it is pressed.
                    AssertReachable(Field<Button>(form, "btnOrder"));
                    Field<Button>(form, "btnOrder").PerformClick();
                }
                Assert.Equal("HISTOLOL 5MG TAB", order);
                Click(form, "btnDrugPriceHistory_Click");
                // The history screen also opens in panelContainer; its first row is the change
                // just saved.
                DataGridView history = Field<DataGridView>(Field<Panel>(window, "panelContainer").Controls.OfType<BelmeRix.Drug.DrugPriceChangeHistory>().Single(), "dgvHistory");
                // Both values come back with two decimals: the new cost 10.10 and the drug's AWP
                // 12 shown as 12.00.
                Assert.Equal("10.10 12.00", history.Rows[0].Cells["NewCost"].Value + " " + history.Rows[0].Cells["NewAWP"].Value);
            }
        }

        /// <summary>
        /// File > Drug > Drug File, Add, Copy From (inside its panel): the drug picked in the copy
        /// search fills the screen (the search opened with an error and nothing was copied); given a
        /// new name and NDC, its Quick Search kept, Save adds the new drug (it said "Incorrect syntax
        /// near '!='." and wrote nothing).
        /// </summary>
        [Fact]
        public void DrugScreenCopiesTheDrugPickedInCopyFrom()
        {
            // The source drug has a quick-search key, COPY5, which the copy brings along.
            long id = Convert.ToInt64(DB.GetData("insert into rx_drug (Drug_Name, NDC_ProductID, Acquisition_Cost, Pkg_Size, Unit_Of_Measure, Drug_Type, Control_Class, Refills_Expire_In, QuickSearchdrug, Status, Active_Drug) values ('COPYOLOL 5MG TAB', '55555090903', 9.75, 100, 1201, 1, 1, 2479, 'COPY5', 1, 1); select convert(int, SCOPE_IDENTITY())").Rows[0][0]);
            GlobalVariables.DTRxMaster = DB.GetData("Select * from  Rx_Master WHERE status = 1 order by [type]");
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "drugFileToolStripMenuItem1_Click");
                GARLADOR.Drug form = Field<Panel>(window, "panelContainer").Controls.OfType<GARLADOR.Drug>().Single();
                // Add readies the screen for a new drug; Copy From then fills it from an existing
                // one.
                Click(form, "btnAdd_Click");
                // Copy From opens its search as a modal popup, answered by this timer.
                using (Timer timer = new Timer { Interval = 200 })
                {
                    timer.Tick += (s, e) =>
                    {
                        BelmeRix.Drug.SearchCopyDrug copy = Application.OpenForms.OfType<BelmeRix.Drug.SearchCopyDrug>().FirstOrDefault(f => f.Visible);
                        if (copy == null)
                            return;
                        timer.Stop();
                        // The drug is picked in the popup's search box by id and name, and OK
                        // copies it.
                        Pick(copy.txtSearch, id, "COPYOLOL 5MG TAB");
                        Click(copy, "btnOk_Click");
                    };
                    timer.Start();
                    Messages.Clear();
                    AssertReachable(Field<Button>(form, "btncopyfrom"));
                    // PerformClick opens the copy search and returns when the Tick has pressed OK.
                    Field<Button>(form, "btncopyfrom").PerformClick();
                }
                Assert.Empty(Messages);
                // The name and the cost 9.75 are copied into the screen.
                Assert.Equal("COPYOLOL 5MG TAB 9.75", Field<TextBox>(form, "txtDIDrugDesc").Text + " " + Field<GARLADOR.Controls.NumGARLADORCtrl>(form, "txtAcquisitionCost").textBox1.Text);

                Set(form, "txtDIDrugDesc", "COPYOLOL 10MG TAB");
                Set(form, "txtDIProductID", "55555-0909-06");
                Field<Button>(form, "btnDISave").Focus();
                // The new name and NDC are saved, with the copied quick-search key still in its
                // box.
                Call(form, "btnDISave_Click", Field<Button>(form, "btnDISave"), EventArgs.Empty);
                Assert.Equal(new[] { "This Quick Search Key Already Exists" }, Messages);
            }
            // The NDC 55555-0909-06 is stored as 55555090906, and the quick-search key COPY5 is
            // kept.
            Assert.Equal("55555090906 COPY5", DB.GetData("select NDC_ProductID + ' ' + QuickSearchdrug from rx_drug where Drug_Name = 'COPYOLOL 10MG TAB'").Rows[0][0].ToString());
        }

        /// <summary>
        /// File > Drug > Drug File: a warning label typed while adding a drug is saved with it (it was
        /// saved only on an edit); a drug without labels opens with empty label boxes (they kept the
        /// labels of the drug before), and the new drug opens with its label.
        /// </summary>
        [Fact]
        public void DrugScreenSavesAndShowsEachDrugsWarningLabels()
        {
            ClsGeneral.LoadDrug();
            DB.GetData("insert into rx_drug (Drug_Name, NDC_ProductID, Acquisition_Cost, Status, Active_Drug) values ('PLAINOLOL 5MG TAB', '55555090907', 9.75, 1, 1)");
            using (GARLADOR.Drug form = Open(new GARLADOR.Drug()))
            {
                Click(form, "btnAdd_Click");
                Set(form, "txtDIDrugDesc", "LABELOLOL 5MG TAB");
                Set(form, "txtDIProductID", "55555-0909-08");
                Field<ComboBox>(form, "cmbDIUnitOfMes").SelectedIndex = 1;
                Field<GARLADOR.Controls.NumGARLADORCtrl>(form, "txtPackageSize").textBox1.Text = "100";
                Field<ComboBox>(form, "cmbDIDrugType").SelectedIndex = 1;
                Field<ComboBox>(form, "cmbDIControlClass").SelectedIndex = 1;
                Field<ComboBox>(form, "cmbRifillExp").SelectedIndex = 1;
                // The labels tab is selected so its boxes are shown before a label is typed.
                Field<TabControl>(form, "grpDrugTab").SelectedTab = Field<TabPage>(form, "tabPage2");
                Set(form, "txtCW1", "TAKE WITH FOOD");
                Field<Button>(form, "btnDISave").Focus();
                Call(form, "btnDISave_Click", Field<Button>(form, "btnDISave"), EventArgs.Empty);
                // The add writes the label with the drug and gives no message.
                Assert.Empty(Messages);

                // The drug without labels is opened first and the labelled one second; each must
                // show only its own label text.
                foreach (string[] drug in new[] { new[] { "PLAINOLOL", "" }, new[] { "LABELOLOL", "TAKE WITH FOOD" } })
                {
                    Click(form, "btnDisplay_Click");
                    Field<GARLADOR.Controls.SearchCombo>(form, "txtSearch").TextBox1.Text = drug[0];
                    Click(form, "btnSearch_Click");
                    Call(form, "dgvList_CellDoubleClick", Field<DataGridView>(form, "dgvList"), new DataGridViewCellEventArgs(1, 0));
                    // The first warning label box shows the drug's own label, or empty when it has
                    // none.
                    Assert.Equal(drug[1], Field<TextBox>(form, "txtCW1").Text);
                }
            }
        }

        /// <summary>
        /// Edit Pack of the drug screen opens the drug's package details, its acquisition cost as the
        /// drug screen shows it (9.75); what is saved there is on the drug (the default quantity and
        /// days the Rx screen fills in) and the screen shows it.
        /// </summary>
        [Fact]
        public void EditPackSavesTheDrugsPackageDetails()
        {
            ClsGeneral.LoadDrug();
            // Volume 5 and cost 9.75 are set; the pack popup must show 9.75 as the drug screen
            // does.
            string id = DB.GetData("insert into rx_drug (Drug_Name, NDC_ProductID, Pkg_Size, volume, Min_Qty_On_Hand, MaxQtyOnHand, Acquisition_Cost, Status, Active_Drug) values ('PACKOLOL 10MG TAB', '22222333344', 100, 5, 0, 0, 9.75, 1, 1); select convert(int, SCOPE_IDENTITY())").Rows[0][0].ToString();
            using (GARLADOR.Drug form = Open(new GARLADOR.Drug()))
            {
                // iDrugId is public; Edit then loads that drug into the screen.
                form.iDrugId = id;
                Click(form, "btnEdit_Click");
                // The Other Info tab holds Edit Pack, so it is selected first.
                Field<TabControl>(form, "grpDrugTab").SelectedTab = Field<TabPage>(form, "tbOtherInfo");
                string shown = null;
                // Edit Pack opens a modal popup, answered by this timer.
                using (Timer timer = new Timer { Interval = 200 })
                {
                    timer.Tick += (s, e) =>
                    {
                        BelmeRix.Drug.DrugPack pack = Application.OpenForms.OfType<BelmeRix.Drug.DrugPack>().FirstOrDefault(f => f.Visible);
                        // shown is set once the popup has been read, so a Tick that comes after
                        // the save does nothing more.
                        if (pack == null || shown != null)
                            return;
                        timer.Stop();
                        shown = Field<TextBox>(pack, "txtDIDrugDesc").Text + " " + Field<GARLADOR.Controls.NumGARLADORCtrl>(pack, "txtAcquisitionCost").textBox1.Text;
                        Field<GARLADOR.Controls.NumGARLADORCtrl>(pack, "txtPackageSize").textBox1.Text = "90";
                        Set(pack, "txtDefaultQty", "60");
                        Set(pack, "txtDefaultDays", "30");
                        Click(pack, "btnSave_Click");
                        // Closed here if the save left the popup open, so that PerformClick
                        // returns.
                        if (pack.Visible)
                            pack.Close();
                    };
                    timer.Start();
                    Field<Button>(form, "btnEditPack").PerformClick();
                }
                // The popup showed the drug's name and its cost as 9.75.
                Assert.Equal("PACKOLOL 10MG TAB 9.75", shown);
                Assert.Equal("Drug Package Details updated Successfully.", Messages[Messages.Count - 1]);
                Assert.Equal(90m, Convert.ToDecimal(Field<GARLADOR.Controls.NumGARLADORCtrl>(form, "txtPackageSize").textBox1.Text));
            }
            DataRow drug = new GARLADOR.BLL.Drug().GetID(Convert.ToInt64(id)).Rows[0];
            // The default quantity 60 and days 30 are saved on the drug row.
            Assert.Equal(60m, Convert.ToDecimal(drug["DefaultQty"]));
            Assert.Equal("30", drug["DefaultDays"].ToString());
        }

        /// <summary>
        /// Add Drug Pack: a new pack typed in, a plan added to it through Add New Pack (plan, pack
        /// size, cost, DIN, Rx price) and OK pressed saves the pack with that plan row.
        /// </summary>
        [Fact]
        public void AddDrugPackSavesTheNewPackWithItsPlan()
        {
            // A drug and a plan are seeded; the plan's name is what the popup's combo is searched
            // for.
            string drug = DB.GetData("insert into rx_drug (Drug_Name, Status, Active_Drug) values ('PLANOLOL 5MG TAB', 1, 1); select convert(int, SCOPE_IDENTITY())").Rows[0][0].ToString();
            DB.GetData("insert into rx_insurance (PlanCode, PlanName, Status, Active) values ('PKP', 'Pack Plan', 1, 1)");
            using (BelmeRix.Drug.AddDrugPack form = Open(new BelmeRix.Drug.AddDrugPack { DrugID = drug }))
            {
                // Every numeric box of the pack is given 10, so no box fails a number check on OK.
                foreach (string box in new[] { "txtPack", "txtUnitCost", "txtODBCost", "txtAcqCost", "txtOnHand", "txtMinQty", "txtMaxQty", "txtSellingUnit", "txtSellingAcq", "txtVolume", "txtDefaultDays", "txtDefaultQty" })
                    Set(form, box, "10");
                // Add New Pack opens the plan popup modally, answered by this timer.
                using (Timer timer = new Timer { Interval = 200 })
                {
                    timer.Tick += (s, e) =>
                    {
                        BelmeRix.Drug.DrugPlanRef plan = Application.OpenForms.OfType<BelmeRix.Drug.DrugPlanRef>().FirstOrDefault(f => f.Visible);
                        if (plan == null)
                            return;
                        timer.Stop();
                        ComboBox plans = Field<ComboBox>(plan, "cmbPlan");
                        // FindStringExact finds the plan by its full name. If it were missing, the
                        // index would be −1 and no plan would be picked.
                        plans.SelectedIndex = plans.FindStringExact("Pack Plan");
                        Set(plan, "txtpackSize", "100");
                        Set(plan, "txtCost", "4.50");
                        Set(plan, "txtPseudoDin", "90001234");
                        Set(plan, "txtRxPrice", "7.25");
                        // Adds the plan row to the pack's grid; Close then ends the popup's modal
                        // loop.
                        Click(plan, "btnAddPlan_Click");
                        plan.Close();
                    };
                    timer.Start();
                    Field<Button>(form, "btnAddNewPack").PerformClick();
                }
                // The pack's grid holds the one plan row the popup added.
                Assert.Equal(1, Field<DataGridView>(form, "dgvPlan").Rows.Count);
                // OK saves the pack together with its plan rows.
                Click(form, "btnOk_Click");
            }
            Assert.Empty(Messages);
            // Plan rows are tied to the pack through DrugPackRefID, and the pack to the drug
            // through DrugID.
            DataTable saved = DB.GetData("select p.PseudoDin, p.RxPrice from Rx_DrugPlanRef p inner join Rx_DrugPackage k on k.recordid = p.DrugPackRefID where k.DrugID = " + drug);
            // Rows are joined with "|", so a second plan row would show as two entries and fail
            // the check.
            Assert.Equal("90001234 7.25", string.Join("|", saved.Rows.Cast<DataRow>().Select(r => r[0] + " " + Convert.ToDecimal(r[1]).ToString("0.00"))));
        }

        /// <summary>
        /// Add Drug Pack: on a new pack's Add New Pack, a plan added, its row clicked, its Rx price
        /// changed and Update pressed changes that row; OK saves the pack with the one plan row at
        /// the new price (a copy of the row was added instead).
        /// </summary>
        [Fact]
        public void AddDrugPackUpdatesThePlanRowClickedBeforeThePackIsSaved()
        {
            string drug = DB.GetData("insert into rx_drug (Drug_Name, Status, Active_Drug) values ('REPLANOLOL 5MG TAB', 1, 1); select convert(int, SCOPE_IDENTITY())").Rows[0][0].ToString();
            DB.GetData("insert into rx_insurance (PlanCode, PlanName, Status, Active) values ('RPP', 'Replan Plan', 1, 1)");
            using (BelmeRix.Drug.AddDrugPack form = Open(new BelmeRix.Drug.AddDrugPack { DrugID = drug }))
            {
                foreach (string box in new[] { "txtPack", "txtUnitCost", "txtODBCost", "txtAcqCost", "txtOnHand", "txtMinQty", "txtMaxQty", "txtSellingUnit", "txtSellingAcq", "txtVolume", "txtDefaultDays", "txtDefaultQty" })
                    Set(form, box, "10");
                using (Timer timer = new Timer { Interval = 200 })
                {
                    timer.Tick += (s, e) =>
                    {
                        BelmeRix.Drug.DrugPlanRef plan = Application.OpenForms.OfType<BelmeRix.Drug.DrugPlanRef>().FirstOrDefault(f => f.Visible);
                        if (plan == null)
                            return;
                        timer.Stop();
                        ComboBox plans = Field<ComboBox>(plan, "cmbPlan");
                        plans.SelectedIndex = plans.FindStringExact("Replan Plan");
                        Set(plan, "txtpackSize", "100");
                        Set(plan, "txtCost", "4.50");
                        Set(plan, "txtPseudoDin", "90004321");
                        Set(plan, "txtRxPrice", "7.25");
                        Click(plan, "btnAddPlan_Click");
                        // A click on the row's PlanName cell selects it, so the next Add changes
                        // that row.
                        ClickCell(Field<DataGridView>(plan, "dgvPlans"), "PlanName", 0);
                        Set(plan, "txtRxPrice", "8.50");
                        // With the row selected, Add changes its price from 7.25 to 8.50 instead
                        // of adding a copy.
                        Click(plan, "btnAddPlan_Click");
                        plan.Close();
                    };
                    timer.Start();
                    Field<Button>(form, "btnAddNewPack").PerformClick();
                }
                Click(form, "btnOk_Click");
            }
            Assert.Empty(Messages);
            DataTable saved = DB.GetData("select p.PseudoDin, p.RxPrice from Rx_DrugPlanRef p inner join Rx_DrugPackage k on k.recordid = p.DrugPackRefID where k.DrugID = " + drug);
            // Exactly one plan row, and at the new price 8.50.
            Assert.Equal("90004321 8.50", string.Join("|", saved.Rows.Cast<DataRow>().Select(r => r[0] + " " + Convert.ToDecimal(r[1]).ToString("0.00"))));
        }

        /// <summary>
        /// Add Drug Pack: a drug's pack opened with its plan, the plan row clicked twice (ticked,
        /// then not), the pack's boxes changed and OK pressed updates that pack; no second pack is
        /// added.
        /// </summary>
        [Fact]
        public void AddDrugPackUpdatesTheOpenedPackAfterItsPlanIsClickedTwice()
        {
            string drug = DB.GetData("insert into rx_drug (Drug_Name, Status, Active_Drug) values ('REPACKOLOL 5MG TAB', 1, 1); select convert(int, SCOPE_IDENTITY())").Rows[0][0].ToString();
            // A stored pack of Package "10", with its dates as text in year-month-day order.
            string pack = DB.GetData("insert into Rx_DrugPackage (DrugID, Package, Expiry, LastOnlineDate, LastModifiedDate, Status, splitlabel, shrink, maintainbypharma, odbmonitored) values (" + drug + ", '10', '01/31/2027', '20260101', '20260102', 0, 0, 0, 0, 0); select convert(int, SCOPE_IDENTITY())").Rows[0][0].ToString();
            string plan = DB.GetData("insert into rx_insurance (PlanCode, PlanName, Status, Active) values ('RPK', 'Repack Plan', 1, 1); select convert(int, SCOPE_IDENTITY())").Rows[0][0].ToString();
            // One plan row on the stored pack.
            DB.GetData("insert into Rx_DrugPlanRef (DrugPackRefID, PlanID, PseudoDin, PackSize, Cost, RxPrice) values (" + pack + ", " + plan + ", '90005678', 100, 4.50, 7.25)");
            // DrugPackID is set, so the screen opens that pack for editing.
            using (BelmeRix.Drug.AddDrugPack form = Open(new BelmeRix.Drug.AddDrugPack { DrugID = drug, DrugPackID = pack }))
            {
                DataGridView plans = Field<DataGridView>(form, "dgvPlan");
                // The row is clicked twice, ticking it and then clearing it, before the boxes
                // change.
                ClickCell(plans, "PlanName", 0);
                ClickCell(plans, "PlanName", 0);
                foreach (string box in new[] { "txtPack", "txtUnitCost", "txtODBCost", "txtAcqCost", "txtOnHand", "txtMinQty", "txtMaxQty", "txtSellingUnit", "txtSellingAcq", "txtVolume", "txtDefaultDays", "txtDefaultQty" })
                    Set(form, box, "20");
                Click(form, "btnOk_Click");
            }
            // Joined with "|", so a second pack would show as "10|20" or "20|20"; only "20" means
            // the one pack was updated.
            Assert.Equal("20", string.Join("|", DB.GetData("select Package from Rx_DrugPackage where DrugID = " + drug).Rows.Cast<DataRow>().Select(r => r[0].ToString())));
        }

        /// <summary>
        /// Add Drug Pack: a stored pack opens with no message, its last modified date and the boxes
        /// after it (McKesson) filled (the date, given to the picker as text with its time, was
        /// refused with "String was not recognized as a valid DateTime." and the rest left empty).
        /// </summary>
        [Fact]
        public void AddDrugPackOpensAStoredPackWithItsDatesAndTheBoxesAfterThem()
        {
            string drug = DB.GetData("insert into rx_drug (Drug_Name, Status, Active_Drug) values ('STOROLOL 5MG TAB', 1, 1); select convert(int, SCOPE_IDENTITY())").Rows[0][0].ToString();
            // The last modified date is stored as year-month-day text, and the Mckesson field
            // after it holds MCK77.
            string pack = DB.GetData("insert into Rx_DrugPackage (DrugID, Package, Expiry, LastOnlineDate, LastModifiedDate, Mckesson, Status, splitlabel, shrink, maintainbypharma, odbmonitored) values (" + drug + ", '10', '01/31/2027', '20260101', '20260102', 'MCK77', 0, 0, 0, 0, 0); select convert(int, SCOPE_IDENTITY())").Rows[0][0].ToString();
            using (BelmeRix.Drug.AddDrugPack form = Open(new BelmeRix.Drug.AddDrugPack { DrugID = drug, DrugPackID = pack }))
            {
                // Opening gives no message, so the date was read without an error.
                Assert.Empty(Messages);
                // The stored text comes back as the picker's date; only the date part is compared.
                Assert.Equal(new DateTime(2026, 1, 2), Field<DateTimePicker>(form, "dtplastModified").Value.Date);
                // The box after the dates is filled, so loading went past the dates.
                Assert.Equal("MCK77", Field<TextBox>(form, "txtMckesson").Text);
            }
        }

        /// <summary>
        /// Add Drug Pack: a new pack saved with its expiry on 31 January 2027 under a day-first
        /// culture (en-GB) opens on a month-first workstation with that expiry (it was kept as
        /// 31/01/2027 text, which that workstation could not read).
        /// </summary>
        [Fact]
        public void AddDrugPackExpirySavedUnderADayFirstCultureOpensUnderAnother()
        {
            string drug = DB.GetData("insert into rx_drug (Drug_Name, Status, Active_Drug) values ('EXPIROLOL 5MG TAB', 1, 1); select convert(int, SCOPE_IDENTITY())").Rows[0][0].ToString();
            // The thread's culture is kept so the finally block can restore it.
            System.Globalization.CultureInfo culture = System.Globalization.CultureInfo.CurrentCulture;
            // A day-first culture for the save; CurrentCulture applies to this thread.
            System.Globalization.CultureInfo.CurrentCulture = new System.Globalization.CultureInfo("en-GB");
            try
            {
                using (BelmeRix.Drug.AddDrugPack form = Open(new BelmeRix.Drug.AddDrugPack { DrugID = drug }))
                {
                    foreach (string box in new[] { "txtPack", "txtUnitCost", "txtODBCost", "txtAcqCost", "txtOnHand", "txtMinQty", "txtMaxQty", "txtSellingUnit", "txtSellingAcq", "txtVolume", "txtDefaultDays", "txtDefaultQty" })
                        Set(form, box, "10");
                    // The expiry is set on the picker as a date, not as text.
                    Field<DateTimePicker>(form, "dtpexpiry").Value = new DateTime(2027, 1, 31);
                    Click(form, "btnOk_Click");
                }
            }
            finally
            {
                // Restored even when the save fails, so later tests on this thread do not run
                // under the day-first culture.
                System.Globalization.CultureInfo.CurrentCulture = culture;
            }
            // The pack is found by drug, since this drug has only the pack just saved.
            string pack = DB.GetData("select recordid from Rx_DrugPackage where DrugID = " + drug).Rows[0][0].ToString();
            using (BelmeRix.Drug.AddDrugPack form = Open(new BelmeRix.Drug.AddDrugPack { DrugID = drug, DrugPackID = pack }))
            {
                // Under the restored culture the picker shows the same day, so the saved expiry
                // does not depend on the culture that wrote it.
                Assert.Equal(new DateTime(2027, 1, 31), Field<DateTimePicker>(form, "dtpexpiry").Value.Date);
            }
        }

        [Fact]
        public void CompoundFormulaScreenAddsAFormulaWithItsIngredient()
        {
            ClsGeneral.LoadDrug();
            // The parent drug and the ingredient drug each get their own NDC, so neither clashes
            // with the formula's.
            long parent = Convert.ToInt64(DB.GetData("insert into rx_drug (Drug_Name, NDC_ProductID, Status, Active_Drug) values ('BASE CREAM', '11111222233', 1, 1); select convert(int, SCOPE_IDENTITY())").Rows[0][0]);
            long part = Convert.ToInt64(DB.GetData("insert into rx_drug (Drug_Name, NDC_ProductID, Status, Active_Drug) values ('HYDRO POWDER', '44444555566', 1, 1); select convert(int, SCOPE_IDENTITY())").Rows[0][0]);
            using (DrugCompoundMaster form = Open(new DrugCompoundMaster()))
            {
                Set(form, "txtFormulaName", "MAGIC CREAM");
                Field<Button>(form, "btnDISave").Focus();
                // The first save has only a formula name and stops at the parent drug check.
                Call(form, "btnDISave_Click", Field<Button>(form, "btnDISave"), EventArgs.Empty);
                Assert.Equal("Enter a Parent drug for this formula..!!", Messages[Messages.Count - 1]);

                Pick(Field<GARLADOR.Controls.SearchCombo>(form, "txtSearchParentDrug"), parent, "BASE CREAM");
                // The Leave handler loads the picked parent drug into the screen.
                Click(form, "txtSearchParentDrug_Leave");
                Set(form, "txtFormulaName", "MAGIC CREAM");
                Set(form, "txtDIProductID", "99999-0001-01");
                Field<ComboBox>(form, "cmbDIUnitOfMes").SelectedIndex = 1;
                Field<GARLADOR.Controls.NumGARLADORCtrl>(form, "txtPackageSize").textBox1.Text = "30";
                Field<ComboBox>(form, "cmbDIDrugType").SelectedIndex = 1;
                // Control class index 3 is used here and in FillFormula.
                Field<ComboBox>(form, "cmbDIControlClass").SelectedIndex = 3;
                Field<ComboBox>(form, "cmbCompoundDrug").SelectedIndex = 1;
                Field<GARLADOR.Controls.NumGARLADORCtrl>(form, "txtDIDrugAWP").textBox1.Text = "5.00";

                Pick(Field<GARLADOR.Controls.SearchCombo>(form, "txtCDDNamePId1"), part, "HYDRO POWDER");
                Set(form, "txtQuantity1", "2");
                Field<GARLADOR.Controls.NumGARLADORCtrl>(form, "txtCost1").textBox1.Text = "1.50";
                Field<ComboBox>(form, "cmbCDBCost1").SelectedIndex = 1;
                // Adds the ingredient with quantity 2, cost 1.50 and basis index 1 to the compound
                // grid.
                Click(form, "btnCmdAdd_Click");
                // The grid holds the one ingredient.
                Assert.Equal(1, Field<DataGridView>(form, "dgvCompound").Rows.Count);

                Messages.Clear();
                Field<Button>(form, "btnDISave").Focus();
                Call(form, "btnDISave_Click", Field<Button>(form, "btnDISave"), EventArgs.Empty);
            }
            // The formula saves without a message.
            Assert.Empty(Messages);
            DataRow formula = DB.GetData("select * from rx_drug where Drug_Name = 'MAGIC CREAM'").Rows[0];
            // The drug row is flagged as a formula.
            Assert.True(Convert.ToBoolean(formula["IsFormula"]));
            Assert.Equal(parent.ToString(), formula["ParentDrugID"].ToString());
            // The ingredient is kept in Rx_DrugCmdDtlCost under the formula's RecordID as
            // refrecordid.
            Assert.Equal(part.ToString(), DB.GetData("select DrugID from Rx_DrugCmdDtlCost where refrecordid = " + formula["RecordID"]).Rows[0][0].ToString());
        }

        [Fact]
        public void PrescriberScreenAddsFindsEditsAndDeactivatesAPrescriber()
        {
            using (AddNewPrescriber form = Open(new AddNewPrescriber()))
            {
                Click(form, "btnAdd_Click");
                // Add then save with no name stops at the prescriber name check.
                Click(form, "btnSave_Click_1");
                Assert.Equal("Invalid prescriber name", Messages[Messages.Count - 1]);

                Set(form, "txtLastName", "HALE");
                Set(form, "txtFName", "ROSA");
                Set(form, "txtAddress", "9 ELM ST");
                Set(form, "txtCity", "ALBANY");
                Field<ComboBox>(form, "cmbState").SelectedValue = "2032";
                Set(form, "txtZip", "12207");
                Set(form, "txtDeaNumber", "BH1234563");
                Messages.Clear();
                Click(form, "btnSave_Click_1");
                // A successful save gives no message.
                Assert.Empty(Messages);
            }
            // Found by last name, so no other prescriber here is named HALE.
            DataRow saved = DB.GetData("select * from RX_prescriber where LName = 'HALE'").Rows[0];
            Assert.Equal("BH1234563", saved["DEA_Number"].ToString());
            Assert.Equal(2032, Convert.ToInt32(saved["State"]));

            using (AddNewPrescriber form = Open(new AddNewPrescriber()))
            {
                Click(form, "btnDisplay_Click");
                Click(form, "btnDispayAll_Click");
                DataGridView list = Field<DataGridView>(form, "dgvList");
                // Display All lists every prescriber, so the row is found by RecordId and not by
                // position.
                int row = list.Rows.Cast<DataGridViewRow>().First(r => r.Cells["RecordId"].Value.ToString() == saved["RecordID"].ToString()).Index;
                Call(form, "dgvList_CellDoubleClick", list, new DataGridViewCellEventArgs(1, row));
                Assert.Equal("ALBANY", Field<TextBox>(form, "txtCity").Text);
                Set(form, "txtCity", "TROY");
                ComboBox active = Field<ComboBox>(form, "cmbActivePrescriber");
                // The active combo is enabled once a saved prescriber is open.
                Assert.True(active.Enabled);
                active.SelectedIndex = 0;
                Messages.Clear();
                Click(form, "btnSave_Click_1");
            }
            DataRow edited = new Prescriber().GetId(Convert.ToInt64(saved["RecordID"])).Rows[0];
            Assert.Equal("TROY", edited["City"].ToString());
            Assert.Equal("0", edited["Active_Presciber"].ToString());
        }

        /// <summary>
        /// File > Prescriber > Prescriber File: a new prescriber's fax repeats and change service
        /// level are shown again when he is opened from the list (they were saved as the combo's
        /// item and the box's caption, which the screen did not read back).
        /// </summary>
        [Fact]
        public void PrescriberScreenShowsTheRepeatsAndChangeServiceLevelSaved()
        {
            GlobalVariables.DTRxMaster = DB.GetData("Select * from  Rx_Master WHERE status = 1 order by [type]");
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                // The menu handler opens the prescriber screen in panelContainer.
                Click(window, "prescriberFileToolStripMenuItem_Click");
                AddNewPrescriber form = Field<Panel>(window, "panelContainer").Controls.OfType<AddNewPrescriber>().Single();
                Set(form, "txtLastName", "REPEATS");
                Set(form, "txtFName", "RAY");
                Set(form, "txtCity", "ALBANY");
                // The repeats entry is picked by its item text.
                Field<ComboBox>(form, "cmbRepeats").SelectedItem = "No Fax Repeats";
                Field<CheckBox>(form, "chkbServiceLevelCng").Checked = true;
                // Saved as a new prescriber, since no record was opened.
                Click(form, "btnSave_Click_1");
                string id = DB.GetData("select RecordID from RX_prescriber where LName = 'REPEATS'").Rows[0][0].ToString();

                Click(form, "btnDisplay_Click");
                Click(form, "btnDispayAll_Click");
                DataGridView list = Field<DataGridView>(form, "dgvList");
                // The prescriber is opened from Display All by RecordId.
                Call(form, "dgvList_CellDoubleClick", list, new DataGridViewCellEventArgs(1, list.Rows.Cast<DataGridViewRow>().First(r => r.Cells["RecordId"].Value.ToString() == id).Index));
                // The combo shows the saved repeats entry again.
                Assert.Equal("No Fax Repeats", Field<ComboBox>(form, "cmbRepeats").Text);
                Assert.True(Field<CheckBox>(form, "chkbServiceLevelCng").Checked);
            }
            // The whole test raises no message.
            Assert.Empty(Messages);
        }

        static void Pick(GARLADOR.Controls.SearchCombo combo, long id, string text)
        {
            combo.locktextchange = true;
            combo.TextBox1.Text = text;
            combo.locktextchange = false;
            // The id goes into Tag as a string; an empty Tag means no pick.
            combo.Tag = id.ToString();
        }

        [Fact]
        public void MergePrescriberScreenMovesThePrescriptions()
        {
            // Two prescribers; the first one's prescriptions are moved to the second.
            long from = NewPrescriber("MERGE,FIRST");
            long to = NewPrescriber("MERGE,SECOND");
            // A prescription of the first prescriber, found later by RxPrintID P1.
            DB.ExecuteQuery("insert into rx_process (patientid, PrescriberID, RxPrintID, Status) values (1, " + from + ", 'P1', 1)");
            using (GARLADOR.MergePrescriber.MergePrescriber form = Open(new GARLADOR.MergePrescriber.MergePrescriber()))
            {
                Click(form, "BtnMergePrescriber_Click");
                // A merge with no prescriber picked is refused; the message is spelt as the screen
                // gives it.
                Assert.Equal("Invaild prescriber", Messages[Messages.Count - 1]);

                GARLADOR.Controls.SearchCombo fromBox = Field<GARLADOR.Controls.SearchCombo>(form, "txtFromPrescriberName");
                GARLADOR.Controls.SearchCombo toBox = Field<GARLADOR.Controls.SearchCombo>(form, "txtToPrescriberName");
                Pick(fromBox, from, "MERGE,FIRST");
                Click(form, "txtFromPrescriberName_Leave");
                // The same prescriber is picked in both boxes, and the merge must refuse it.
                Pick(toBox, from, "MERGE,FIRST");
                Click(form, "txtToPrescriberName_Leave");
                Click(form, "BtnMergePrescriber_Click");
                Assert.Equal("same Prescriber can not be merged", Messages[Messages.Count - 1]);

                // Only the target changes; the source stays picked from before.
                Pick(toBox, to, "MERGE,SECOND");
                Click(form, "txtToPrescriberName_Leave");
                Click(form, "BtnMergePrescriber_Click");
                Assert.Equal("Prescriber merged Successfully", Messages[Messages.Count - 1]);
            }
            // The prescription now belongs to the second prescriber.
            Assert.Equal(to.ToString(), DB.GetData("select PrescriberID from rx_process where RxPrintID = 'P1'").Rows[0][0].ToString());
        }

        /// <summary>
        /// File > Pharmacy Info on a new database: the license group (service type, NPI, DEA) is
        /// shown beside the pharmacy's own, and what is saved is the pharmacy the program reads,
        /// with its SureScripts speciality (a text code) shown again when the screen reopens.
        /// </summary>
        [Fact]
        public void PharmacyInfoSavesThePharmacyWithItsLicenseNumbers()
        {
            DB.GetData("delete from rx_pharmacy");
            using (NewPharmacyInfo form = Open(new NewPharmacyInfo()))
            {
                // groupBox3 and groupBox4 are read as panels and must not overlap on the screen.
                Assert.False(Field<Panel>(form, "groupBox3").Bounds.IntersectsWith(Field<Panel>(form, "groupBox4").Bounds));
                ComboBox service = Field<ComboBox>(form, "cmbPharmacyServiceType");
                // Service type, NPI and DEA boxes must all be shown.
                Assert.True(service.Visible && Field<TextBox>(form, "txtPhrmNPI").Visible && Field<TextBox>(form, "txtPhrmDea").Visible);
                Set(form, "txtPharmacyName", "MAIN STREET PHARMACY");
                Set(form, "txtPhrmNameAddress", "1 MAIN ST");
                Set(form, "txtPhrmPhone", "5125550100");
                Set(form, "txtPhrmNcpop", "0512345");
                Set(form, "txtPhrmNPI", "1234567893");
                Set(form, "txtPhrmDea", "AB1234563");
                service.SelectedIndex = 1;
                Field<ComboBox>(form, "cmbSpeciality").Text = "Mail Order";
                // Saves and leaves the screen.
                Click(form, "btnPhmySaveExit_Click");
            }
            // Single requires exactly one message over the whole test, so opening the screen
            // raised none.
            Assert.Equal("Pharmacy added successfully.", Messages.Single());
            using (NewPharmacyInfo form = Open(new NewPharmacyInfo()))
            {
                Assert.Equal("Mail Order", Field<ComboBox>(form, "cmbSpeciality").Text);
            }
            // Rows of status 2 are left out.
            DataRow saved = DB.GetData("select * from rx_pharmacy where status != 2").Rows[0];
            // One string compares all four saved values at once; a difference in any one of them
            // fails the check.
            Assert.Equal("1234567893|0512345|AB1234563|1 MAIN ST", saved["NPI"] + "|" + saved["NCPDP"] + "|" + saved["DEA"] + "|" + saved["Address"]);
        }

        /// <summary>The AWP typed on the drug screen is the drug's AWP.</summary>
        [Fact]
        public void DrugScreenSavesTheAwpTyped()
        {
            ClsGeneral.LoadDrug();
            using (GARLADOR.Drug form = Open(new GARLADOR.Drug()))
            {
                Click(form, "btnAdd_Click");
                Set(form, "txtDIDrugDesc", "AWPOLOL 5MG TAB");
                Set(form, "txtDIProductID", "55555-0202-01");
                Field<ComboBox>(form, "cmbDIUnitOfMes").SelectedIndex = 1;
                Field<GARLADOR.Controls.NumGARLADORCtrl>(form, "txtPackageSize").textBox1.Text = "100";
                Field<ComboBox>(form, "cmbDIDrugType").SelectedIndex = 1;
                Field<ComboBox>(form, "cmbDIControlClass").SelectedIndex = 1;
                Field<ComboBox>(form, "cmbRifillExp").SelectedIndex = 1;
                // The AWP is typed in the numeric box's inner text box.
                Field<GARLADOR.Controls.NumGARLADORCtrl>(form, "txtDIDrugAWP").textBox1.Text = "24.60";
                Field<Button>(form, "btnDISave").Focus();
                // Saved as a new drug, since Add was pressed.
                Call(form, "btnDISave_Click", Field<Button>(form, "btnDISave"), EventArgs.Empty);
            }
            Assert.Empty(Messages);
            // The typed 24.60 is stored as the drug's AWP.
            Assert.Equal(24.60m, Convert.ToDecimal(DB.GetData("select Drug_AWP from rx_drug where Drug_Name = 'AWPOLOL 5MG TAB'").Rows[0][0]));
        }

        /// <summary>
        /// File > Drug: Warning Labels scrolled down with the wheel, then Drug Information, then
        /// Warning Labels again: FW5 is still reached by scrolling (the page came back with no
        /// scroll bar); Other Information shows no made-up number for a label, and each
        /// Intervention label stands left of its box on the same row.
        /// </summary>
        [Fact]
        public void DrugScreenTabsKeepTheirScrollBarAndLabelsStandByTheirBoxes()
        {
            GlobalVariables.DTRxMaster = DB.GetData("Select * from  Rx_Master WHERE status = 1 order by [type]");
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "drugFileToolStripMenuItem1_Click");
                GARLADOR.Drug form = Field<Panel>(window, "panelContainer").Controls.OfType<GARLADOR.Drug>().Single();
                TabControl tabs = Field<TabControl>(form, "grpDrugTab");
                // tabPage2 is the labels page.
                TabPage labels = Field<TabPage>(form, "tabPage2");
                tabs.SelectedTab = labels;
                // The wheel scroll is sent through Control.OnMouseWheel by reflection, with a
                // delta of −120, one notch down.
                typeof(Control).GetMethod("OnMouseWheel", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(labels, new object[] { new MouseEventArgs(MouseButtons.None, 0, 10, 10, -120) });
                tabs.SelectedTab = Field<TabPage>(form, "tabPage1");
                // Leaving the labels page and coming back is what must keep its scroll bar.
                tabs.SelectedTab = labels;
                // FW5 must still be reachable; AssertReachable scrolls to it, so it fails if the
                // page cannot scroll.
                AssertReachable(Field<TextBox>(form, "txtFW5"));

                tabs.SelectedTab = Field<TabPage>(form, "tbOtherInfo");
                // No label in groupBox5 may show text made only of digits.
                Assert.DoesNotContain(Field<Panel>(form, "groupBox5").Controls.OfType<Label>(), l => l.Visible && l.Text.Length > 0 && l.Text.All(char.IsDigit));
                tabs.SelectedTab = Field<TabPage>(form, "tabPage1");
                // Each pair is an intervention label and the box beside it.
                foreach (string[] pair in new[] { new[] { "lblIntervention", "cmdIntervention" }, new[] { "lblIntvent", "txtInteven" }, new[] { "lblIntvent1", "txtInteven1" } })
                {
                    Control label = Field<Control>(form, pair[0]), box = Field<Control>(form, pair[1]);
                    // The label and its box must share a row, with the same Top.
                    Assert.Equal(box.Top, label.Top);
                    // The box starts at most 20 pixels right of the label's right edge, and never
                    // left of it.
                    Assert.InRange(box.Left - label.Right, 0, 20);
                }
            }
        }

        /// <summary>Edit Pack saves a drug that has no default quantity or volume, nothing changed.</summary>
        [Fact]
        public void EditPackSavesADrugWithoutDefaultQuantityOrVolume()
        {
            // The drug has no default quantity and no volume; those columns stay null.
            string id = DB.GetData("insert into rx_drug (Drug_Name, NDC_ProductID, Pkg_Size, Min_Qty_On_Hand, Status, Active_Drug) values ('BLANKPACK 1MG TAB', '22222444455', 100, 0, 1, 1); select convert(int, SCOPE_IDENTITY())").Rows[0][0].ToString();
            // DrugPack opens the drug by the DrugID given before Load.
            using (BelmeRix.Drug.DrugPack pack = Open(new BelmeRix.Drug.DrugPack { DrugID = id }))
            {
                // Saved with nothing changed.
                Click(pack, "btnSave_Click");
            }
            // Exactly one message, the success one.
            Assert.Equal("Drug Package Details updated Successfully.", Messages.Single());
        }

        /// <summary>
        /// A formula takes the refill expiry and the unit of its parent drug, as the drug screen
        /// offers them; the ingredient Add and Delete buttons are whole.
        /// </summary>
        [Fact]
        public void CompoundFormulaTakesTheRefillExpiryAndUnitOfItsParentDrug()
        {
            ClsGeneral.LoadDrug();
            string expiry, unit;
            // Reads the refill expiry and unit values that the drug screen offers at index 1.
            using (GARLADOR.Drug drug = Open(new GARLADOR.Drug()))
            {
                Field<ComboBox>(drug, "cmbRifillExp").SelectedIndex = 1;
                expiry = Field<ComboBox>(drug, "cmbRifillExp").SelectedValue.ToString();
                Field<ComboBox>(drug, "cmbDIUnitOfMes").SelectedIndex = 1;
                unit = Field<ComboBox>(drug, "cmbDIUnitOfMes").SelectedValue.ToString();
            }
            // The parent drug is given those two values, so the formula screen must offer the same
            // ones.
            long parent = Convert.ToInt64(DB.GetData("insert into rx_drug (Drug_Name, NDC_ProductID, Control_Class, Refills_Expire_In, Unit_Of_Measure, Status, Active_Drug) values ('PARENT GEL', '11111333344', 1, '" + expiry + "', " + unit + ", 1, 1); select convert(int, SCOPE_IDENTITY())").Rows[0][0]);
            using (DrugCompoundMaster form = Open(new DrugCompoundMaster()))
            {
                // The Add and Delete buttons must both lie inside groupBox2's client area.
                Rectangle row = Field<Panel>(form, "groupBox2").ClientRectangle;
                Assert.True(row.Contains(Field<Button>(form, "btnCmdAdd").Bounds) && row.Contains(Field<Button>(form, "btnCmdDelete").Bounds));
                Pick(Field<GARLADOR.Controls.SearchCombo>(form, "txtSearchParentDrug"), parent, "PARENT GEL");
                // Leave loads the parent, whose expiry and unit the formula takes.
                Click(form, "txtSearchParentDrug_Leave");
                // Convert.ToString turns a null SelectedValue into "", which fails the check.
                Assert.Equal(expiry, Convert.ToString(Field<ComboBox>(form, "cmbRifillExp").SelectedValue));
                Assert.Equal(unit, Convert.ToString(Field<ComboBox>(form, "cmbDIUnitOfMes").SelectedValue));
            }
        }

        /// <summary>
        /// File > Drug > Drug Compound Master: the Parent Drug box, the ingredient's drug box
        /// (Compound Drug tab) and the search box of Display, entered and typed into, show their
        /// matches (eight drugs, eight formulas) in a search list on top, not cut off at the foot of
        /// its box or tab; a click on an ingredient's match puts that drug in the box.
        /// </summary>
        [Fact]
        public void CompoundFormulaSearchListsShowTheirMatches()
        {
            // Eight plain drugs and eight formulas, all starting with PARATORIN.
            for (int i = 1; i <= 8; i++)
                DB.GetData("insert into rx_drug (Drug_Name, Status, Active_Drug, IsFormula) values ('PARATORIN " + i + "0MG TAB', 1, 1, 0), ('PARATORIN " + i + " CREAM', 1, 1, 1)");
            GlobalVariables.DTRxMaster = DB.GetData("Select * from  Rx_Master WHERE status = 1 order by [type]");
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "drugCompoundMasterToolStripMenuItem_Click");
                DrugCompoundMaster form = Field<Panel>(window, "panelContainer").Controls.OfType<DrugCompoundMaster>().Single();
                // The parent box, the ingredient box and the Display search box are checked in
                // turn.
                foreach (string name in new[] { "txtSearchParentDrug", "txtCDDNamePId1", "txtSearch" })
                {
                    if (name == "txtCDDNamePId1")
                        Field<TabControl>(form, "grpDrugTab").SelectedIndex = 1;
                    if (name == "txtSearch")
                        Click(form, "btnDisplay_Click");
                    GARLADOR.Controls.SearchCombo box = Field<GARLADOR.Controls.SearchCombo>(form, name);
                    box.TextBox1.Focus();
                    // Each letter is appended one at a time, as a user types, so each one changes
                    // the text.
                    foreach (char c in "PARATOR")
                        box.TextBox1.AppendText(c.ToString());
                    // Lets the list appear before it is checked.
                    Application.DoEvents();
                    // SetCtr is the search combo's match list.
                    DataGridView list = box.SetCtr;
                    Assert.True(list.Visible);
                    // The ingredient list shows all 16 matches; the parent and Display lists show
                    // 8 each.
                    Assert.Equal(name == "txtCDDNamePId1" ? 16 : 8, list.Rows.Count);
                    // The list must lie inside its parent and be first in its z-order, so no other
                    // control covers it.
                    Assert.True(list.Parent.ClientRectangle.Contains(list.Bounds) && list.Parent.Controls.GetChildIndex(list) == 0, name);
                    if (name == "txtCDDNamePId1")
                    {
                        // Clicking the first match puts that drug's name in the box.
                        ClickCell(list, "DrugName", 0);
                        Assert.Equal(list.Rows[0].Cells["DrugName"].Value.ToString(), box.TextBox1.Text);
                    }
                }
            }
        }

        /// <summary>
        /// File > Drug > Drug Compound Master: the McKesson Item No typed for a formula shows
        /// again when the formula is found and opened (no wholesaler set up).
        /// </summary>
        [Fact]
        public void CompoundFormulaShowsItsMcKessonItemNumberAgain()
        {
            // Enters the item number before the save and checks it after reopening.
            SaveAndOpenFormula("ITEM", form => Set(form, "txtItemNo1", "4455667"),
                form => Assert.Equal("4455667", Field<TextBox>(form, "txtItemNo1").Text));
        }

        /// <summary>
        /// Drug Compound Master: the Retail Cash price typed for a formula (8, shown 8.00 once left)
        /// shows again as 8.00 when the formula is opened, as the prices beside it do.
        /// </summary>
        [Fact]
        public void CompoundFormulaShowsItsRetailCashPriceAsTyped()
        {
            SaveAndOpenFormula("RETAIL", form =>
            {
                // Focus goes to the box first, so leaving it later formats the value.
                Field<GARLADOR.Controls.NumGARLADORCtrl>(form, "txtRetailCashPrice").textBox1.Focus();
                Field<GARLADOR.Controls.NumGARLADORCtrl>(form, "txtRetailCashPrice").textBox1.Text = "8";
            }, form => Assert.Equal("8.00", Field<GARLADOR.Controls.NumGARLADORCtrl>(form, "txtRetailCashPrice").textBox1.Text));
        }

        /// <summary>
        /// Drug Compound Master, from the main window: formula A saved, then formula B typed into
        /// the cleared form and saved, are two formulas, A as saved; B opened from the list and
        /// saved again is updated in place.
        /// </summary>
        [Fact]
        public void CompoundFormulaScreenSavesTwoFormulasInARow()
        {
            GlobalVariables.DTRxMaster = DB.GetData("Select * from  Rx_Master WHERE status = 1 order by [type]");
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "drugCompoundMasterToolStripMenuItem_Click");
                DrugCompoundMaster form = Field<Panel>(window, "panelContainer").Controls.OfType<DrugCompoundMaster>().Single();
                // Two formulas saved in a row on the same form.
                foreach (string name in new[] { "ROWA", "ROWB" })
                {
                    // FillFormula seeds the formula's parent and ingredient drugs.
                    FillFormula(form, name);
                    Set(form, "txtDIProductID", name == "ROWA" ? "99999-0002-01" : "99999-0002-02");
                    Set(form, "txtItemNo1", name == "ROWA" ? "1111111" : "2222222");
                    Field<GARLADOR.Controls.NumGARLADORCtrl>(form, "txtCost1").textBox1.Text = "1.50";
                    // With the cost now given, Add puts the ingredient in the grid.
                    Click(form, "btnCmdAdd_Click");
                    Field<Button>(form, "btnDISave").Focus();
                    Call(form, "btnDISave_Click", Field<Button>(form, "btnDISave"), EventArgs.Empty);
                }
                Click(form, "btnDisplay_Click");
                // Only formula B is reopened.
                Field<GARLADOR.Controls.SearchCombo>(form, "txtSearch").TextBox1.Text = "ROWB CREAM";
                Click(form, "btnSearch_Click");
                Call(form, "dgvList_CellDoubleClick", Field<DataGridView>(form, "dgvList"), new DataGridViewCellEventArgs(1, 0));
                // B's item number changes from 2222222 to 3333333.
                Set(form, "txtItemNo1", "3333333");
                Field<Button>(form, "btnDISave").Focus();
                Call(form, "btnDISave_Click", Field<Button>(form, "btnDISave"), EventArgs.Empty);
            }
            DataTable saved = DB.GetData("select Drug_Name, mckessonitemno from rx_drug where Drug_Name in ('ROWA CREAM', 'ROWB CREAM') order by Drug_Name");
            // A keeps 1111111 and B has 3333333, so B's save updated B only.
            Assert.Equal("ROWA CREAM 1111111|ROWB CREAM 3333333", string.Join("|", saved.Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1])));
        }

        /// <summary>
        /// Drug Compound Master's ingredient: 15 of a drug with AWP 120.00 for 60 costs 30.00;
        /// another drug, with no AWP, then picked for the same quantity does not keep that cost,
        /// so Add asks for its cost instead of adding it at 30.00.
        /// </summary>
        [Fact]
        public void CompoundIngredientWithNoAwpKeepsNoCostOfTheDrugBefore()
        {
            // AWP 120 for a pack of 60.
            long priced = Convert.ToInt64(DB.GetData("insert into rx_drug (Drug_Name, Drug_AWP, Pkg_Size, Acquisition_Cost, Status, Active_Drug) values ('PRICED POWDER', 120, 60, 60, 1, 1); select convert(int, SCOPE_IDENTITY())").Rows[0][0]);
            // A drug with no AWP.
            long unpriced = Convert.ToInt64(DB.GetData("insert into rx_drug (Drug_Name, Pkg_Size, Status, Active_Drug) values ('UNPRICED POWDER', 60, 1, 1); select convert(int, SCOPE_IDENTITY())").Rows[0][0]);
            GlobalVariables.DTRxMaster = DB.GetData("Select * from  Rx_Master WHERE status = 1 order by [type]");
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "drugCompoundMasterToolStripMenuItem_Click");
                DrugCompoundMaster form = Field<Panel>(window, "panelContainer").Controls.OfType<DrugCompoundMaster>().Single();
                GARLADOR.Controls.SearchCombo ingredient = Field<GARLADOR.Controls.SearchCombo>(form, "txtCDDNamePId1");
                Pick(ingredient, priced, "PRICED POWDER");
                Set(form, "txtQuantity1", "15");
                // Leaving the quantity box works out the cost: 120 ÷ 60 = 2 per unit, × 15 = 30.
                Call(form, "txtQuantity1_Leave", Field<TextBox>(form, "txtQuantity1"), EventArgs.Empty);
                // The cost box reads 30.
                Assert.Equal("30", Field<GARLADOR.Controls.NumGARLADORCtrl>(form, "txtCost1").textBox1.Text);
                Pick(ingredient, unpriced, "UNPRICED POWDER");
                // Leave is called with the ingredient box as sender, after the drug with no AWP is
                // picked.
                Call(form, "txtQuantity1_Leave", ingredient, EventArgs.Empty);
                Field<ComboBox>(form, "cmbCDBCost1").SelectedIndex = 1;
                Messages.Clear();
                Click(form, "btnCmdAdd_Click");
                // Add asks for a cost, since the drug with no AWP gave none.
                Assert.Equal(new[] { "Invalid compound drug cost" }, Messages);
                // Nothing was added to the grid.
                Assert.Equal(0, Field<DataGridView>(form, "dgvCompound").Rows.Count);
            }
        }

        /// <summary>
        /// Drug Compound Master: a formula typed with an NDC (99999-0003-01) that another drug
        /// already has is not saved; the screen says the NDC is taken.
        /// </summary>
        [Fact]
        public void CompoundFormulaScreenRefusesAnNdcAnotherDrugHas()
        {
            // Another drug already holds NDC 99999000301.
            DB.GetData("insert into rx_drug (Drug_Name, NDC_ProductID, Status, Active_Drug) values ('TAKENOL 5MG TAB', '99999000301', 1, 1)");
            GlobalVariables.DTRxMaster = DB.GetData("Select * from  Rx_Master WHERE status = 1 order by [type]");
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "drugCompoundMasterToolStripMenuItem_Click");
                DrugCompoundMaster form = Field<Panel>(window, "panelContainer").Controls.OfType<DrugCompoundMaster>().Single();
                FillFormula(form, "TAKEN");
                // The formula is given that NDC.
                Set(form, "txtDIProductID", "99999-0003-01");
                Messages.Clear();
                Field<Button>(form, "btnDISave").Focus();
                Call(form, "btnDISave_Click", Field<Button>(form, "btnDISave"), EventArgs.Empty);
                // The save is refused because the NDC is taken.
                Assert.Equal("NDC already exist..!!", Messages.LastOrDefault());
            }
            // No formula row was written.
            Assert.Empty(DB.GetData("select RecordID from rx_drug where Drug_Name = 'TAKEN CREAM'").Rows);
        }

        /// <summary>
        /// Drug Compound Master: of two formulas saved with no NDC, the second opened from the list,
        /// given an Item No and saved is updated; no NDC is taken for the other's.
        /// </summary>
        [Fact]
        public void CompoundFormulaWithNoNdcIsSavedAgainBesideAnother()
        {
            // Formula A is saved with no NDC, and nothing is changed on reopening.
            SaveAndOpenFormula("UNCODEDA", form => { }, form => { });
            // Formula B, also saved with no NDC, is then reopened and saved again.
            SaveAndOpenFormula("UNCODEDB", form => { }, form =>
            {
                Set(form, "txtItemNo1", "5555555");
                Field<Button>(form, "btnDISave").Focus();
                Call(form, "btnDISave_Click", Field<Button>(form, "btnDISave"), EventArgs.Empty);
            });
            // The whole test raises no message, so A's empty NDC does not block B.
            Assert.Empty(Messages);
            // B's item number was saved.
            Assert.Equal("5555555", DB.GetData("select mckessonitemno from rx_drug where Drug_Name = 'UNCODEDB CREAM'").Rows[0][0].ToString());
        }

        /// <summary>
        /// Drug Compound Master: a formula whose ingredient is kept with a quantity of 0, opened
        /// from the list and saved, is refused for that quantity, as Add refuses it.
        /// </summary>
        [Fact]
        public void CompoundFormulaWithAnIngredientOfNoQuantityIsNotSaved()
        {
            GlobalVariables.DTRxMaster = DB.GetData("Select * from  Rx_Master WHERE status = 1 order by [type]");
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "drugCompoundMasterToolStripMenuItem_Click");
                DrugCompoundMaster form = Field<Panel>(window, "panelContainer").Controls.OfType<DrugCompoundMaster>().Single();
                FillFormula(form, "NOQTY");
                Set(form, "txtDIProductID", "99999-0005-01");
                Field<GARLADOR.Controls.NumGARLADORCtrl>(form, "txtCost1").textBox1.Text = "1.50";
                Click(form, "btnCmdAdd_Click");
                Field<Button>(form, "btnDISave").Focus();
                Call(form, "btnDISave_Click", Field<Button>(form, "btnDISave"), EventArgs.Empty);
                // The ingredient's quantity is set to 0 in the table after the save.
                DB.GetData("update Rx_DrugCmdDtlCost set Quantity = 0 where refrecordid = (select RecordID from rx_drug where Drug_Name = 'NOQTY CREAM')");
                Click(form, "btnDisplay_Click");
                Field<GARLADOR.Controls.SearchCombo>(form, "txtSearch").TextBox1.Text = "NOQTY CREAM";
                Click(form, "btnSearch_Click");
                Call(form, "dgvList_CellDoubleClick", Field<DataGridView>(form, "dgvList"), new DataGridViewCellEventArgs(1, 0));
                Messages.Clear();
                Field<Button>(form, "btnDISave").Focus();
                Call(form, "btnDISave_Click", Field<Button>(form, "btnDISave"), EventArgs.Empty);
                // The reopened formula's save is refused for that quantity, and with that message
                // only.
                Assert.Equal(new[] { "Invalid compound drug Quantity" }, Messages);
            }
        }

        /// <summary>
        /// Drug Compound Master: a formula marked Compound Yes whose ingredient was not added (it
        /// had no cost) asks on Save for its compound drug information, and is not saved while the
        /// user adds it.
        /// </summary>
        [Fact]
        public void CompoundFormulaWithNoIngredientAsksForOne()
        {
            GlobalVariables.DTRxMaster = DB.GetData("Select * from  Rx_Master WHERE status = 1 order by [type]");
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "drugCompoundMasterToolStripMenuItem_Click");
                DrugCompoundMaster form = Field<Panel>(window, "panelContainer").Controls.OfType<DrugCompoundMaster>().Single();
                // FillFormula's Add had no cost, so no ingredient was added.
                FillFormula(form, "NOPART");
                // The grid has no ingredient.
                Assert.Equal(0, Field<DataGridView>(form, "dgvCompound").Rows.Count);
                Messages.Clear();
                Field<Button>(form, "btnDISave").Focus();
                Call(form, "btnDISave_Click", Field<Button>(form, "btnDISave"), EventArgs.Empty);
            }
            // The save only asks for compound information.
            Assert.Equal(new[] { "Do you want to add compound drug information." }, Messages);
            // No formula row was written.
            Assert.Empty(DB.GetData("select RecordID from rx_drug where Drug_Name = 'NOPART CREAM'").Rows);
        }

        /// <summary>
        /// Saves a formula from Drug Compound Master, opened from the main window's menu, with its
        /// ingredient at 1.50 and what fill enters, then finds and opens it again for check.
        /// </summary>
        void SaveAndOpenFormula(string name, Action<DrugCompoundMaster> fill, Action<DrugCompoundMaster> check)
        {
            // Loaded before the main window opens the formula screen.
            GlobalVariables.DTRxMaster = DB.GetData("Select * from  Rx_Master WHERE status = 1 order by [type]");
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "drugCompoundMasterToolStripMenuItem_Click");
                DrugCompoundMaster form = Field<Panel>(window, "panelContainer").Controls.OfType<DrugCompoundMaster>().Single();
                FillFormula(form, name);
                // With the cost now given, the ingredient is added.
                Field<GARLADOR.Controls.NumGARLADORCtrl>(form, "txtCost1").textBox1.Text = "1.50";
                Click(form, "btnCmdAdd_Click");
                // fill runs after the ingredient is in the grid and before the save.
                fill(form);
                // Cleared after fill, so messages from fill do not count.
                Messages.Clear();
                Field<Button>(form, "btnDISave").Focus();
                Call(form, "btnDISave_Click", Field<Button>(form, "btnDISave"), EventArgs.Empty);
                // The save gives no message.
                Assert.Empty(Messages);

                Click(form, "btnDisplay_Click");
                // The formula is searched by its full name.
                Field<GARLADOR.Controls.SearchCombo>(form, "txtSearch").TextBox1.Text = name + " CREAM";
                Click(form, "btnSearch_Click");
                Call(form, "dgvList_CellDoubleClick", Field<DataGridView>(form, "dgvList"), new DataGridViewCellEventArgs(1, 0));
                // check runs on the reopened formula, while the main window is still open.
                check(form);
            }
        }

        /// <summary>
        /// Types formula "name CREAM" into Drug Compound Master: a new parent drug and ingredient of
        /// that name, unit, pack size, type, class and Compound Yes.
        /// </summary>
        void FillFormula(DrugCompoundMaster form, string name)
        {
            // The parent is named name + "BASE CREAM" with no space, and name must hold no quote
            // since it is pasted into the SQL.
            long parent = Convert.ToInt64(DB.GetData("insert into rx_drug (Drug_Name, Status, Active_Drug) values ('" + name + "BASE CREAM', 1, 1); select convert(int, SCOPE_IDENTITY())").Rows[0][0]);
            long part = Convert.ToInt64(DB.GetData("insert into rx_drug (Drug_Name, Status, Active_Drug) values ('" + name + "HYDRO POWDER', 1, 1); select convert(int, SCOPE_IDENTITY())").Rows[0][0]);
            Pick(Field<GARLADOR.Controls.SearchCombo>(form, "txtSearchParentDrug"), parent, name + "BASE CREAM");
            // Leave loads the parent drug.
            Click(form, "txtSearchParentDrug_Leave");
            Set(form, "txtFormulaName", name + " CREAM");
            Field<ComboBox>(form, "cmbDIUnitOfMes").SelectedIndex = 1;
            Field<GARLADOR.Controls.NumGARLADORCtrl>(form, "txtPackageSize").textBox1.Text = "30";
            Field<ComboBox>(form, "cmbDIDrugType").SelectedIndex = 1;
            Field<ComboBox>(form, "cmbDIControlClass").SelectedIndex = 3;
            Field<ComboBox>(form, "cmbCompoundDrug").SelectedIndex = 1;
            // The ingredient is picked without a cost.
            Pick(Field<GARLADOR.Controls.SearchCombo>(form, "txtCDDNamePId1"), part, name + "HYDRO POWDER");
            Set(form, "txtQuantity1", "2");
            Field<ComboBox>(form, "cmbCDBCost1").SelectedIndex = 1;
            // This Add has no cost, so no ingredient is added; callers set txtCost1 and press Add
            // again.
            Click(form, "btnCmdAdd_Click");
        }

        /// <summary>
        /// Adds a prescriber through the business class and returns the key. The name must be
        /// "LAST,FIRST", since Split(',')[1] throws IndexOutOfRangeException on a name with no
        /// comma.
        /// </summary>
        static long NewPrescriber(string name)
        {
            Prescriber p = new Prescriber { PrescriberName = name, LName = name.Split(',')[0], FName = name.Split(',')[1], Address = "1 ST", City = "ALBANY", Zip = "12207",
                State = "0", Limition = "0", Repeats = "Select", Profession_Code = "0", AMA_Speciality_Code = "0", Active_Presciber = "1", Status = "1", Expdate = "01/01/1911 00:00:00" };
            long id;
            // The add must succeed, or the test fails here.
            Assert.Equal(Result.Success.ToString(), p.AddPrescriber(p, out id));
            return id;
        }

        /// <summary>Opens the main window and the screen of the menu handler, as a user clicks it.</summary>
        static T FromMenu<T>(ProcessRx window, string handler) where T : Form
        {
            // Loaded before the main window's load.
            GlobalVariables.DTRxMaster = DB.GetData("Select * from  Rx_Master WHERE status = 1 order by [type]");
            window.ProcessRx_Load_Once();
            window.Show();
            Click(window, handler);
            // Single requires exactly one screen of that type in the panel.
            return Field<Panel>(window, "panelContainer").Controls.OfType<T>().Single();
        }

        /// <summary>
        /// File > Patient > Patient Referral Master: a referral saved inactive shows its Active box
        /// unticked when found and opened again, and a save keeps it inactive (Active was kept as a
        /// bit, read back as "False", which the screen took for active).
        /// </summary>
        [Fact]
        public void ReferralMasterShowsAnInactiveReferralAsInactive()
        {
            using (ProcessRx window = new ProcessRx(0))
            {
                BelmeRix.Patients.PatientReferialMaster form = FromMenu<BelmeRix.Patients.PatientReferialMaster>(window, "patientReferialMasterToolStripMenuItem_Click");
                // Add gives a new referral, whose Active box is left unticked.
                Click(form, "btnAdd_Click");
                Set(form, "txtName", "IDLE REFERRER");
                Set(form, "txtDescription", "NO LONGER SENDS PATIENTS");
                Click(form, "btnPSave_Click");
                Click(form, "btnDisplay_Click");
                Set(form, "txtSearchpatient", "IDLE REFERRER");
                Click(form, "btnSearch_Click");
                // The referral is opened from the grid.
                Call(form, "dgv_CellDoubleClick", Field<DataGridView>(form, "dgv"), new DataGridViewCellEventArgs(1, 0));
                Assert.Equal("IDLE REFERRER", Field<TextBox>(form, "txtName").Text);
                // The saved inactive referral shows Active unticked.
                Assert.False(Field<CheckBox>(form, "chkActive").Checked);
                // Saved again, with Active still unticked.
                Click(form, "btnPSave_Click");
            }
            // Active stays 0.
            Assert.Equal("0", DB.GetData("select Active from Rx_PatientReferialMaster where Name = 'IDLE REFERRER'").Rows[0][0].ToString());
        }

        /// <summary>
        /// File > Prescriber > Prescriber File: a prescriber saved without a default address,
        /// opened from the list after one saved with Address 3, shows none (he showed the first
        /// one's, and a save wrote it onto him).
        /// </summary>
        [Fact]
        public void PrescriberScreenShowsNoDefaultAddressLeftFromThePrescriberOpenedBefore()
        {
            using (ProcessRx window = new ProcessRx(0))
            {
                AddNewPrescriber form = FromMenu<AddNewPrescriber>(window, "prescriberFileToolStripMenuItem_Click");
                Set(form, "txtLastName", "THIRDPLACE");
                Set(form, "txtFName", "TESS");
                // Index 2 picks the third address as the default.
                Field<ComboBox>(form, "cmbDefaultAddress").SelectedIndex = 2;
                Click(form, "btnSave_Click_1");
                // Add clears the screen for the next prescriber.
                Click(form, "btnAdd_Click");
                Set(form, "txtLastName", "NOPLACE");
                Set(form, "txtFName", "NED");
                // Saved without choosing a default address.
                Click(form, "btnSave_Click_1");
                // Each is opened by RecordId; the prescriber with no default address is opened
                // last.
                foreach (string name in new[] { "THIRDPLACE", "NOPLACE" })
                {
                    string id = DB.GetData("select RecordID from RX_prescriber where LName = '" + name + "'").Rows[0][0].ToString();
                    Click(form, "btnDisplay_Click");
                    Click(form, "btnDispayAll_Click");
                    DataGridView list = Field<DataGridView>(form, "dgvList");
                    Call(form, "dgvList_CellDoubleClick", list, new DataGridViewCellEventArgs(1, list.Rows.Cast<DataGridViewRow>().First(r => r.Cells["RecordId"].Value.ToString() == id).Index));
                }
                Assert.Equal("NOPLACE", Field<TextBox>(form, "txtLastName").Text);
                // Index 0, so no default address is shown.
                Assert.Equal(0, Field<ComboBox>(form, "cmbDefaultAddress").SelectedIndex);
            }
        }

        /// <summary>
        /// File > Drug > Drug Compound Master: a formula saved with 340B Drug "No" shows "No" again
        /// when opened (the save wrote the Active Drug choice as its 340B flag).
        /// </summary>
        [Fact]
        public void CompoundFormulaShowsThe340BChoiceSaved()
        {
            // Index 0 shows "No" when the formula is reopened.
            SaveAndOpenFormula("NON340B", form => Field<ComboBox>(form, "cmbDi340BDrug").SelectedIndex = 0,
                form => Assert.Equal("No", Field<ComboBox>(form, "cmbDi340BDrug").Text));
        }

        /// <summary>
        /// File > Prescriber > Prescriber File: after a prescriber is opened from the list, Add and
        /// Copy From him, then Save with another last name, adds a new prescriber with his city
        /// (Copy From was refused once any prescriber had been opened, and a copy's Save went to
        /// the update of no record and wrote nothing, without a word).
        /// </summary>
        [Fact]
        public void PrescriberScreenAddsAPrescriberCopiedFromAnother()
        {
            long id;
            using (ProcessRx window = new ProcessRx(0))
            {
                AddNewPrescriber form = FromMenu<AddNewPrescriber>(window, "prescriberFileToolStripMenuItem_Click");
                Set(form, "txtLastName", "ORIGINAL");
                Set(form, "txtFName", "OLGA");
                Set(form, "txtCity", "SCHENECTADY");
                Click(form, "btnSave_Click_1");
                id = Convert.ToInt64(DB.GetData("select RecordID from RX_prescriber where LName = 'ORIGINAL'").Rows[0][0]);
                Click(form, "btnDisplay_Click");
                Click(form, "btnDispayAll_Click");
                DataGridView list = Field<DataGridView>(form, "dgvList");
                // Opening a prescriber first is what the copy must work after.
                Call(form, "dgvList_CellDoubleClick", list, new DataGridViewCellEventArgs(1, list.Rows.Cast<DataGridViewRow>().First(r => r.Cells["RecordId"].Value.ToString() == id.ToString()).Index));

                // Add gives a new record.
                Click(form, "btnAdd_Click");
                Pick(Field<GARLADOR.Controls.SearchCombo>(form, "txtCopyFrom"), id, "ORIGINAL,OLGA");
                // Leave copies the picked prescriber into the screen.
                Click(form, "txtCopyFrom_Leave");
                // A new last name, so the copy saves as a new prescriber.
                Set(form, "txtLastName", "COPIED");
                Click(form, "btnSave_Click_1");
            }
            // No messages.
            Assert.Empty(Messages);
            // The copy has the original's city.
            Assert.Equal("SCHENECTADY", DB.GetData("select City from RX_prescriber where LName = 'COPIED'").Rows[0][0].ToString());
            // The original keeps its name.
            Assert.Equal("ORIGINAL", DB.GetData("select LName from RX_prescriber where RecordID = " + id).Rows[0][0].ToString());
        }

        /// <summary>
        /// File > Drug > Drug Compound Master: an ingredient row of formula A clicked (the Add
        /// button reads Update), then formula B opened from the list (it reads Add again) and a new
        /// ingredient added to B: B lists its own ingredient and the new one (B's first ingredient
        /// was taken out and the new one put in its place).
        /// </summary>
        [Fact]
        public void CompoundFormulaAddsAnIngredientToTheFormulaOpenedAfterAnIngredientWasClicked()
        {
            GlobalVariables.DTRxMaster = DB.GetData("Select * from  Rx_Master WHERE status = 1 order by [type]");
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "drugCompoundMasterToolStripMenuItem_Click");
                DrugCompoundMaster form = Field<Panel>(window, "panelContainer").Controls.OfType<DrugCompoundMaster>().Single();
                // Two formulas, each with one ingredient.
                foreach (string name in new[] { "SEQA", "SEQB" })
                {
                    FillFormula(form, name);
                    Set(form, "txtDIProductID", name == "SEQA" ? "99999-0003-01" : "99999-0003-02");
                    Field<GARLADOR.Controls.NumGARLADORCtrl>(form, "txtCost1").textBox1.Text = "1.50";
                    Click(form, "btnCmdAdd_Click");
                    Field<Button>(form, "btnDISave").Focus();
                    Call(form, "btnDISave_Click", Field<Button>(form, "btnDISave"), EventArgs.Empty);
                }
                // The ingredient grid is the same control for both formulas.
                DataGridView ingredients = Field<DataGridView>(form, "dgvCompound");
                foreach (string name in new[] { "SEQA", "SEQB" })
                {
                    Click(form, "btnDisplay_Click");
                    Field<GARLADOR.Controls.SearchCombo>(form, "txtSearch").TextBox1.Text = name + " CREAM";
                    Click(form, "btnSearch_Click");
                    Call(form, "dgvList_CellDoubleClick", Field<DataGridView>(form, "dgvList"), new DataGridViewCellEventArgs(1, 0));
                    if (name == "SEQA")
                        Call(form, "dgvCompound_CellClick", ingredients, new DataGridViewCellEventArgs(1, 0));
                }
                // After opening B the button reads Add again.
                Assert.Equal("Add", Field<Button>(form, "btnCmdAdd").Text);
                long part = Convert.ToInt64(DB.GetData("insert into rx_drug (Drug_Name, Status, Active_Drug) values ('SEQB EXTRA OIL', 1, 1); select convert(int, SCOPE_IDENTITY())").Rows[0][0]);
                Pick(Field<GARLADOR.Controls.SearchCombo>(form, "txtCDDNamePId1"), part, "SEQB EXTRA OIL");
                Set(form, "txtQuantity1", "1");
                Field<GARLADOR.Controls.NumGARLADORCtrl>(form, "txtCost1").textBox1.Text = "1.50";
                Field<ComboBox>(form, "cmbCDBCost1").SelectedIndex = 1;
                Click(form, "btnCmdAdd_Click");
                // B lists its own ingredient and the new one, in order.
                Assert.Equal("SEQBHYDRO POWDER|SEQB EXTRA OIL", string.Join("|", ingredients.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["DrugName"].Value.ToString())));
            }
        }

        /// <summary>
        /// File > Drug > Drug Compound Master: a formula opened from the list, given a second
        /// ingredient with Add and saved, keeps both (the Add said "&lt;target&gt;.DrugID and
        /// &lt;source&gt;.DrugID have conflicting properties" and the formula kept its one).
        /// </summary>
        [Fact]
        public void CompoundFormulaOpenedFromTheListTakesAnotherIngredient()
        {
            // The formula is reopened and given a second ingredient.
            SaveAndOpenFormula("MOREPART", form => { }, form =>
            {
                long part = Convert.ToInt64(DB.GetData("insert into rx_drug (Drug_Name, Status, Active_Drug) values ('MOREPART OIL', 1, 1); select convert(int, SCOPE_IDENTITY())").Rows[0][0]);
                Pick(Field<GARLADOR.Controls.SearchCombo>(form, "txtCDDNamePId1"), part, "MOREPART OIL");
                Set(form, "txtQuantity1", "1");
                Field<GARLADOR.Controls.NumGARLADORCtrl>(form, "txtCost1").textBox1.Text = "2.25";
                Field<ComboBox>(form, "cmbCDBCost1").SelectedIndex = 1;
                // Adds the second ingredient.
                Click(form, "btnCmdAdd_Click");
                // Add gives no message.
                Assert.Empty(Messages);
                Field<Button>(form, "btnDISave").Focus();
                Call(form, "btnDISave_Click", Field<Button>(form, "btnDISave"), EventArgs.Empty);
            });
            DataTable saved = DB.GetData("select d.Drug_Name from Rx_DrugCmdDtlCost c join rx_drug d on d.RecordID = c.DrugID join rx_drug f on f.RecordID = c.refrecordid where f.Drug_Name = 'MOREPART CREAM' order by c.RecordID");
            // Both ingredients are saved, in the order they were added.
            Assert.Equal("MOREPARTHYDRO POWDER|MOREPART OIL", string.Join("|", saved.Rows.Cast<DataRow>().Select(r => r[0].ToString())));
        }

        /// <summary>
        /// File > Drug > Drug File, Compound tab: an ingredient row of drug A clicked (the Add
        /// button reads Update), then drug B opened from the list (it reads Add again) and a new
        /// ingredient added to B: B lists its own ingredient and the new one (B's first ingredient
        /// was taken out and the new one put in its place).
        /// </summary>
        [Fact]
        public void DrugScreenAddsAnIngredientToTheDrugOpenedAfterAnIngredientWasClicked()
        {
            ClsGeneral.LoadDrug();
            foreach (string name in new[] { "DRGSEQA", "DRGSEQB" })
            {
                DB.GetData("insert into rx_drug (Drug_Name, Status, Active_Drug) values ('" + name + " PART', 1, 1)");
                DB.GetData("insert into rx_drug (Drug_Name, Compound_Drug, Status, Active_Drug) values ('" + name + " MIX', 1, 1, 1)");
                // Each mix gets its part as an ingredient with quantity 2, by a join of the two
                // named drugs.
                DB.GetData("insert into Rx_DrugCmdDtlCost (refrecordid, DrugID, Quantity, Status) select m.RecordID, p.RecordID, 2, 1 from rx_drug m, rx_drug p where m.Drug_Name = '" + name + " MIX' and p.Drug_Name = '" + name + " PART'");
            }
            long extra = Convert.ToInt64(DB.GetData("insert into rx_drug (Drug_Name, Status, Active_Drug) values ('DRGSEQB EXTRA', 1, 1); select convert(int, SCOPE_IDENTITY())").Rows[0][0]);
            using (ProcessRx window = new ProcessRx(0))
            {
                GARLADOR.Drug form = FromMenu<GARLADOR.Drug>(window, "drugFileToolStripMenuItem1_Click");
                // The ingredient grid, shared across both drugs.
                DataGridView ingredients = Field<DataGridView>(form, "dgvCompound");
                foreach (string name in new[] { "DRGSEQA", "DRGSEQB" })
                {
                    Click(form, "btnDisplay_Click");
                    Field<GARLADOR.Controls.SearchCombo>(form, "txtSearch").TextBox1.Text = name + " MIX";
                    Click(form, "btnSearch_Click");
                    Call(form, "dgvList_CellDoubleClick", Field<DataGridView>(form, "dgvList"), new DataGridViewCellEventArgs(1, 0));
                    if (name == "DRGSEQA")
                        Call(form, "dgvCompound_CellClick", ingredients, new DataGridViewCellEventArgs(1, 0));
                }
                // After opening B it reads Add again.
                Assert.Equal("Add", Field<Button>(form, "btnCmdAdd").Text);
                Pick(Field<GARLADOR.Controls.SearchCombo>(form, "txtCDDNamePId1"), extra, "DRGSEQB EXTRA");
                Set(form, "txtQuantity1", "1");
                Click(form, "btnCmdAdd_Click");
                // B lists its own part and the new one.
                Assert.Equal("DRGSEQB PART|DRGSEQB EXTRA", string.Join("|", ingredients.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["DrugName"].Value.ToString())));
            }
        }

        /// <summary>
        /// File > Drug > Drug File: a compound drug whose ingredient is kept with a quantity of 0,
        /// opened from the list and saved, is refused for that quantity, as Add refuses it.
        /// </summary>
        [Fact]
        public void DrugScreenRefusesACompoundDrugWithAnIngredientOfNoQuantity()
        {
            ClsGeneral.LoadDrug();
            long part = Convert.ToInt64(DB.GetData("insert into rx_drug (Drug_Name, Status, Active_Drug) values ('NOQTYMIX PART', 1, 1); select convert(int, SCOPE_IDENTITY())").Rows[0][0]);
            using (ProcessRx window = new ProcessRx(0))
            {
                GARLADOR.Drug form = FromMenu<GARLADOR.Drug>(window, "drugFileToolStripMenuItem1_Click");
                // A new compound drug.
                FillCompoundDrug(form, "NOQTYMIX 1% CREAM", "55555-0505-01");
                Pick(Field<GARLADOR.Controls.SearchCombo>(form, "txtCDDNamePId1"), part, "NOQTYMIX PART");
                Set(form, "txtQuantity1", "1");
                Click(form, "btnCmdAdd_Click");
                Field<Button>(form, "btnDISave").Focus();
                Call(form, "btnDISave_Click", Field<Button>(form, "btnDISave"), EventArgs.Empty);
                // The first save gives no message.
                Assert.Empty(Messages);
                // The ingredient's quantity is set to 0 in the table.
                DB.GetData("update Rx_DrugCmdDtlCost set Quantity = 0 where DrugID = " + part);
                Click(form, "btnDisplay_Click");
                Field<GARLADOR.Controls.SearchCombo>(form, "txtSearch").TextBox1.Text = "NOQTYMIX 1% CREAM";
                Click(form, "btnSearch_Click");
                Call(form, "dgvList_CellDoubleClick", Field<DataGridView>(form, "dgvList"), new DataGridViewCellEventArgs(1, 0));
                Field<Button>(form, "btnDISave").Focus();
                Messages.Clear();
                Call(form, "btnDISave_Click", Field<Button>(form, "btnDISave"), EventArgs.Empty);
            }
            // Exactly that refusal, after reopening and saving.
            Assert.Equal(new[] { "Invalid compound drug Quantity" }, Messages);
        }

        /// <summary>
        /// File > Drug > Drug File: a new drug marked Compound Yes with no ingredient added asks on
        /// Save for its compound drug information, and is not saved while the user adds it.
        /// </summary>
        [Fact]
        public void DrugScreenAsksForTheIngredientsOfACompoundDrugWithNone()
        {
            ClsGeneral.LoadDrug();
            using (ProcessRx window = new ProcessRx(0))
            {
                GARLADOR.Drug form = FromMenu<GARLADOR.Drug>(window, "drugFileToolStripMenuItem1_Click");
                // A compound drug with no ingredient added.
                FillCompoundDrug(form, "EMPTYMIX 1% CREAM", "55555-0606-01");
                Field<Button>(form, "btnDISave").Focus();
                Call(form, "btnDISave_Click", Field<Button>(form, "btnDISave"), EventArgs.Empty);
            }
            // The save asks only for compound information.
            Assert.Equal(new[] { "Do you want to add compound drug information." }, Messages);
            // No drug row was written.
            Assert.Empty(DB.GetData("select RecordID from rx_drug where Drug_Name = 'EMPTYMIX 1% CREAM'").Rows);
        }

        /// <summary>
        /// Types a new drug into the Drug File (name, NDC, unit, pack size, type, class, refill
        /// expiry, cost) as Compound Yes with its compound times and costs.
        /// </summary>
        static void FillCompoundDrug(GARLADOR.Drug form, string name, string ndc)
        {
            Click(form, "btnAdd_Click");
            Set(form, "txtDIDrugDesc", name);
            Set(form, "txtDIProductID", ndc);
            Field<ComboBox>(form, "cmbDIUnitOfMes").SelectedIndex = 1;
            Field<GARLADOR.Controls.NumGARLADORCtrl>(form, "txtPackageSize").textBox1.Text = "100";
            Field<ComboBox>(form, "cmbDIDrugType").SelectedIndex = 1;
            Field<ComboBox>(form, "cmbDIControlClass").SelectedIndex = 1;
            Field<ComboBox>(form, "cmbRifillExp").SelectedIndex = 1;
            Field<GARLADOR.Controls.NumGARLADORCtrl>(form, "txtAcquisitionCost").textBox1.Text = "9.75";
            // Compound is chosen by its text "Yes".
            Field<ComboBox>(form, "cmbCompoundDrug").SelectedIndex = Field<ComboBox>(form, "cmbCompoundDrug").FindStringExact("Yes");
            // Each compound time and cost box is given 1.
            foreach (string box in new[] { "txtCompoundTime", "txtChargePerMin", "txtSubTotal", "txtMarkUp", "txtTotalMin", "txtTotalMixtureCost" })
                Set(form, box, "1");
        }

        /// <summary>
        /// File > Drug > Drug Compound Master: formula A opened and its ingredient's acquisition
        /// cost changed and saved, then formula B the same way: each formula's price history has
        /// its own new cost (B's was kept under A, the formula saved before).
        /// </summary>
        [Fact]
        public void CompoundFormulaPriceHistoryKeepsEachFormulasOwnCost()
        {
            GlobalVariables.DTRxMaster = DB.GetData("Select * from  Rx_Master WHERE status = 1 order by [type]");
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "drugCompoundMasterToolStripMenuItem_Click");
                DrugCompoundMaster form = Field<Panel>(window, "panelContainer").Controls.OfType<DrugCompoundMaster>().Single();
                // Two formulas saved first.
                foreach (string name in new[] { "PHISTA", "PHISTB" })
                {
                    FillFormula(form, name);
                    Set(form, "txtDIProductID", name == "PHISTA" ? "99999-0004-01" : "99999-0004-02");
                    Field<GARLADOR.Controls.NumGARLADORCtrl>(form, "txtCost1").textBox1.Text = "1.50";
                    Click(form, "btnCmdAdd_Click");
                    Field<Button>(form, "btnDISave").Focus();
                    Call(form, "btnDISave_Click", Field<Button>(form, "btnDISave"), EventArgs.Empty);
                }
                foreach (string name in new[] { "PHISTA", "PHISTB" })
                {
                    Click(form, "btnDisplay_Click");
                    Field<GARLADOR.Controls.SearchCombo>(form, "txtSearch").TextBox1.Text = name + " CREAM";
                    Click(form, "btnSearch_Click");
                    Call(form, "dgvList_CellDoubleClick", Field<DataGridView>(form, "dgvList"), new DataGridViewCellEventArgs(1, 0));
                    // Clicking the ingredient selects it for update.
                    Call(form, "dgvCompound_CellClick", Field<DataGridView>(form, "dgvCompound"), new DataGridViewCellEventArgs(1, 0));
                    // A's acquisition cost is 4.00 and B's is 6.00.
                    Field<GARLADOR.Controls.NumGARLADORCtrl>(form, "txtAcqCost1").textBox1.Text = name == "PHISTA" ? "4.00" : "6.00";
                    // Add acts as Update on the selected row.
                    Click(form, "btnCmdAdd_Click");
                    Field<Button>(form, "btnDISave").Focus();
                    Call(form, "btnDISave_Click", Field<Button>(form, "btnDISave"), EventArgs.Empty);
                }
            }
            DataTable history = DB.GetData("select d.Drug_Name, h.AcqCost from Rx_DrugPriceHistory h join rx_drug d on d.RecordID = h.DrugID where d.Drug_Name in ('PHISTA CREAM', 'PHISTB CREAM') order by h.RecordID");
            // Each formula's history holds its own cost.
            Assert.Equal("PHISTA CREAM 4.00|PHISTB CREAM 6.00", string.Join("|", history.Rows.Cast<DataRow>().Select(r => r[0] + " " + Convert.ToDecimal(r[1]).ToString("0.00"))));
        }

        /// <summary>
        /// File > Drug > Drug File: a search that finds a drug, then a search with no match: the
        /// list is empty and Export refuses (the list kept the first search's drug, which Export
        /// wrote to the export file and Print previewed).
        /// </summary>
        [Fact]
        public void DrugScreenSearchWithNoMatchLeavesNothingToExport()
        {
            ClsGeneral.LoadDrug();
            DB.GetData("insert into rx_drug (Drug_Name, Status, Active_Drug) values ('NOMATCHOLOL 5MG TAB', 1, 1)");
            using (ProcessRx window = new ProcessRx(0))
            {
                GARLADOR.Drug form = FromMenu<GARLADOR.Drug>(window, "drugFileToolStripMenuItem1_Click");
                Click(form, "btnDisplay_Click");
                // A search that matches, then one that does not.
                foreach (string text in new[] { "NOMATCHOLOL", "NOMATCHNEVER" })
                {
                    Field<GARLADOR.Controls.SearchCombo>(form, "txtSearch").TextBox1.Text = text;
                    Click(form, "btnSearch_Click");
                }
                // The list is emptied.
                Assert.Equal(0, Field<DataGridView>(form, "dgvList").Rows.Count);
                Click(form, "btnExport_Click");
                // Export refuses the empty list.
                Assert.Equal("Drug Master Details not found.", Messages[Messages.Count - 1]);
            }
        }

        /// <summary>
        /// File > Prescriber > Prescriber File: a prescriber picked and searched, then a name typed
        /// that the search box finds no prescriber for (it keeps no id) and searched: Invalid
        /// prescriber name, the list is empty and Export refuses (the list kept the first
        /// prescriber, which Export wrote to the export file).
        /// </summary>
        [Fact]
        public void PrescriberScreenSearchOfAnUnknownNameLeavesNothingToExport()
        {
            long id = NewPrescriber("FOUNDONCE,FRED");
            using (ProcessRx window = new ProcessRx(0))
            {
                AddNewPrescriber form = FromMenu<AddNewPrescriber>(window, "prescriberFileToolStripMenuItem_Click");
                Click(form, "btnDisplay_Click");
                GARLADOR.Controls.SearchCombo search = Field<GARLADOR.Controls.SearchCombo>(form, "txtSearchPres");
                // The prescriber is picked by id.
                Pick(search, id, "FOUNDONCE,FRED");
                Click(form, "btnsearchiconSearch_Click");
                // One match.
                Assert.Equal(1, Field<DataGridView>(form, "dgvList").Rows.Count);
                search.locktextchange = true;
                search.TextBox1.Text = "NEVERFOUND";
                search.locktextchange = false;
                // An empty Tag means no prescriber picked.
                search.Tag = "";
                Click(form, "btnsearchiconSearch_Click");
                // The search is refused.
                Assert.Equal("Invalid prescriber name", Messages[Messages.Count - 1]);
                // The list is emptied.
                Assert.Equal(0, Field<DataGridView>(form, "dgvList").Rows.Count);
                Click(form, "btnExport_Click");
                // Export refuses.
                Assert.Equal("No Record Found..!!", Messages[Messages.Count - 1]);
            }
        }

        /// <summary>
        /// File > Prescriber > Prescriber File: a physician assistant saved with his assistant
        /// prescriber, opened from the list and saved with another city, is saved (any assistant
        /// prescriber in the box was refused as invalid, so he could not be saved).
        /// </summary>
        [Fact]
        public void PrescriberScreenSavesAPrescriberWithAnAssistantPrescriber()
        {
            long assistant = NewPrescriber("SUPERVISING,SAM");
            long id = NewPrescriber("ASSISTED,ALMA");
            // The assistant and his id are set in the table.
            DB.ExecuteQuery("update rx_prescriber set State = 2032, Profession_Code = 2452, AssPresciber = 'SUPERVISING,SAM', AssPresciberID = " + assistant + " where RecordID = " + id);
            using (ProcessRx window = new ProcessRx(0))
            {
                AddNewPrescriber form = FromMenu<AddNewPrescriber>(window, "prescriberFileToolStripMenuItem_Click");
                Click(form, "btnDisplay_Click");
                Click(form, "btnDispayAll_Click");
                DataGridView list = Field<DataGridView>(form, "dgvList");
                Call(form, "dgvList_CellDoubleClick", list, new DataGridViewCellEventArgs(1, list.Rows.Cast<DataGridViewRow>().First(r => r.Cells["RecordId"].Value.ToString() == id.ToString()).Index));
                Set(form, "txtCity", "TROY");
                // Saved with a new city.
                Click(form, "btnSave_Click_1");
            }
            // The assistant is not refused.
            Assert.DoesNotContain("Invalid Assistent Prescriber..!!", Messages);
            DataRow saved = DB.GetData("select City, AssPresciberID from RX_prescriber where RecordID = " + id).Rows[0];
            // The city and the assistant id are both saved.
            Assert.Equal("TROY|" + assistant, saved["City"] + "|" + saved["AssPresciberID"]);
        }

        /// <summary>
        /// File > Prescriber > Prescriber File: Page Down on a list that finds one prescriber
        /// leaves him at the top (it set the top row past the last one, which Windows refuses
        /// with an error that nothing caught).
        /// </summary>
        [Fact]
        public void PrescriberScreenPageDownOnAListOfOneKeepsItsRow()
        {
            long id = NewPrescriber("ONLYONE,OSCAR");
            using (ProcessRx window = new ProcessRx(0))
            {
                AddNewPrescriber form = FromMenu<AddNewPrescriber>(window, "prescriberFileToolStripMenuItem_Click");
                Click(form, "btnDisplay_Click");
                Pick(Field<GARLADOR.Controls.SearchCombo>(form, "txtSearchPres"), id, "ONLYONE,OSCAR");
                Click(form, "btnsearchiconSearch_Click");
                DataGridView list = Field<DataGridView>(form, "dgvList");
                Assert.Equal(1, list.Rows.Count);
                list.Focus();
                // WM_KEYDOWN (0x0100) for Page Down, sent to the grid.
                Message down = Message.Create(list.Handle, 0x0100, (IntPtr)(int)Keys.Next, IntPtr.Zero);
                // ProcessCmdKey is called by reflection on the grid and returns true when the key
                // is handled.
                Assert.True((bool)typeof(Control).GetMethod("ProcessCmdKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { down, Keys.Next }));
                // The top row stays 0.
                Assert.Equal(0, list.FirstDisplayedScrollingRowIndex);
            }
        }

        /// <summary>
        /// Drug File > QOH (View and Update QOH): an inventory's count clicked, a new count typed
        /// and Update pressed keeps it (Update and Cancel were disabled once the screen had
        /// loaded, so neither could be pressed).
        /// </summary>
        [Fact]
        public void QuantityOnHandScreenKeepsTheCountWhenUpdateIsPressed()
        {
            long drug = Convert.ToInt64(DB.GetData("insert into rx_drug (Drug_Name, Qty_In_Hand, Status) values ('PRESSOLOL 5MG', 10, 1); select convert(int, SCOPE_IDENTITY())").Rows[0][0]);
            long type = Convert.ToInt64(DB.GetData("insert into rx_inventorytype (InvType, InvDesc, status) values ('BACKROOM', 'BACKROOM', 1); select convert(int, SCOPE_IDENTITY())").Rows[0][0]);
            DB.ExecuteQuery("alter table rx_drugqty add [inv_" + type + "] float null");
            DB.ExecuteQuery("insert into rx_drugqty (drugid, [inv_" + type + "]) values (" + drug + ", 4)");
            using (BelmeRix.Drug.ViewAndUpdateQOH form = Open(new BelmeRix.Drug.ViewAndUpdateQOH { DrugID = drug.ToString() }))
            {
                // The cell of the inventory is clicked.
                ClickCell(Field<DataGridView>(form, "dgvSearch"), "inv_" + type, 0);
                Set(form, "txtQOH", "9");
                // PerformClick needs the button enabled.
                Field<Button>(form, "btnUpdateQtyOnHand").PerformClick();
                // The update succeeds.
                Assert.Equal("Qty in hand updated Successfully..!!", Messages.LastOrDefault());
            }
            // The count is 9.
            Assert.Equal(9d, Convert.ToDouble(DB.GetData("select [inv_" + type + "] from rx_drugqty where drugid = " + drug).Rows[0][0]));
        }

        /// <summary>
        /// Drug File > Order, for a drug queued for order on an earlier day and again today:
        /// Overwrite with a new quantity changes today's order only (every queued order of the
        /// drug, the earlier day's too, took the new quantity).
        /// </summary>
        [Fact]
        public void OrderPopupOverwriteChangesTodaysOrderOnly()
        {
            long drug = Convert.ToInt64(DB.GetData("insert into rx_drug (Drug_Name, Acquisition_Cost, Pkg_Size, Qty_In_Hand, Status) values ('QUEUEOLOL 5MG', 25, 100, 10, 1); select convert(int, SCOPE_IDENTITY())").Rows[0][0]);
            // An order queued three days back, quantity 5.
            DB.ExecuteQuery("insert into rx_orderque (drugid, CreatedDate, Qty) values (" + drug + ", dateadd(day, -3, getdate()), 5)");
            // Today's order, quantity 10.
            DB.ExecuteQuery("insert into rx_orderque (drugid, CreatedDate, Qty) values (" + drug + ", getdate(), 10)");
            Vendor vendor = new Vendor { VendorName = "QUEUE WHOLESALE", VendorAccNo = "QW-1", Status = "1" };
            vendor.AddVendor(vendor);
            using (BelmeRix.Drug.OrderPopUp form = Open(new BelmeRix.Drug.OrderPopUp { DrugID = drug.ToString() }))
            {
                // The vendor is picked by its key.
                Field<ComboBox>(form, "cmbVendor").SelectedValue = vendor.RecordId.ToString();
                RadioButton overwrite = Field<RadioButton>(form, "radoverwrite");
                AssertReachable(overwrite);
                overwrite.Checked = true;
                Set(form, "txtOrderqty", "20");
                // Overwrite with 20.
                Field<Button>(form, "btnOk").PerformClick();
            }
            // Ordered by date: the earlier order is still 5, today's is 20 and carries the vendor.
            Assert.Equal("5 20 " + vendor.RecordId, string.Join(" ", DB.GetData("select Qty from rx_orderque where drugid = " + drug + " order by CreatedDate").Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r[0]).ToString("0")))
                + " " + DB.GetData("select vendorid from rx_orderque where drugid = " + drug + " and Qty = 20").Rows[0][0]);
        }

        /// <summary>
        /// File > Drug > Drug File, Compound tab: a compound's ingredient row clicked, its quantity
        /// made 0 and Update pressed is refused and the ingredient stays listed (it was taken out
        /// of the list before the quantity was checked, so the refused update lost it).
        /// </summary>
        [Fact]
        public void DrugScreenRefusedIngredientUpdateKeepsTheIngredient()
        {
            ClsGeneral.LoadDrug();
            DB.GetData("insert into rx_drug (Drug_Name, Status, Active_Drug) values ('KEPTING PART', 1, 1)");
            DB.GetData("insert into rx_drug (Drug_Name, Compound_Drug, Status, Active_Drug) values ('KEPTING MIX', 1, 1, 1)");
            DB.GetData("insert into Rx_DrugCmdDtlCost (refrecordid, DrugID, Quantity, Status) select m.RecordID, p.RecordID, 2, 1 from rx_drug m, rx_drug p where m.Drug_Name = 'KEPTING MIX' and p.Drug_Name = 'KEPTING PART'");
            using (ProcessRx window = new ProcessRx(0))
            {
                GARLADOR.Drug form = FromMenu<GARLADOR.Drug>(window, "drugFileToolStripMenuItem1_Click");
                DataGridView ingredients = Field<DataGridView>(form, "dgvCompound");
                Click(form, "btnDisplay_Click");
                Field<GARLADOR.Controls.SearchCombo>(form, "txtSearch").TextBox1.Text = "KEPTING MIX";
                Click(form, "btnSearch_Click");
                Call(form, "dgvList_CellDoubleClick", Field<DataGridView>(form, "dgvList"), new DataGridViewCellEventArgs(1, 0));
                // Clicking the ingredient selects it, and the button reads Update.
                Call(form, "dgvCompound_CellClick", ingredients, new DataGridViewCellEventArgs(1, 0));
                Assert.Equal("Update", Field<Button>(form, "btnCmdAdd").Text);
                // Quantity 0 is entered.
                Set(form, "txtQuantity1", "0");
                Click(form, "btnCmdAdd_Click");
                // Refused.
                Assert.Equal("Invalid compound drug Quantity", Messages.LastOrDefault());
                // The ingredient is still listed.
                Assert.Equal("KEPTING PART", string.Join("|", ingredients.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["DrugName"].Value.ToString())));
            }
        }
    }
}
