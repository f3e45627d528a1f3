using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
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
    /// The Administration screens and the transfers as a signed-in administrator runs them: users
    /// added and their passwords, prescriptions transferred out and in, the backup, and the reports
    /// and lists of the Administration menu.
    /// </summary>
    [Collection("Database")]
    public class AdminTests : MessageCapture
    {
        public AdminTests()
        {
            GlobalVariables.CurrentDate = DateTime.Now.Date;
            GlobalVariables.DTRxMaster = DB.GetData("Select * from  Rx_Master WHERE status = 1 order by [type]");
            GlobalVariables.LoggedInUserID = "admin";
            GlobalVariables.UserId = "";
            GlobalVariables.UserRID = DB.GetData("select RecordID from rx_user where UserID = 'admin'").Rows[0][0].ToString();
        }

        #region Helpers

        static string Insert(string sql, params object[] nameValues)
        {
            SqlCommand cmd = new SqlCommand(sql + "; select convert(int, scope_identity()) as 'ID'");
            for (int i = 0; i + 1 < nameValues.Length; i += 2)
                cmd.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1]);
            return DB.GetData(cmd).Rows[0]["ID"].ToString();
        }

        static DataTable Rows(string sql, params object[] nameValues)
        {
            SqlCommand cmd = new SqlCommand(sql);
            for (int i = 0; i + 1 < nameValues.Length; i += 2)
                cmd.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1]);
            return DB.GetData(cmd);
        }

        static object Call(object form, string method, params object[] args)
        {
            return form.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(form, args);
        }

        static T Open<T>(T form) where T : Form
        {
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>A patient, a prescriber and a drug; their ids.</summary>
        static string[] Masters(string patient, string drug, string ndc)
        {
            return new[]
            {
                Insert("insert into rx_patient (PName, FName, LName, DOB, Address, City, Phone, status) values (@N, 'ANN', @N, '01/15/1960', '12 MAIN ST', 'SPRINGFIELD', '5551234567', 1)", "@N", patient),
                Insert("insert into rx_prescriber (PrescriberName, FName, LName, NPI, Active_Presciber) values ('SMITH, JOHN', 'JOHN', 'SMITH', '1234567893', 1)"),
                Insert("insert into rx_drug (Drug_Name, NDC_ProductID, Manufacturer, Pkg_Size, Acquisition_Cost, Status) values (@D, @NDC, 'TEVA', 100, 50, 1)", "@D", drug, "@NDC", ndc)
            };
        }

        /// <summary>A cash Rx of qty with refills, filled on the date, saved as the Rx screen saves it; its record id.</summary>
        static string NewRx(string[] m, decimal qty, decimal refills, DateTime fill)
        {
            Rxprocessing rx = new Rxprocessing
            {
                RecordID = "0", ParentRxID = "0", PatientID = m[0], PrescriberID = m[1], DrugID = m[2], InsurancePlanID = "0",
                WrittenDate = fill, FillDate = fill, ExpiryDate = fill.AddYears(1), Days = 30, QtyOrdered = qty, QtyFilled = qty, Refills = refills,
                DAW = "0", SigCode = "1 TAB PO QD", SigInfo = "1 TAB PO QD", RxOrigin = "1", Labels = "1", Cost = 15, Total = 15, Copay = 15,
                Status = "1", ProfileOnly = "0", AutoRefill = "0", AutoRefillRequest = "0", PrintOnMar = "0", ControlClass = "0", RxStatus = "5",
                UserID = GlobalVariables.UserRID, Tech = "ADMIN", RPH = GlobalVariables.UserRID
            };
            return rx.SaveRx().Rows[0]["RecordID"].ToString();
        }

        /// <summary>Runs the click while a timer answers the dialog of type T that it opens (shown modal).</summary>
        internal static void WithDialog<T>(Action<T> answer, Action click) where T : Form
        {
            bool answered = false;
            using (Timer timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && f.Modal);
                    if (dialog == null || answered)
                        return;
                    answered = true;
                    timer.Stop();
                    answer(dialog);
                };
                timer.Start();
                click();
            }
            Assert.True(answered, typeof(T).Name + " was not shown");
        }

        #endregion

        /// <summary>
        /// Manage User adds a pharmacist who then signs in with the password given there; a second
        /// user can't have the same access code.
        /// </summary>
        [Fact]
        public void ManageUserAddsAUserWhoThenSignsIn()
        {
            using (AddNewUser form = Open(new AddNewUser()))
            {
                Set(form, "txtLName", "NURSE");
                Set(form, "txtFName", "JOY");
                Set(form, "txtUserId", "JNR");
                Field<ComboBox>(form, "cmbUserType").SelectedIndex = (int)NewUserType.RPH;
                Set(form, "txtPwd", "secret1");
                Set(form, "txtConfirmPwd", "secret1");
                Set(form, "txtAccessCode", "5123");
                Click(form, "btnUSave_Click_1");
                Assert.Equal("User Added Successfully.", Messages.Last());
            }
            // signed in with the name the sign-in list shows for the user
            string shown = Rows("select UserName from rx_user where UserID = 'JNR'").Rows[0][0].ToString();
            Assert.Equal(Result.True.ToString(), new Admins().Auth(shown, "SECRET1"));
            Assert.Equal("2", new Admins().Auth(shown, "SECRET2"));

            using (AddNewUser form = Open(new AddNewUser()))
            {
                Set(form, "txtLName", "OTHER");
                Set(form, "txtFName", "ONE");
                Set(form, "txtUserId", "OTH");
                Field<ComboBox>(form, "cmbUserType").SelectedIndex = (int)NewUserType.TECH;
                Set(form, "txtPwd", "secret2");
                Set(form, "txtConfirmPwd", "secret2");
                Set(form, "txtAccessCode", "5123");
                Click(form, "btnUSave_Click_1");
                Assert.Equal("This Access Code Already exist..!!", Messages.Last());
            }
            Assert.Equal("1", new Admins().Auth("OTH", "SECRET2"));
        }

        /// <summary>
        /// The administrator, signed in as Login loads him, opens a user from Manage User's list:
        /// he may type the user's new password and access code, and the user signs in with it.
        /// </summary>
        [Fact]
        public void AdministratorGivesAUserANewPasswordOnManageUser()
        {
            Admins user = new Admins { UserID = "RPW", Rph_Initials = "RPW", FirstName = "RAY", LastName = "RESET", UserType = (int)NewUserType.TECH, Status = "1", Pass = "first1", AccesCode = "6123" };
            Assert.Equal(Result.SUCCESS.ToString(), user.Add(user));
            using (AddNewUser form = Open(new AddNewUser()))
            {
                Click(form, "btnDisplayAll_Click");
                DataGridView list = Field<DataGridView>(form, "dgvSearch");
                int row = list.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["RPH Initial"].Value.ToString() == "RPW").Index;
                Call(form, "dgvSearch_CellDoubleClick", null, new DataGridViewCellEventArgs(0, row));
                Assert.True(Field<TextBox>(form, "txtPwd").Enabled);
                Assert.True(Field<TextBox>(form, "txtAccessCode").Enabled);
                Set(form, "txtPwd", "second2");
                Set(form, "txtConfirmPwd", "second2");
                Set(form, "txtAccessCode", "6124");
                Click(form, "btnUSave_Click_1");
                Assert.Equal("User Updated Successfully.", Messages.Last());
            }
            Assert.Equal(Result.True.ToString(), new Admins().Auth("RPW", "SECOND2"));
            Assert.Equal("6124", Rows("select AccessCode from rx_user where UserID = 'RPW'").Rows[0][0].ToString());

            // that user, signed in, looks at his own record and then adds a user with a password
            GlobalVariables.LoggedInUserID = GlobalVariables.UserRID = Rows("select RecordID from rx_user where UserID = 'RPW'").Rows[0][0].ToString();
            GlobalVariables.UserId = "RPW";
            using (AddNewUser form = Open(new AddNewUser()))
            {
                Click(form, "btnDisplayAll_Click");
                DataGridView list = Field<DataGridView>(form, "dgvSearch");
                int row = list.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["RPH Initial"].Value.ToString() == "RPW").Index;
                Call(form, "dgvSearch_CellDoubleClick", null, new DataGridViewCellEventArgs(0, row));
                Click(form, "btnAdd_Click");
                Assert.True(Field<TextBox>(form, "txtPwd").Enabled);
                Set(form, "txtLName", "NEW");
                Set(form, "txtFName", "NED");
                Set(form, "txtUserId", "NWN");
                Field<ComboBox>(form, "cmbUserType").SelectedIndex = (int)NewUserType.TECH;
                Set(form, "txtPwd", "third3");
                Set(form, "txtConfirmPwd", "third3");
                Set(form, "txtAccessCode", "6125");
                Click(form, "btnUSave_Click_1");
                Assert.Equal("User Added Successfully.", Messages.Last());
            }
            Assert.Equal(Result.True.ToString(), new Admins().Auth("NWN", "THIRD3"));
            GlobalVariables.LoggedInUserID = "admin";
            GlobalVariables.UserId = "";
        }

        /// <summary>
        /// Change Password for the built-in administrator (signed in as "admin", no record id) shows
        /// the user and changes the password only with the old one.
        /// </summary>
        [Fact]
        public void ChangePasswordOfTheBuiltInAdministrator()
        {
            using (ChangePassword form = Open(new ChangePassword()))
            {
                Assert.Empty(Messages);
                Assert.Equal("admin", form.txtUserId.Text);
                Set(form, "txtUOldPwd", "admin");
                Set(form, "txtNewPwd", "admin2");
                Set(form, "txtConfirmPwd", "admin2");
                Click(form, "btnChangePwd_Click");
                Assert.Equal("Your Password Changed Successfully", Messages.Last());
            }
            Assert.Equal(Result.True.ToString(), new Admins().Auth("ADMIN", "ADMIN2"));
            Assert.Equal(Result.Transaction_successful.ToString(), new Admins().UpdatePassword("admin", "admin", "admin2"));
            Assert.Equal(Result.True.ToString(), new Admins().Auth("ADMIN", "ADMIN"));
        }

        /// <summary>
        /// Transfer Rx lists the patient's Rx with what it still allows; Transfer One sends one fill
        /// (the ordered 30 of the 60 left) to the pharmacy chosen in the details dialog, the
        /// Transferred Rx Report shows it and the Refill screen shows 30 sent and 30 left.
        /// </summary>
        [Fact]
        public void TransferRxSendsOneFillToAnotherPharmacyAndTheReportShowsIt()
        {
            string[] m = Masters("OUTBOUND, ANN", "METFORMIN 500 MG TABLET", "00093104801");
            string rx = NewRx(m, 30, 2, GlobalVariables.CurrentDate);
            string printId = new Rxprocessing().GetRxPrintID(rx);
            string pharmacy = Insert("insert into TransferPharmacy (Name, Address, City) values ('WEST PHARMACY', '9 WEST ST', 'SPRINGFIELD')");

            using (TransferIn.TransferOutRx form = Open(new TransferIn.TransferOutRx()))
            {
                Field<Controls.SearchCombo>(form, "txtTransferOutRx").Tag = m[0];
                form.GetType().GetField("PName", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, m[0]);
                Call(form, "getdata", true);
                DataGridView grid = Field<DataGridView>(form, "dgvSearch");
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal("60", grid.Rows[0].Cells["QtyRem"].Value.ToString());

                grid.Rows[0].Cells["select"].Value = true;
                WithDialog<TransferOutRxInfo>(d =>
                {
                    d.txtPharmacy.Tag = pharmacy;
                    d.txtPharmacy.TextBox1.Text = "WEST PHARMACY";
                    d.txtRPH.Text = "J. WEST";
                    Call(d, "btnOk_Click", null, EventArgs.Empty);
                }, () => Call(form, "btnTransferOne_Click_1", null, EventArgs.Empty));
                Assert.Equal("Rx # " + printId + " transfered out successfully..!!", Messages.Last());
            }

            DataRow t = Rows("select * from rx_transferin where rxid = @Rx and type = 'out'", "@Rx", int.Parse(rx)).Rows[0];
            Assert.Equal("30", t["QtyTransfered"].ToString());
            Assert.Equal(pharmacy, t["PharmacyID"].ToString());
            Assert.Equal(30m, Convert.ToDecimal(DB.GetData("RXP_RefillQtyAllowed", "@ParentRxID", rx).Rows[0]["TotalQTYRem"]));
            DataTable shown = new BLL.Reports().TransferedRx(GlobalVariables.CurrentDate, GlobalVariables.CurrentDate, "").Tables[0];
            Assert.Contains(shown.Rows.Cast<DataRow>(), r => r["Rx#"].ToString() == printId && r["PharmacyName"].ToString() == "WEST PHARMACY" && r["RPH"].ToString() == "J. WEST");

            // the Refill screen shows the Rx as transferred out, 30 sent and 30 left
            using (Refills refill = new Refills())
            {
                refill.Show();
                Controls.SearchCombo box = Field<Controls.SearchCombo>(refill, "txtPName");
                box.TextBox1.Text = "OUTBOUND, ANN";
                box.Tag = m[0];
                Click(refill, "btnSearch_Click");
                DataGridViewRow row = Field<DataGridView>(refill, "dgvPatient").Rows[0];
                Assert.Equal(new[] { "T-O", "30", "30" }, new[] { row.Cells["RxS"].Value.ToString(), row.Cells["Qty"].Value.ToString(), row.Cells["Rem"].Value.ToString() });
            }
        }

        /// <summary>
        /// Rx Process > Transfer Rx by Rx#: a pharmacy added with the details dialog's Add Pharmacy
        /// is the one the Rx goes to when OK is pressed.
        /// </summary>
        [Fact]
        public void TransferRxGoesToThePharmacyAddedInTheDetailsDialog()
        {
            string[] m = Masters("OUTBOUND, OTTO", "LOSARTAN 50 MG TABLET", "00093736598");
            string rx = NewRx(m, 30, 2, GlobalVariables.CurrentDate);
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Call(window, "transferRxToolStripMenuItem1_Click", window, EventArgs.Empty);
                TransferIn.TransferOutRx form = Field<Panel>(window, "panelContainer").Controls.OfType<TransferIn.TransferOutRx>().Single();
                Field<CheckBox>(form, "chkRx").Checked = true;
                TextBox rxNo = Field<TextBox>(form, "txtRxNo");
                rxNo.Text = new Rxprocessing().GetRxPrintID(rx).Split('-')[0];
                Call(form, "txtRxNo_KeyPress", rxNo, new KeyPressEventArgs('\r'));
                WithDialog<TransferOutRxInfo>(d =>
                {
                    WithDialog<AddPharmacy>(a =>
                    {
                        Set(a, "txtName", "NORTH PHARMACY");
                        Set(a, "txtAddress", "8 NORTH ST");
                        Set(a, "txtCity", "ALBANY");
                        Call(a, "btnSave_Click", null, EventArgs.Empty);
                    }, () => Call(d, "btnAddPharmacy_Click", null, EventArgs.Empty));
                    d.txtRPH.Text = "N. NORTH";
                    Call(d, "btnOk_Click", null, EventArgs.Empty);
                    if (d.Visible)
                        d.Close();
                }, () => Call(form, "btnTransferOne_Click_1", null, EventArgs.Empty));
            }
            Assert.Equal("Rx # " + new Rxprocessing().GetRxPrintID(rx) + " transfered out successfully..!!", Messages.Last());
            Assert.Equal("NORTH PHARMACY", Rows("select p.Name from rx_transferin t inner join TransferPharmacy p on p.RecordId = t.PharmacyID where t.rxid = @Rx and t.type = 'out'", "@Rx", int.Parse(rx)).Rows[0][0].ToString());
        }

        /// <summary>
        /// Rx Process > Transfer Rx by Rx#, as a technician whose Transfer Rx right is read-only:
        /// Transfer One tells him he is not authorized and the Rx is not transferred out.
        /// </summary>
        [Fact]
        public void TransferRxRefusesAUserWithReadOnlyRights()
        {
            string[] m = Masters("OUTBOUND, REED", "AMLODIPINE 5 MG TABLET", "00093316705");
            string rx = NewRx(m, 30, 2, GlobalVariables.CurrentDate);
            string pharmacy = Insert("insert into TransferPharmacy (Name, Address, City) values ('EAST PHARMACY', '4 EAST ST', 'SPRINGFIELD')");
            Admins tech = new Admins { UserID = "ROT", Rph_Initials = "ROT", FirstName = "RITA", LastName = "READER", UserType = (int)NewUserType.TECH, Status = "1", Pass = "pass88", AccesCode = "7400" };
            Assert.Equal(Result.SUCCESS.ToString(), tech.Add(tech));
            GlobalVariables.LoggedInUserID = GlobalVariables.UserRID = Rows("select RecordID from rx_user where UserID = 'ROT'").Rows[0][0].ToString();
            GlobalVariables.UserId = "ROT";
            Rows("insert into rx_userrights (RightID, Rights, UserID) values (240, 'ReadOnly', @U)", "@U", GlobalVariables.UserRID);
            try
            {
                using (ProcessRx window = new ProcessRx(0))
                using (Timer timer = new Timer { Interval = 200 })
                {
                    window.ProcessRx_Load_Once();
                    window.Show();
                    Call(window, "transferRxToolStripMenuItem1_Click", window, EventArgs.Empty);
                    TransferIn.TransferOutRx form = Field<Panel>(window, "panelContainer").Controls.OfType<TransferIn.TransferOutRx>().Single();
                    Field<CheckBox>(form, "chkRx").Checked = true;
                    TextBox rxNo = Field<TextBox>(form, "txtRxNo");
                    rxNo.Text = new Rxprocessing().GetRxPrintID(rx).Split('-')[0];
                    Call(form, "txtRxNo_KeyPress", rxNo, new KeyPressEventArgs('\r'));
                    // should the details dialog open, he fills it in and presses OK
                    timer.Tick += (s, e) =>
                    {
                        TransferOutRxInfo d = Application.OpenForms.OfType<TransferOutRxInfo>().FirstOrDefault(f => f.Visible && f.Modal);
                        if (d == null)
                            return;
                        timer.Stop();
                        d.txtPharmacy.Tag = pharmacy;
                        d.txtPharmacy.TextBox1.Text = "EAST PHARMACY";
                        d.txtRPH.Text = "E. EAST";
                        Call(d, "btnOk_Click", null, EventArgs.Empty);
                    };
                    timer.Start();
                    Call(form, "btnTransferOne_Click_1", null, EventArgs.Empty);
                }
                Assert.Equal("You are not Authorized. \n\r Please contact your Administrator", Messages.Last());
                Assert.Empty(Rows("select * from rx_transferin where rxid = @Rx and type = 'out'", "@Rx", int.Parse(rx)).Rows);
            }
            finally
            {
                GlobalVariables.LoggedInUserID = "admin";
                GlobalVariables.UserId = "";
                GlobalVariables.UserRID = Rows("select RecordID from rx_user where UserID = 'admin'").Rows[0][0].ToString();
            }
        }

        /// <summary>
        /// Reports > Transfered Rx Report, opened from the main window's menu after an Rx went out
        /// through Transfer Rx and another came in: each tab lists its Rx by Rx#, patient, drug and
        /// pharmacy, with no record id among the columns shown.
        /// </summary>
        [Fact]
        public void TransferedRxReportListsTheTransfersWithoutRecordIds()
        {
            string[] m = Masters("OUTLIST, OLA", "PRAVASTATIN 40 MG TABLET", "00093077198");
            string rx = NewRx(m, 30, 2, GlobalVariables.CurrentDate);
            string rxIn = NewRx(m, 30, 1, GlobalVariables.CurrentDate);
            string pharmacy = Insert("insert into TransferPharmacy (Name, Address, City) values ('LIST PHARMACY', '3 LIST ST', 'SPRINGFIELD')");
            string res;
            new RxTransfer().TransferInRx(rxIn, pharmacy, "88123", GlobalVariables.CurrentDate, GlobalVariables.CurrentDate, null, "1", "L. LIST", GlobalVariables.UserRID, out res);
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Call(window, "transferRxToolStripMenuItem1_Click", window, EventArgs.Empty);
                TransferIn.TransferOutRx form = Field<Panel>(window, "panelContainer").Controls.OfType<TransferIn.TransferOutRx>().Single();
                Field<CheckBox>(form, "chkRx").Checked = true;
                TextBox rxNo = Field<TextBox>(form, "txtRxNo");
                rxNo.Text = new Rxprocessing().GetRxPrintID(rx).Split('-')[0];
                Call(form, "txtRxNo_KeyPress", rxNo, new KeyPressEventArgs('\r'));
                WithDialog<TransferOutRxInfo>(d =>
                {
                    d.txtPharmacy.Tag = pharmacy;
                    d.txtPharmacy.TextBox1.Text = "LIST PHARMACY";
                    d.txtRPH.Text = "J. LIST";
                    Call(d, "btnOk_Click", null, EventArgs.Empty);
                }, () => Call(form, "btnTransferOne_Click_1", null, EventArgs.Empty));

                Call(window, "tlstripMenuTransferedRxReport_Click", window, EventArgs.Empty);
                TransferredRxReport report = Field<Panel>(window, "panelContainer").Controls.OfType<TransferredRxReport>().Single();
                Click(report, "btnGenReport_Click");
                foreach (string[] tab in new[] { new[] { "dgvToPharmacy", rx }, new[] { "dgvFromPharmacy", rxIn } })
                {
                    DataGridView grid = Field<DataGridView>(report, tab[0]);
                    DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["PatientName"].Value.ToString() == "OUTLIST, OLA");
                    Assert.Equal(new[] { new Rxprocessing().GetRxPrintID(tab[1]), "PRAVASTATIN 40 MG TABLET", "LIST PHARMACY" },
                        new[] { row.Cells["Rx#"].Value.ToString(), row.Cells["DrugName"].Value.ToString(), row.Cells["PharmacyName"].Value.ToString() });
                    Assert.DoesNotContain(grid.Columns.Cast<DataGridViewColumn>(), c => c.Visible && (c.Name == "RecordID" || c.Name == "parentrxid"));
                }
            }
        }

        /// <summary>
        /// A new Rx whose origin is another pharmacy asks for the transfer's details when it is
        /// saved: without the pharmacy it came from it is not saved; with it the transfer in is kept
        /// with the Rx and the Transferred Rx Report shows it.
        /// </summary>
        [Fact]
        public void RxTransferredInKeepsWhereItCameFrom()
        {
            string[] m = Masters("INBOUND, BEN", "ATORVASTATIN 20 MG TABLET", "00378395077");
            string pharmacy = Insert("insert into TransferPharmacy (Name, Address, City) values ('EAST PHARMACY', '4 EAST ST', 'SHELBYVILLE')");
            using (ProcessRx form = new ProcessRx(0))
            {
                form.ProcessRx_Load_Once();
                form.Show();
                Call(form, "btnAdd_Click", form, EventArgs.Empty);
                Pick(form, form.txtPatient, m[0], "INBOUND, BEN", "txtPatient_Leave");
                Pick(form, form.txtPrescriber, m[1], "SMITH, JOHN", "txtPrescriber_Leave");
                Pick(form, form.txtDrug, m[2], "ATORVASTATIN 20 MG TABLET", "txtDrug_Leave");
                Field<TextBox>(form, "txtQtyOrdered").Text = "30";
                Field<TextBox>(form, "txtQtyFilled").Text = "30";
                Field<Controls.NumGARLADORCtrl>(form, "txtDays").textBox1.Text = "30";
                Field<TextBox>(form, "txtRefill").Text = "1";
                Field<TextBox>(form, "txtSig").Text = "1 TAB PO QD";
                Field<ComboBox>(form, "cmbRxOrigin").SelectedValue = "5";

                WithDialog<TransferIN>(d => d.btnCancel.PerformClick(), () => Call(form, "btnSaveRx_Click", form, EventArgs.Empty));
                Assert.Equal("Please select the Pharmacy the Rx is transferred from..!!", Messages.Last());
                Assert.Equal(0, Rows("select * from rx_process where patientid = @P", "@P", int.Parse(m[0])).Rows.Count);

                WithDialog<TransferIN>(d =>
                {
                    d.txtPharmacy.Tag = pharmacy;
                    d.txtPharmacy.TextBox1.Text = "EAST PHARMACY";
                    d.txtTFRxNo.Text = "77123";
                    d.txtRefillRem.textBox1.Text = "1";
                    d.txtRPH.Text = "K. EAST";
                    d.btnCancel.PerformClick();
                }, () => Call(form, "btnSaveRx_Click", form, EventArgs.Empty));
            }

            DataRow rx = Rows("select * from rx_process where patientid = @P", "@P", int.Parse(m[0])).Rows[0];
            DataRow t = Rows("select * from rx_transferin where rxid = @Rx", "@Rx", rx["recordid"]).Rows[0];
            Assert.Equal("in", t["type"].ToString());
            Assert.Equal(pharmacy, t["PharmacyID"].ToString());
            Assert.Equal("77123", t["TFRxNo"].ToString());
            Assert.Equal(1, Convert.ToInt32(t["RefillRem"]));
            DataTable shown = new BLL.Reports().TransferedRx(GlobalVariables.CurrentDate, GlobalVariables.CurrentDate, "").Tables[1];
            Assert.Contains(shown.Rows.Cast<DataRow>(), r => r["Rx#"].ToString() == rx["RxPrintID"].ToString() && r["PharmacyName"].ToString() == "EAST PHARMACY");
        }

        /// <summary>
        /// BackUp Data writes a copy of the database into the backup folder of the settings; with
        /// no folder set it refuses.
        /// </summary>
        [Fact]
        public void BackUpDataWritesTheDatabaseIntoTheBackupFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "garlador-backup-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            bool added = DB.GetData("select * from RX_PhrmRxProsessing").Rows.Count == 0;
            if (added)
                DB.GetData("insert into RX_PhrmRxProsessing (DataBaseBackupPath) values (null)");
            object before = DB.GetData("select top 1 DataBaseBackupPath from RX_PhrmRxProsessing").Rows[0][0];
            try
            {
                DB.GetData("update RX_PhrmRxProsessing set DataBaseBackupPath = null");
                using (BelmeRix.Administration.DatabaseBackup form = Open(new BelmeRix.Administration.DatabaseBackup()))
                {
                    Click(form, "btnStart_Click");
                    Assert.StartsWith("Database backup Path Does Not Exist.", Messages.Last());

                    Rows("update RX_PhrmRxProsessing set DataBaseBackupPath = @Path", "@Path", folder);
                    form.Database_Backup();
                }
                string backup = Directory.GetFiles(folder, "GARLADOR_*.bak").Single();
                Assert.Equal("SQLite format 3", System.Text.Encoding.ASCII.GetString(File.ReadAllBytes(backup), 0, 15));
            }
            finally
            {
                if (added)
                    DB.GetData("delete from RX_PhrmRxProsessing");
                else
                    Rows("update RX_PhrmRxProsessing set DataBaseBackupPath = @Path", "@Path", before);
                Directory.Delete(folder, true);
            }
        }

        /// <summary>
        /// DB Admin's DB Backup with no backup folder set in the settings takes no backup and says
        /// so, not that the backup was taken.
        /// </summary>
        [Fact]
        public void DbAdminBackupWithoutABackupFolderSaysSo()
        {
            bool added = DB.GetData("select * from RX_PhrmRxProsessing").Rows.Count == 0;
            if (added)
                DB.GetData("insert into RX_PhrmRxProsessing (DataBaseBackupPath) values (null)");
            object before = DB.GetData("select top 1 DataBaseBackupPath from RX_PhrmRxProsessing").Rows[0][0];
            try
            {
                DB.GetData("update RX_PhrmRxProsessing set DataBaseBackupPath = null");
                using (DBAdmin form = Open(new DBAdmin()))
                {
                    Set(form, "txtQueryName", "1.0");
                    Click(form, "btnDB_Backup_Click");
                    Assert.StartsWith("Database backup Path Does Not Exist.", Messages.Last());
                }
            }
            finally
            {
                if (added)
                    DB.GetData("delete from RX_PhrmRxProsessing");
                else
                    Rows("update RX_PhrmRxProsessing set DataBaseBackupPath = @Path", "@Path", before);
            }
        }

        /// <summary>
        /// The Drug Tracking Report sums the fills of the tracked drugs in the dates; dates without
        /// fills show nothing.
        /// </summary>
        [Fact]
        public void DrugTrackingReportSumsTheTrackedDrugsFills()
        {
            string[] m = Masters("TRACKED, TIM", "OXYBUTYNIN 5 MG TABLET", "00603497521");
            NewRx(m, 30, 0, GlobalVariables.CurrentDate);
            NewRx(m, 15, 0, GlobalVariables.CurrentDate.AddDays(-1));
            using (BelmeRix.Reports.DrugTrackingReport form = Open(new BelmeRix.Reports.DrugTrackingReport()))
            {
                Set(form, "txtDrugName", "OXYBUTYNIN");
                Click(form, "btnSearch_Click");
                Field<DataGridView>(form, "dgvItemSearch").Rows[0].Cells["Select"].Value = true;
                Click(form, "btnAdd_Click");

                Click(form, "btnGenReport_Click");
                DataGridView summary = Field<DataGridView>(form, "dgvSummary");
                DataGridViewRow row = summary.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Drug"].Value.ToString() == "OXYBUTYNIN 5 MG TABLET");
                Assert.Equal(45m, Convert.ToDecimal(row.Cells["CashQty"].Value));
                Assert.Equal(30m, Convert.ToDecimal(row.Cells["CashCopay"].Value));

                Field<DateTimePicker>(form, "dtpFrom").Value = GlobalVariables.CurrentDate.AddYears(-3);
                Field<DateTimePicker>(form, "dtpTo").Value = GlobalVariables.CurrentDate.AddYears(-3);
                Click(form, "btnGenReport_Click");
                Assert.Equal("No Record Found...", Messages.Last());
                Assert.Equal(0, summary.Rows.Count);
            }
        }

        /// <summary>
        /// The Drug Tracking Report printed twice, two copies picked in the print dialog of the
        /// first print: the second print, with no dialog, also prints two copies (it asked for none).
        /// </summary>
        [Fact]
        public void DrugTrackingReportPrintsAgainWithTheCopiesPicked()
        {
            string[] m = Masters("TRACKPRINT, TED", "OXYBUTYNIN 5 MG TABLET PRINTED", "00603497522");
            NewRx(m, 30, 0, GlobalVariables.CurrentDate);
            HarmonyLib.Harmony harmony = new HarmonyLib.Harmony("GARLADOR.Tests.DrugTrackingPrinter");
            harmony.Patch(typeof(CommonDialog).GetMethod("ShowDialog", Type.EmptyTypes), new HarmonyLib.HarmonyMethod(typeof(AdminTests), "PicksTwoCopies"));
            harmony.Patch(HarmonyLib.AccessTools.Method("System.Drawing.Printing.PrintingServicesUnix:LoadPrinterSettings"), new HarmonyLib.HarmonyMethod(typeof(AdminTests), "NoPrintSystem"));
            harmony.Patch(typeof(CrystalDecisions.CrystalReports.Engine.ReportDocument).GetMethod("PrintToPrinter"), new HarmonyLib.HarmonyMethod(typeof(AdminTests), "CopiesPrinted"));
            try
            {
                copiesPrinted.Clear();
                using (BelmeRix.Reports.DrugTrackingReport form = Open(new BelmeRix.Reports.DrugTrackingReport()))
                {
                    Set(form, "txtDrugName", "OXYBUTYNIN 5 MG TABLET PRINTED");
                    Click(form, "btnSearch_Click");
                    Field<DataGridView>(form, "dgvItemSearch").Rows[0].Cells["Select"].Value = true;
                    Click(form, "btnAdd_Click");
                    Click(form, "btnGenReport_Click");
                    Click(form, "btnPrint_Click");
                    Click(form, "btnPrint_Click");
                }
                Assert.Equal(new[] { 2, 2 }, copiesPrinted);
            }
            finally
            {
                harmony.UnpatchAll(harmony.Id);
            }
        }

        static readonly System.Collections.Generic.List<int> copiesPrinted = new System.Collections.Generic.List<int>();

        /// <summary>Stands in for the user picking two copies on the printer OFFICE in a print dialog.</summary>
        static bool PicksTwoCopies(CommonDialog __instance, ref DialogResult __result)
        {
            if (!(__instance is PrintDialog))
            {
                return true;
            }
            ((PrintDialog)__instance).Document.PrinterSettings.PrinterName = "OFFICE";
            ((PrintDialog)__instance).Document.PrinterSettings.Copies = 2;
            __result = DialogResult.OK;
            return false;
        }

        static bool NoPrintSystem()
        {
            return false;
        }

        /// <summary>Stands in for the printer: keeps the copies each report is printed with.</summary>
        static bool CopiesPrinted(int nCopies)
        {
            copiesPrinted.Add(nCopies);
            return false;
        }

        /// <summary>The Re Packaging Report lists the repacked Rx of the dates with their charges and total.</summary>
        [Fact]
        public void RePackagingReportListsTheRepackedRxWithTheirCharges()
        {
            string[] m = Masters("REPACK, RITA", "WARFARIN 5 MG TABLET", "00093172101");
            string rx = NewRx(m, 30, 0, GlobalVariables.CurrentDate);
            NewRx(m, 30, 0, GlobalVariables.CurrentDate);
            Rows("update rx_rxother set IsRePack = 1, RePackCharges = 2.25 where rxid = @Rx", "@Rx", int.Parse(rx));
            using (RePackingCharges form = Open(new RePackingCharges()))
            {
                Click(form, "btnGenerateReport_Click");
                DataGridView grid = Field<DataGridView>(form, "dgvNonPaid");
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["PatientName"].Value.ToString() == "REPACK, RITA");
                Assert.Equal(new Rxprocessing().GetRxPrintID(rx), row.Cells["Rx#"].Value.ToString());
                Assert.Equal("2.25", row.Cells["RePackCharges"].Value.ToString());
                Assert.Contains("Total: ", Field<Label>(form, "lblTotalRx").Text);

                Field<DateTimePicker>(form, "dtpFrom").Value = GlobalVariables.CurrentDate.AddYears(-3);
                Field<DateTimePicker>(form, "dtpTo").Value = GlobalVariables.CurrentDate.AddYears(-3);
                Click(form, "btnGenerateReport_Click");
                Assert.Equal("Data not found.", Messages.Last());
            }
        }

        /// <summary>
        /// Sigis Product Update reads the product list by its layout; updating the listed items marks
        /// a drug of an added UPC eligible (fsatype 1) and one of a deleted UPC not.
        /// </summary>
        [Fact]
        public void SigisProductUpdateMarksTheListedDrugsEligibleOrNot()
        {
            string added = Insert("insert into rx_drug (Drug_Name, UPC, Status) values ('THERMOMETER DIGITAL', '301234567890', 1)");
            string deleted = Insert("insert into rx_drug (Drug_Name, UPC, fsatype, Status) values ('CANDY COUGH DROPS', '301234567891', 1, 1)");
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".txt");
            File.WriteAllLines(file, new[] { SigisLine("UPC", "", ""), SigisLine("301234567890", "THERMOMETER", "A"), SigisLine("301234567891", "COUGH DROPS", "D") });
            try
            {
                using (BelmeRix.Administration.SigisItemUpdate form = Open(new BelmeRix.Administration.SigisItemUpdate()))
                {
                    Call(form, "ReadAndImportSigisFile", file);
                    Click(form, "btnGetData_Click");
                    DataGridView grid = Field<DataGridView>(form, "dgvInvoice");
                    Assert.Equal(new[] { "HRG Added Eligible Item", "Deleted Ineligible Item" },
                        grid.Rows.Cast<DataGridViewRow>().Where(r => r.Cells["UPC"].Value.ToString().StartsWith("30123456789")).Select(r => r.Cells["Status"].Value.ToString()));
                    Click(form, "btnSelectAll_Click");
                    Click(form, "btnUpdate_Click");
                }
            }
            finally
            {
                File.Delete(file);
            }
            Assert.Equal("1", Rows("select fsatype from rx_drug where recordid = @D", "@D", int.Parse(added)).Rows[0][0].ToString());
            Assert.Equal("0", Rows("select fsatype from rx_drug where recordid = @D", "@D", int.Parse(deleted)).Rows[0][0].ToString());
        }

        /// <summary>One line of a SIGIS product list in the layout of Sigis_FileFormat.</summary>
        static string SigisLine(string upc, string item, string change)
        {
            return upc.PadRight(12) + ("00" + upc).PadRight(14).Substring(0, 14) + item.PadRight(60) + "000100" + "HEALTH".PadRight(40) + "".PadRight(40)
                + "".PadRight(40) + "ACME".PadRight(40) + "20240115" + change.PadRight(1);
        }

        /// <summary>
        /// The Rx-Net price list is read with its NDCs made eleven digits; a drug can take the
        /// list's price per unit as its cash price, and back its own (AWP over package size).
        /// </summary>
        [Fact]
        public void RxNetPriceListGivesADrugItsCashPrice()
        {
            string drug = Insert("insert into rx_drug (Drug_Name, NDC_ProductID, Pkg_Size, Drug_AWP, Status) values ('CEPHALEXIN 500 MG CAP', '00093314701', 100, 80, 1)");
            string folder = Path.Combine(Path.GetTempPath(), "garlador-rxnet-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            File.WriteAllLines(Path.Combine(folder, "prices.csv"), new[] { "93-3147-01,0.45", "00093314705,x" });
            try
            {
                using (BelmeRix.Administration.RxNetReadFile form = Open(new BelmeRix.Administration.RxNetReadFile()))
                {
                    Call(form, "ReadFileAndSaveToDB", folder);
                    Assert.Equal("1", Rows("select convert(int, Active) from Rx_RxNetPricingList where DrugNDC = '00093314701'").Rows[0][0].ToString());
                    Assert.Equal("0", Rows("select convert(int, Active) from Rx_RxNetPricingList where DrugNDC = '00093314705'").Rows[0][0].ToString());

                    Click(form, "btnGenReport_Click");
                    DataGridView grid = Field<DataGridView>(form, "dgvList");
                    int row = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Drug"].Value.ToString() == "CEPHALEXIN 500 MG CAP").Index;
                    Call(form, "dgvList_CellClick", grid, new DataGridViewCellEventArgs(grid.Columns["IsUsed"].Index, row));
                    DataRow price = Rows("select RetailCashPrice, RetailCashPrice30 from rx_drug where recordid = @D", "@D", int.Parse(drug)).Rows[0];
                    Assert.Equal(0.45m, Convert.ToDecimal(price["RetailCashPrice"]));
                    Assert.Equal(13.50m, Convert.ToDecimal(price["RetailCashPrice30"]));

                    row = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Drug"].Value.ToString() == "CEPHALEXIN 500 MG CAP").Index;
                    Call(form, "dgvList_CellClick", grid, new DataGridViewCellEventArgs(grid.Columns["IsUsed"].Index, row));
                    Assert.Equal(0.80m, Convert.ToDecimal(Rows("select RetailCashPrice from rx_drug where recordid = @D", "@D", int.Parse(drug)).Rows[0][0]));
                }
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        /// <summary>
        /// Product barcode match: the Rx found by its label barcode is matched when the product
        /// scanned is its drug, and not matched when it is another.
        /// </summary>
        [Fact]
        public void ProductBarcodeMatchTellsTheRxDrugFromAnother()
        {
            string[] m = Masters("SCANNED, SAM", "PREDNISONE 10 MG TABLET", "00591544201");
            string other = Insert("insert into rx_drug (Drug_Name, NDC_ProductID, Status) values ('PROPRANOLOL 10 MG TABLET', '00591555501', 1)");
            string barcode = Rows("select Barcode from rx_process where recordid = @R", "@R", int.Parse(NewRx(m, 20, 0, GlobalVariables.CurrentDate))).Rows[0][0].ToString();
            using (BelmeRix.RxProcess.Rx_ProductBarcodeMatch form = Open(new BelmeRix.RxProcess.Rx_ProductBarcodeMatch()))
            {
                DataGridView grid = Field<DataGridView>(form, "dgvRx");
                Set(form, "txtbarcode", barcode);
                Click(form, "btnSearch_Click");
                Set(form, "txtDrugBarcode", "00591-5555-01");
                Click(form, "button1_Click");
                Assert.Equal("Not Matched", grid.Rows[0].Cells["Status"].Value);

                Click(form, "button1_Click_2");
                Set(form, "txtbarcode", barcode);
                Click(form, "btnSearch_Click");
                Set(form, "txtDrugBarcode", "00591544201");
                Click(form, "button1_Click");
                Assert.Equal("Matched", grid.Rows[0].Cells["Status"].Value);
            }
        }

        /// <summary>
        /// Product barcode match: an image scanned for the ticked Rx and saved is set on the Rx,
        /// and the log window lists it with its Rx#.
        /// </summary>
        [Fact]
        public void ProductBarcodeMatchSetsTheScannedImageAndListsItsRx()
        {
            string[] m = Masters("IMAGED, IDA", "NAPROXEN 500 MG TABLET", "00591544301");
            string rx = NewRx(m, 20, 0, GlobalVariables.CurrentDate);
            string barcode = Rows("select Barcode from rx_process where recordid = @R", "@R", int.Parse(rx)).Rows[0][0].ToString();
            string scans = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "BarcodeScans" + Guid.NewGuid().ToString("N"));
            System.IO.Directory.CreateDirectory(scans);
            bool isScanner = GlobalVariables.IsScanner;
            GlobalVariables.SaveScanRxPath = scans;
            GlobalVariables.IsScanner = true;
            GlobalVariables.Scanner = "Flatbed Scanner";
            GlobalVariables.ScannerHR = "100";
            try
            {
                using (BelmeRix.RxProcess.Rx_ProductBarcodeMatch form = Open(new BelmeRix.RxProcess.Rx_ProductBarcodeMatch()))
                {
                    Set(form, "txtbarcode", barcode);
                    Click(form, "btnSearch_Click");
                    Field<DataGridView>(form, "dgvRx").Rows[0].Cells["select"].Value = true;
                    Click(form, "btnScanImg_Click");
                    string shown = null;
                    WithDialog<BelmeRix.TransferIn.ShowTransfereLog>(log =>
                    {
                        DataGridViewRow row = log.dgvShowLogDetails.Rows[0];
                        shown = row.Cells[1].Value + " " + row.Cells[2].Value;
                        log.Close();
                    }, () => Click(form, "btnSave_Click"));
                    Assert.EndsWith(" Set Image Successfully", shown);
                }
                Assert.Contains(".jpg,thumb_", Rows("select ScanRx from rx_process where recordid = @R", "@R", int.Parse(rx)).Rows[0][0].ToString());
            }
            finally
            {
                GlobalVariables.IsScanner = isScanner;
            }
        }

        /// <summary>
        /// iMedicare lists the active patients added in the dates (their type shown as Retail or
        /// LTC); dates without new patients list none.
        /// </summary>
        [Fact]
        public void IMedicareListsThePatientsAddedInTheDates()
        {
            Insert("insert into rx_patient (PName, DOB, Address, AddressLine2, City, Zip, status, patienttype, CreatedDate) values ('NEWCOMER, NED', '03/02/1950', '5 ELM ST', '', 'SPRINGFIELD', '62701', 1, 234, getdate())");
            Insert("insert into rx_patient (PName, DOB, status, patienttype, CreatedDate) values ('FORMER, FAY', '03/02/1950', 0, 233, getdate())");
            using (BelmeRix.Administration.iMedicareReport form = Open(new BelmeRix.Administration.iMedicareReport()))
            {
                Click(form, "btnGenReport_Click");
                DataGridView grid = Field<DataGridView>(form, "dgvList");
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Patient"].Value.ToString() == "NEWCOMER, NED");
                Assert.Equal("LTC", row.Cells["PatientType"].Value);
                Assert.DoesNotContain(grid.Rows.Cast<DataGridViewRow>(), r => r.Cells["Patient"].Value.ToString() == "FORMER, FAY");

                Field<DateTimePicker>(form, "dtpFrom").Value = GlobalVariables.CurrentDate.AddYears(-3);
                Field<DateTimePicker>(form, "dtpTo").Value = GlobalVariables.CurrentDate.AddYears(-3);
                Click(form, "btnGenReport_Click");
                Assert.Equal("No Record found.", Messages.Last());
                Assert.Null(grid.DataSource);
            }
        }

        /// <summary>A label form type is added once; the same name again is refused.</summary>
        [Fact]
        public void LabelTypeTakesAFormNameOnce()
        {
            using (BelmeRix.Administration.LabelType form = Open(new BelmeRix.Administration.LabelType()))
            {
                Set(form, "txtFormName", "Vial Label");
                Click(form, "btnSave_Click");
                Assert.Equal("Form Name Addedd Successfully.", Messages.Last());
                Set(form, "txtFormName", "vial label");
                Click(form, "btnSave_Click");
                Assert.Equal("From Name Already exist", Messages.Last());
                Assert.Equal(1, Rows("select * from Rx_LabelFormType where FormName = 'VIAL LABEL'").Rows.Count);
            }
        }

        /// <summary>
        /// Settings > Label Setting opens the retail label design; a field's margin and the label
        /// message are saved where the label print reads them.
        /// </summary>
        [Fact]
        public void LabelSettingSavesTheRetailLabelDesign()
        {
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Field<ToolStripMenuItem>(window, "rxLabelSettingToolStripMenuItem").PerformClick();
                BelmeRix.Administration.TestRetailLabel form = Field<Panel>(window, "panelContainer").Controls.OfType<BelmeRix.Administration.TestRetailLabel>().Single();
                DataGridViewRow rx = Field<DataGridView>(form, "dgvLabel").Rows.Cast<DataGridViewRow>().Single(r => r.Cells["ItemId"].Value.ToString() == "lblRx");
                rx.Cells["TopMargin"].Value = 12m;
                Set(form, "txtLabelMessage", "THANK YOU");
                Click(form, "BtnSave_Click");
            }
            Assert.Equal("Saved Successfully..!!", Messages.Last());
            Assert.Equal(12m, Convert.ToDecimal(Rows("select CrTop from Rx_LabelDesign_temp where ItemId = 'lblRx'").Rows[0]["CrTop"]));
            Assert.Equal("THANK YOU", Rows("select LabelMessage from RX_Miscellaneous").Rows[0]["LabelMessage"].ToString());
        }

        /// <summary>
        /// The main window shows Administration > Vendor PO && Invoice once a vendor has an active
        /// PO upload setting, and leaves PDMP hidden while the Rx processing settings name no PDMP
        /// address.
        /// </summary>
        [Fact]
        public void ServiceMenusShowOnlyWhenTheirServiceIsSetUp()
        {
            Rows("update RX_PhrmRxProsessing set PMPFTPURL = null");
            Insert("insert into rx_vendor (VendorName, VendorAccNo, Status) values ('MENU WHOLESALE', 'MENU-01', 1)");
            Rows("insert into sup_setting (VendorAccountNumber, VendorName, IsActive, issftp, VendorSFTPUrl) values ('MENU-01', 'MENU WHOLESALE', 1, 0, '127.0.0.1:15821')");
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                Assert.True(Field<ToolStripMenuItem>(window, "vendorInvoiceToolStripMenuItem").Available);
                Assert.False(Field<ToolStripMenuItem>(window, "pMPReportsToolStripMenuItem").Available);
            }
        }

        /// <summary>Miscellaneous Setting opened from the main window's menu, the boxes its Save requires filled.</summary>
        static Miscellaneous OpenMiscellaneousSetting(ProcessRx window)
        {
            Click(window, "mscSettingToolStripMenuItem_Click");
            Miscellaneous form = Field<Panel>(window, "panelContainer").Controls.OfType<Miscellaneous>().First();
            Set(form, "txtEmail", "pharmacy@example.org");
            Set(form, "txtSMTPServer", "mail.example.org");
            Set(form, "txtSMTPPort", "587");
            Field<GARLADOR.Controls.NumGARLADORCtrl>(form, "txtDisCardAfterDateRangeForRegular").textBox1.Text = "30";
            return form;
        }

        /// <summary>
        /// File > Settings > Miscellaneous Setting reopens with the Yes/No choices saved: Send
        /// Refill with Partial Qty, Cheque No Mandatory and the patients' default refill reminder.
        /// </summary>
        [Fact]
        public void MiscellaneousSettingKeepsItsYesNoChoices()
        {
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Miscellaneous form = OpenMiscellaneousSetting(window);
                Field<CheckBox>(form, "chkSendRefillReqInPoint").Checked = true;
                Field<ComboBox>(form, "cmbChequeNoMandatory").SelectedIndex = 1;
                Field<ComboBox>(form, "cmbDefaultPatientRefillRemindIndicator").SelectedIndex = 1;
                Click(form, "btnSave_Click_1");
                Click(window, "mscSettingToolStripMenuItem_Click");
                form = Field<Panel>(window, "panelContainer").Controls.OfType<Miscellaneous>().First();
                Assert.True(Field<CheckBox>(form, "chkSendRefillReqInPoint").Checked);
                Assert.Equal(1, Field<ComboBox>(form, "cmbChequeNoMandatory").SelectedIndex);
                Assert.Equal(1, Field<ComboBox>(form, "cmbDefaultPatientRefillRemindIndicator").SelectedIndex);
            }
        }

        /// <summary>
        /// File > Settings > Miscellaneous Setting: ticking Auto Refill / Transmit RPH lists the
        /// pharmacists, and the setting is saved with the one picked.
        /// </summary>
        [Fact]
        public void MiscellaneousSettingTurnsAutoRefillOnWithThePharmacistPicked()
        {
            Admins rph = new Admins { UserID = "ARF", Rph_Initials = "ARF", FirstName = "AUTO", LastName = "REFILL", UserType = (int)NewUserType.RPH, Status = "1", Pass = "pass1", AccesCode = "7311" };
            Assert.Equal("SUCCESS", rph.Add(rph));
            string id = Rows("select RecordID from rx_user where UserID = 'ARF'").Rows[0][0].ToString();
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Miscellaneous form = OpenMiscellaneousSetting(window);
                Field<CheckBox>(form, "chkAutoRefill").Checked = true;
                ComboBox list = Field<ComboBox>(form, "cmbAutoRefill");
                Assert.True(list.Enabled);
                list.SelectedValue = id;
                Click(form, "btnSave_Click_1");
            }
            DataRow saved = Rows("select AutoRefill, AutoRefillUserID from RX_Miscellaneous").Rows[0];
            DB.ExecuteQuery("update RX_Miscellaneous set AutoRefill = 0");
            Assert.DoesNotContain("Please select RPH..!!", Messages);
            Assert.Equal("1|" + id, saved["AutoRefill"] + "|" + saved["AutoRefillUserID"]);
        }

        /// <summary>
        /// "Pick old price on cash refill" ticked and saved on Miscellaneous Setting is on after
        /// the next sign-in, which reads the settings as Login's load does.
        /// </summary>
        [Fact]
        public void PickOldPriceSavedOnMiscellaneousSettingIsOnAfterSignIn()
        {
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Miscellaneous form = OpenMiscellaneousSetting(window);
                Field<CheckBox>(form, "ChkPickOldPrice").Checked = true;
                Click(form, "btnSave_Click_1");
                Click(window, "mscSettingToolStripMenuItem_Click");
                Assert.True(Field<CheckBox>(Field<Panel>(window, "panelContainer").Controls.OfType<Miscellaneous>().First(), "ChkPickOldPrice").Checked);
            }
            GlobalVariables.PickOldPrice = false;
            using (Login login = new Login(DateTime.Now))
            {
                login.GetMiscellaneousSetting();
            }
            bool picked = GlobalVariables.PickOldPrice;
            DB.ExecuteQuery("update RX_Miscellaneous set PickOldPrice = 0");
            GlobalVariables.PickOldPrice = false;
            Assert.True(picked);
        }

        /// <summary>
        /// Text messages saved off in File > Settings > Miscellaneous Setting stay off after the
        /// screen is opened again: Refill Reminder's Send Text says the facility is disabled.
        /// </summary>
        [Fact]
        public void TextMessagesSavedOffStayOffWhenTheSettingsReopen()
        {
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Miscellaneous form = OpenMiscellaneousSetting(window);
                Field<ComboBox>(form, "cmbSMSFaci").Text = "No";
                Click(form, "btnSave_Click_1");
                Click(window, "mscSettingToolStripMenuItem_Click");
                Click(window, "tlstripMenuRefillReminder_Click");
                Control reminder = Field<Panel>(window, "panelContainer").Controls.Cast<Control>().First(c => c.GetType().Name == "RefillReminder");
                Click(reminder, "btnSendText_Click");
                Assert.Equal("Send text facility is disabled..!!", Messages.Last());
            }
        }

        /// <summary>
        /// An auto report print setting added on Miscellaneous Setting for this computer (Get
        /// gives its disk's serial number, as sign-in reads it) is listed with the print time
        /// picked, and picking the row brings that time back.
        /// </summary>
        [Fact]
        public void MiscellaneousSettingAddsAnAutoReportPrintSetting()
        {
            GlobalVariables.harddiskid = "WD-WCC4N1234567";
            GlobalVariables.ComputerName = "FRONT-DESK";
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "mscSettingToolStripMenuItem_Click");
                Miscellaneous form = Field<Panel>(window, "panelContainer").Controls.OfType<Miscellaneous>().First();
                Click(form, "btnGet_Click");
                Field<ComboBox>(form, "cmbAutoReport").SelectedIndex = 2;
                Field<GARLADOR.Controls.NumGARLADORCtrl>(form, "txtDateRange").textBox1.Text = "7";
                Field<DateTimePicker>(form, "dtpPrintAfterTime").Value = DateTime.Today.AddHours(21.5);
                Click(form, "btnAddReportSetting_Click");
                DataGridView grid = Field<DataGridView>(form, "dgvAutoReportSetting");
                Assert.Empty(Messages);
                Assert.Equal("WD-WCC4N1234567 21:30:00", grid.Rows[0].Cells["ComputerID"].Value + " " + grid.Rows[0].Cells["PrintTime"].Value);
                ClickCell(grid, "ComputerName", 0);
                Assert.Equal(DateTime.Today.AddHours(21.5), Field<DateTimePicker>(form, "dtpPrintAfterTime").Value);
            }
        }

        /// <summary>
        /// The Basis of Cost picked on File > Settings > Rx Processing Setting is shown by
        /// Miscellaneous Setting, whose Save keeps it without an error.
        /// </summary>
        [Fact]
        public void MiscellaneousSettingShowsTheBasisOfCostOfRxProcessingSetting()
        {
            string saved = Rows("select top 1 BasisOfCost from RX_PhrmRxProsessing").Rows[0][0].ToString();
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "rxSettingToolStripMenuItem_Click");
                PhrmRxProcessing rx = Field<Panel>(window, "panelContainer").Controls.OfType<PhrmRxProcessing>().First();
                Field<ComboBox>(rx, "cmbBasisOfCost").SelectedValue = "2301";
                Click(rx, "btnPhmySave_Click_1");
                Click(window, "mscSettingToolStripMenuItem_Click");
                Miscellaneous form = Field<Panel>(window, "panelContainer").Controls.OfType<Miscellaneous>().First();
                Assert.Equal("2301", Convert.ToString(Field<ComboBox>(form, "cmbBasisOfCost").SelectedValue));
                Messages.Clear();
                Click(form, "btnSave_Click_1");
                Assert.DoesNotContain(Messages, m => m.StartsWith("Object reference"));
            }
            Assert.Equal("2301", Rows("select top 1 BasisOfCost from RX_PhrmRxProsessing").Rows[0][0].ToString());
            Rows("update RX_PhrmRxProsessing set BasisOfCost = @B", "@B", saved == "" ? (object)DBNull.Value : saved);
        }

        /// <summary>
        /// The fees typed on File > Settings show again as typed: Rx Processing Setting's
        /// dispensing fee (also shown by Miscellaneous Setting) and Miscellaneous Setting's OTC fee.
        /// </summary>
        [Fact]
        public void SettingsShowTheirFeesAsTyped()
        {
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "rxSettingToolStripMenuItem_Click");
                PhrmRxProcessing rx = Field<Panel>(window, "panelContainer").Controls.OfType<PhrmRxProcessing>().First();
                Set(rx, "txtDispenseFee", "4.25");
                Click(rx, "btnPhmySave_Click_1");
                Miscellaneous form = OpenMiscellaneousSetting(window);
                Assert.Equal("4.25", Field<TextBox>(form, "txtDispenseFee").Text);
                Field<GARLADOR.Controls.NumGARLADORCtrl>(form, "txtOTCFee").textBox1.Text = "2.75";
                Click(form, "btnSave_Click_1");
                Click(window, "mscSettingToolStripMenuItem_Click");
                form = Field<Panel>(window, "panelContainer").Controls.OfType<Miscellaneous>().First();
                Assert.Equal("2.75", Field<GARLADOR.Controls.NumGARLADORCtrl>(form, "txtOTCFee").textBox1.Text);
            }
        }

        /// <summary>
        /// The OPUS cassette, retail cassette and OPUS log label settings list their label's fields
        /// on a new database, as do their Default Settings; the cassette's block count is saved.
        /// </summary>
        [Fact]
        public void CassetteAndLogLabelSettingsListTheirLabelsFields()
        {
            Form[] screens = { new BelmeRix.Administration.CASLabelSetting(), new BelmeRix.Administration.RetailCassetLabelDesign(), new BelmeRix.Administration.OPUSLogLabel() };
            string[] defaults = { "Rx_CASETLabelDefaultDesign", "Rx_RetailCASETLabelDefaultDesign", "Rx_OPUSLogLabelDefaultDesign" };
            for (int i = 0; i < screens.Length; i++)
            {
                using (Form form = Open(screens[i]))
                {
                    Assert.NotEqual(0, Field<DataGridView>(form, "dgvLabel").Rows.Count);
                    Call(form, "LoadData", defaults[i]);
                    Assert.NotEqual(0, Field<DataGridView>(form, "dgvLabel").Rows.Count);
                    if (i == 0)
                    {
                        Set(form, "txtNoOfBlock", "10");
                        Click(form, "BtnSave_Click");
                    }
                }
            }
            Assert.Equal("Saved Successfully..!!", Messages.Single());
            Assert.Equal("10", Rows("select CasetNoOfBlock from RX_Miscellaneous").Rows[0][0].ToString());
        }

        /// <summary>
        /// The NH label design and OPUS cassette label settings, opened by a technician whose right
        /// on them is read-only: he sees the layout, but Save, Set, Default Setting and Preview
        /// (which saves first) cannot be pressed.
        /// </summary>
        [Fact]
        public void LabelSettingsLetAReadOnlyUserChangeNoLayout()
        {
            Admins tech = new Admins { UserID = "ROL", Rph_Initials = "ROL", FirstName = "RITA", LastName = "LABEL", UserType = (int)NewUserType.TECH, Status = "1", Pass = "pass88", AccesCode = "7500" };
            Assert.Equal(Result.SUCCESS.ToString(), tech.Add(tech));
            GlobalVariables.LoggedInUserID = GlobalVariables.UserRID = Rows("select RecordID from rx_user where UserID = 'ROL'").Rows[0][0].ToString();
            GlobalVariables.UserId = "ROL";
            Rows("insert into rx_userrights (RightID, Rights, UserID) values (254, 'ReadOnly', @U); insert into rx_userrights (RightID, Rights, UserID) values (256, 'ReadOnly', @U)", "@U", GlobalVariables.UserRID);
            try
            {
                foreach (Form screen in new Form[] { new BelmeRix.Administration.NHLabelDesignSetting(), new BelmeRix.Administration.CASLabelSetting() })
                {
                    using (Form form = Open(screen))
                    {
                        Assert.NotEqual(0, Field<DataGridView>(form, "dgvLabel").Rows.Count);
                        foreach (string button in new[] { "BtnSave", "btnSetMargin", "BtnDefaultSetting", "button1" })
                            Assert.False(Field<Button>(form, button).Enabled, button);
                    }
                }
            }
            finally
            {
                GlobalVariables.LoggedInUserID = "admin";
                GlobalVariables.UserId = "";
                GlobalVariables.UserRID = Rows("select RecordID from rx_user where UserID = 'admin'").Rows[0][0].ToString();
            }
        }

        /// <summary>Rx OPUS Label Setting saves the top margin typed on each row of its label grid.</summary>
        [Fact]
        public void RxOpusLabelSettingSavesEachLabelRowAsTyped()
        {
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "rxOPUSLabelSettingToolStripMenuItem_Click");
                Form form = Field<Panel>(window, "panelContainer").Controls.OfType<BelmeRix.Administration.RxOPUSLabelSetting>().Single();
                DataGridView label = Field<DataGridView>(form, "dgvLabel");
                for (int i = 0; i < label.Rows.Count; i++)
                    label.Rows[i].Cells["TopMargin"].Value = 100m + i;
                Click(form, "BtnSave_Click");
                for (int i = 0; i < label.Rows.Count; i++)
                    Assert.Equal(100m + i, Convert.ToDecimal(Rows("select CrTop from Rx_OPUSLabelDesign where itemid = @I", "@I", label.Rows[i].Cells["ItemId"].Value).Rows[0][0]));
            }
        }

        /// <summary>
        /// A wholesaler's price file of two lines, brought in by the wholesaler service, is listed by
        /// Import Mckesson Catalog with each drug's cost before; Verify &amp; Update gives both drugs the
        /// catalogue's cost and AWP.
        /// </summary>
        [Fact]
        public void WholesalerCatalogueUpdatesItsDrugsPrices()
        {
            Insert("insert into rx_vendor (VendorName, VendorAccNo, Status) values ('MCKESSON', 'MK2002', 1)");
            Insert("insert into rx_drug (Drug_Name, NDC_ProductID, Pkg_Size, Acquisition_Cost, Drug_AWP, Status, Active_Drug) values ('CATALOGOL 10MG TAB', '00904-2014-60', 100, 1.5, 3, 1, 1)");
            Insert("insert into rx_drug (Drug_Name, NDC_ProductID, Pkg_Size, Acquisition_Cost, Drug_AWP, Status, Active_Drug) values ('CATALOGAM 5MG TAB', '00904-2015-30', 30, 2, 4, 1, 1)");
            Wholesaler("price", "MK2002", "VendorItemNumber,NDC,DrugName,ItemType,Pack,Size,UnitOfMeasure,AcqCost,AWP,Manufacture",
                "7654321,00904-2014-60,CATALOGOL 10MG TAB,R,1,100,EA,0.02,5.25,MAJOR",
                "7654322,00904201530,CATALOGAM 5MG TAB,R,1,30,EA,0.10,9.50,MAJOR");
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "importMckessonCatalogToolStripMenuItem_Click");
                BelmeRix.Inventory.AutoVendorDrugPriceUpdate form = Field<Panel>(window, "panelContainer").Controls.OfType<BelmeRix.Inventory.AutoVendorDrugPriceUpdate>().Single();
                Assert.Equal(new[] { "CATALOGAM 5MG TAB 3.00 2", "CATALOGOL 10MG TAB 2.00 1.5" }, Field<DataGridView>(form, "dgvInvoice").Rows.Cast<DataGridViewRow>()
                    .Select(r => r.Cells["Drug"].Value + " " + r.Cells["AcqCost"].Value + " " + Convert.ToDecimal(r.Cells["OldAcqCost"].Value).ToString("0.##")));
                Click(form, "btnSelectAll_Click");
                Click(form, "btnUpdate_Click");
                Assert.Equal("Drug Price Updated succefully.", Messages.Last());
            }
            Assert.Equal(new[] { "3.00 9.50", "2.00 5.25" }, Rows("select Acquisition_Cost, Drug_AWP from rx_drug where Drug_Name like 'CATALOG%' order by Drug_Name").Rows.Cast<DataRow>()
                .Select(r => Convert.ToDecimal(r[0]).ToString("0.00") + " " + Convert.ToDecimal(r[1]).ToString("0.00")));
        }

        /// <summary>
        /// A wholesaler's invoice of two lines, brought in by the wholesaler service, is listed with
        /// its vendor by Administration > Vendor PO &amp;&amp; Invoice > View Received Invoice; opened there,
        /// its lines are listed and Verify &amp; Update adds each line's units (quantity x size) to its
        /// drug's stock.
        /// </summary>
        [Fact]
        public void ReceivedInvoiceAddsItsQuantitiesToTheDrugsStock()
        {
            Insert("insert into rx_vendor (VendorName, VendorAccNo, Status) values ('RIVER WHOLESALE', 'VA1001', 1)");
            using (BelmeRix.Inventory.InventoryType type = Open(new BelmeRix.Inventory.InventoryType()))
            {
                Click(type, "btnAdd_Click");
                Set(type, "txtInventoryType", "RIVER SHELF");
                Click(type, "btnSave_Click");
            }
            Insert("insert into rx_drug (Drug_Name, NDC_ProductID, Qty_In_Hand, Status, Active_Drug) values ('INVOICED ATENOLOL 25MG', '00378-0218-01', '10', 1, 1)");
            Insert("insert into rx_drug (Drug_Name, NDC_ProductID, Qty_In_Hand, Status, Active_Drug) values ('INVOICED LISINOPRIL 10MG', '00591-0404-01', '0', 1, 1)");
            Wholesaler("invoice", "VA1001", "InvoiceNumber,InvoicedDate,NDC,DrugName,ItemType,Pack,Size,QtyInvoiced,UnitPrice",
                "INV-77,12/01/2026,00378021801,INVOICED ATENOLOL 25MG,R,1,100,2,4.50",
                "INV-77,12/01/2026,00591040401,INVOICED LISINOPRIL 10MG,R,1,30,3,9.75");
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "viewReceivedInvoiceToolStripMenuItem_Click");
                BelmeRix.VendorAutoInvoiceList list = Field<Panel>(window, "panelContainer").Controls.OfType<BelmeRix.VendorAutoInvoiceList>().Single();
                Click(list, "btnGetData_Click");
                DataGridView invoices = Field<DataGridView>(list, "dgvInvoice");
                Assert.Equal("RIVER WHOLESALE INV-77", invoices.Rows[0].Cells["Vendor"].Value + " " + invoices.Rows[0].Cells["InvoiceNumber"].Value);
                Call(list, "dgvInvoice_CellDoubleClick", invoices, new DataGridViewCellEventArgs(1, 0));
                BelmeRix.Inventory.AutomaticVendorInvoiceUpdate form = Field<Panel>(window, "panelContainer").Controls.OfType<BelmeRix.Inventory.AutomaticVendorInvoiceUpdate>().Single();
                Assert.Equal(new[] { "RIVER WHOLESALE INV-77 INVOICED LISINOPRIL 10MG 90", "RIVER WHOLESALE INV-77 INVOICED ATENOLOL 25MG 200" }, Field<DataGridView>(form, "dgvInvoice").Rows.Cast<DataGridViewRow>()
                    .Select(r => r.Cells["VendorName"].Value + " " + r.Cells["InvoiceNumber"].Value + " " + r.Cells["Drug"].Value + " " + r.Cells["TotalQty"].Value));
                ComboBox inventoryType = Field<ComboBox>(form, "cmbInventoryType");
                inventoryType.SelectedIndex = inventoryType.FindStringExact("RIVER SHELF");
                Click(form, "btnSelectAll_Click");
                Click(form, "btnUpdate_Click");
                Assert.Contains("Updated Successfully..", Messages);
            }
            Assert.Equal(new[] { 210m, 90m }, Rows("select Qty_In_Hand from rx_drug where Drug_Name like 'INVOICED %' order by Drug_Name").Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r[0])));
        }

        /// <summary>A wholesaler's file of these lines, brought into the database by the wholesaler service (stubs/WholesalerService) as the README starts it.</summary>
        static void Wholesaler(string kind, string vendor, params string[] lines)
        {
            string file = Path.Combine(Path.GetTempPath(), "garlador-" + kind + "-" + Guid.NewGuid().ToString("N") + ".csv");
            File.WriteAllLines(file, lines);
            SqlServerFixture.RunStandIn("WholesalerService", "\"" + DB.ConnectionString + "\" " + kind + " " + vendor + " \"" + file + "\"");
            File.Delete(file);
        }

        /// <summary>
        /// The dispensing fee saved on File > Settings > Rx Processing Setting is the fee of the
        /// next new Rx on the same main window, without signing in again.
        /// </summary>
        [Fact]
        public void DispensingFeeSavedOnRxSettingIsTheNextNewRxsFee()
        {
            object before = Rows("select top 1 DispenseingFees from RX_PhrmRxProsessing").Rows[0][0];
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "rxSettingToolStripMenuItem_Click");
                PhrmRxProcessing rx = Field<Panel>(window, "panelContainer").Controls.OfType<PhrmRxProcessing>().First();
                Set(rx, "txtDispenseFee", "6.40");
                Click(rx, "btnPhmySave_Click_1");
                Click(window, "btnAdd_Click");
                string fee = Field<GARLADOR.Controls.NumGARLADORCtrl>(window, "txtFees").textBox1.Text;
                Rows("update RX_PhrmRxProsessing set DispenseingFees = @F", "@F", before);
                Assert.Equal("6.40", fee);
            }
        }

        /// <summary>A record picked in a search box of the Rx screen, and the box left.</summary>
        static void Pick(ProcessRx form, Controls.SearchComboNew box, string id, string text, string leaveHandler)
        {
            box.locktextchange = true;
            box.TextBox1.Text = text;
            box.Tag = id;
            box.locktextchange = false;
            Call(form, leaveHandler, box.TextBox1, EventArgs.Empty);
        }

        /// <summary>
        /// Administration > Manage User, as a pharmacist signed in: after a user is saved and
        /// another user's record looked at, Add shows an empty access code he may type and no user
        /// type, and a second user is saved on the same screen; a search that finds no user empties
        /// the list, so Print has nothing to print.
        /// </summary>
        [Fact]
        public void ManageUserAddsASecondUserOnTheSameScreen()
        {
            Admins rph = new Admins { UserID = "MSR", Rph_Initials = "MSR", FirstName = "SAM", LastName = "SECONDR", UserType = (int)NewUserType.RPH, Status = "1", Pass = "pass77", AccesCode = "7300" };
            Assert.Equal(Result.SUCCESS.ToString(), rph.Add(rph));
            GlobalVariables.LoggedInUserID = GlobalVariables.UserRID = Rows("select RecordID from rx_user where UserID = 'MSR'").Rows[0][0].ToString();
            GlobalVariables.UserId = "MSR";
            try
            {
                using (ProcessRx window = new ProcessRx(0))
                {
                    window.ProcessRx_Load_Once();
                    window.Show();
                    Click(window, "addUpdateUserToolStripMenuItem_Click");
                    AddNewUser form = Field<Panel>(window, "panelContainer").Controls.OfType<AddNewUser>().Single();
                    foreach (string[] u in new[] { new[] { "SECONDA", "MSA", "7301" }, new[] { "SECONDB", "MSB", "7302" } })
                    {
                        DataGridView list = Field<DataGridView>(form, "dgvSearch");
                        if (list.Rows.Count > 0)
                            Call(form, "dgvSearch_CellDoubleClick", null, new DataGridViewCellEventArgs(0, list.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["RPH Initial"].Value.ToString() == "MSA").Index));
                        Click(form, "btnAdd_Click");
                        Assert.Equal("", Field<TextBox>(form, "txtAccessCode").Text);
                        Assert.True(Field<TextBox>(form, "txtAccessCode").Enabled);
                        Assert.Equal(0, Field<ComboBox>(form, "cmbUserType").SelectedIndex);
                        Set(form, "txtLName", u[0]);
                        Set(form, "txtFName", "SAM");
                        Set(form, "txtUserId", u[1]);
                        Field<ComboBox>(form, "cmbUserType").SelectedIndex = (int)NewUserType.TECH;
                        Set(form, "txtPwd", "pass77");
                        Set(form, "txtConfirmPwd", "pass77");
                        Set(form, "txtAccessCode", u[2]);
                        Click(form, "btnUSave_Click_1");
                        Assert.Equal("User Added Successfully.", Messages.Last());
                    }
                    Set(form, "txtPSearch", "NOSUCHUSERXQ");
                    Click(form, "btnsearchiconPFSearch_Click_1");
                    Assert.Equal(0, Field<DataGridView>(form, "dgvSearch").Rows.Count);
                    Click(form, "btnPrint_Click");
                    Assert.Equal("Record Not Display..!!", Messages.Last());
                }
                Assert.Equal("7302", Rows("select AccessCode from rx_user where UserID = 'MSB'").Rows[0][0].ToString());
            }
            finally
            {
                GlobalVariables.LoggedInUserID = "admin";
                GlobalVariables.UserId = "";
                GlobalVariables.UserRID = Rows("select RecordID from rx_user where UserID = 'admin'").Rows[0][0].ToString();
            }
        }

        /// <summary>
        /// Retail Casset Label Design: Save with a top margin cleared on the first row says what is
        /// wrong and keeps that item's stored design row.
        /// </summary>
        [Fact]
        public void RetailCassetteLabelSaveWithAClearedMarginKeepsTheStoredRow()
        {
            using (Form form = Open(new BelmeRix.Administration.RetailCassetLabelDesign()))
            {
                DataGridViewRow row = Field<DataGridView>(form, "dgvLabel").Rows[0];
                string item = row.Cells["ItemName"].Value.ToString();
                object top = Rows("select CrTop from Rx_RetailCASETLabelDesign where ItemName = @I", "@I", item).Rows[0][0];
                row.Cells["TopMargin"].Value = DBNull.Value;
                Click(form, "BtnSave_Click");
                Assert.NotEqual("Saved Successfully..!!", Messages.Last());
                Assert.Equal(top, Rows("select CrTop from Rx_RetailCASETLabelDesign where ItemName = @I", "@I", item).Rows[0][0]);
            }
        }

        /// <summary>
        /// Rx-Net: a later price file with a new price for a drug already on the price list gives it
        /// that price.
        /// </summary>
        [Fact]
        public void RxNetPriceFileUpdatesThePriceOfAListedDrug()
        {
            string folder = Path.Combine(Path.GetTempPath(), "garlador-rxnet-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                using (BelmeRix.Administration.RxNetReadFile form = Open(new BelmeRix.Administration.RxNetReadFile()))
                {
                    File.WriteAllLines(Path.Combine(folder, "prices.csv"), new[] { "00781-2020-01,0.30" });
                    Call(form, "ReadFileAndSaveToDB", folder);
                    File.WriteAllLines(Path.Combine(folder, "prices.csv"), new[] { "00781-2020-01,0.35" });
                    Call(form, "ReadFileAndSaveToDB", folder);
                }
                Assert.Equal(0.35m, Convert.ToDecimal(Rows("select PricePerUnit from Rx_RxNetPricingList where DrugNDC = '00781202001'").Rows[0][0]));
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        /// <summary>
        /// Sigis Product Update reads a product list with a blank line in it up to its end: the item
        /// after the blank line is listed too.
        /// </summary>
        [Fact]
        public void SigisProductListWithABlankLineIsReadToItsEnd()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".txt");
            File.WriteAllLines(file, new[] { SigisLine("UPC", "", ""), SigisLine("401234567892", "BANDAGES", "A"), "", SigisLine("401234567893", "GAUZE PADS", "A") });
            try
            {
                using (BelmeRix.Administration.SigisItemUpdate form = Open(new BelmeRix.Administration.SigisItemUpdate()))
                {
                    Call(form, "ReadAndImportSigisFile", file);
                }
            }
            finally
            {
                File.Delete(file);
            }
            Assert.Equal(1, Rows("select * from Sigis_ItemList where UPC = '401234567893'").Rows.Count);
        }

        /// <summary>
        /// View Received Invoice, an invoice line without a UPC matched to its drug by NDC: Verify
        /// &amp; Update adds the stock and keeps the drug's UPC and barcode (both were overwritten
        /// with the line's empty UPC).
        /// </summary>
        [Fact]
        public void ReceivedInvoiceLineWithoutUpcKeepsTheDrugsUpc()
        {
            Insert("insert into rx_vendor (VendorName, VendorAccNo, Status) values ('BROOK WHOLESALE', 'VA2002', 1)");
            using (BelmeRix.Inventory.InventoryType type = Open(new BelmeRix.Inventory.InventoryType()))
            {
                Click(type, "btnAdd_Click");
                Set(type, "txtInventoryType", "BROOK SHELF");
                Click(type, "btnSave_Click");
            }
            Insert("insert into rx_drug (Drug_Name, NDC_ProductID, UPC, Barcode, Qty_In_Hand, Status, Active_Drug) values ('BARCODED METOPROLOL 25MG', '00093-0733-01', '300930733015', '300930733015', '10', 1, 1)");
            Wholesaler("invoice", "VA2002", "InvoiceNumber,InvoicedDate,NDC,DrugName,ItemType,Pack,Size,QtyInvoiced,UnitPrice",
                "INV-88,11/01/2026,00093073301,BARCODED METOPROLOL 25MG,R,1,100,1,3.25");
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "viewReceivedInvoiceToolStripMenuItem_Click");
                BelmeRix.VendorAutoInvoiceList list = Field<Panel>(window, "panelContainer").Controls.OfType<BelmeRix.VendorAutoInvoiceList>().Single();
                Click(list, "btnGetData_Click");
                DataGridView invoices = Field<DataGridView>(list, "dgvInvoice");
                int row = invoices.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["InvoiceNumber"].Value.ToString() == "INV-88").Index;
                Call(list, "dgvInvoice_CellDoubleClick", invoices, new DataGridViewCellEventArgs(1, row));
                BelmeRix.Inventory.AutomaticVendorInvoiceUpdate form = Field<Panel>(window, "panelContainer").Controls.OfType<BelmeRix.Inventory.AutomaticVendorInvoiceUpdate>().Single();
                ComboBox inventoryType = Field<ComboBox>(form, "cmbInventoryType");
                inventoryType.SelectedIndex = inventoryType.FindStringExact("BROOK SHELF");
                Click(form, "btnSelectAll_Click");
                Click(form, "btnUpdate_Click");
                Assert.Contains("Updated Successfully..", Messages);
            }
            DataRow drug = Rows("select Qty_In_Hand, UPC, Barcode from rx_drug where Drug_Name = 'BARCODED METOPROLOL 25MG'").Rows[0];
            Assert.Equal(110m, Convert.ToDecimal(drug["Qty_In_Hand"]));
            Assert.Equal("300930733015 300930733015", drug["UPC"] + " " + drug["Barcode"]);
        }
    }

    /// <summary>Screens that reach the maker's central services: the online drug catalogue and support tickets.</summary>
    [Collection("Database")]
    public class CentralServiceScreensTests : MessageCapture, IClassFixture<CentralServicesFixture>
    {
        readonly CentralServicesFixture central;

        public CentralServiceScreensTests(CentralServicesFixture central)
        {
            this.central = central;
            GlobalVariables.GARLADORWebServiceUsername = "GARLADOR";
            GlobalVariables.GARLADORWebServicePassword = "GARLADOR";
        }

        /// <summary>
        /// File > Drug > Search Online Drug finds a drug of the retail catalogue on a new database;
        /// imported (its unit text, "TAB", its back imprint "BAYER") it opens on the drug screen with
        /// its type, imprints, colour, shape, coating, Fed MAC and direct prices and therapeutic
        /// class, and is saved as a drug with them.
        /// </summary>
        [Fact]
        public void SearchOnlineDrugFindsTheCataloguesDrug()
        {
            GlobalVariables.DTRxMaster = DB.GetData("Select * from  Rx_Master WHERE status = 1 order by [type]");
            ClsGeneral.LoadDrug();
            string shown = null;
            central.Central("insert into masterdrugdb (DIN, DrugName, Generic_Product_Identifier, UOM, DrugType, Package_Size, Imprint1, Imprint2, Color, Shape, DrugMcd_Price, DrugDirect_Price, TherapeuticClass, Coating) values ('00904201360', 'ONLINE ASPIRIN 81MG', '64100010000305', 'TAB', 'RX', '100', 'M', 'BAYER', 'WHITE', 'OVAL', 70, 65, 'ANALGESICS', 'FILM')", "SelnoRaRetail");
            using (SearchOnlineDrug form = new SearchOnlineDrug())
            {
                form.Show();
                Application.DoEvents();
                Set(form, "txtDrugName", "ONLINE ASPIRIN");
                Click(form, "btnSearch_Click");
                Assert.Equal("Total Records # 1", Field<Label>(form, "label2").Text);

                Click(form, "btnSelectAll_Click_1");
                AdminTests.WithDialog<GARLADOR.Drug>(drug =>
                {
                    shown = string.Join("|", new[] { "txtImprint", "txtBackID", "txtColor", "txtShape" }.Select(n => Field<TextBox>(drug, n).Text)) + "|" + Field<GARLADOR.Controls.NumGARLADORCtrl>(drug, "txtDIFedMacPrice").textBox1.Text;
                    Field<ComboBox>(drug, "cmbDIUnitOfMes").SelectedIndex = 1;
                    Field<ComboBox>(drug, "cmbDIControlClass").SelectedIndex = 1;
                    Field<ComboBox>(drug, "cmbRifillExp").SelectedIndex = 1;
                    Field<GARLADOR.Controls.NumGARLADORCtrl>(drug, "txtAcquisitionCost").textBox1.Text = "4.25";
                    drug.GetType().GetMethod("btnDISave_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(drug, new object[] { Field<Button>(drug, "btnDISave"), EventArgs.Empty });
                }, () => Click(form, "BtnImportInWinRx_Click_1"));
            }
            Assert.Equal(new[] { "Drug imported successfully..!!" }, Messages);
            Assert.Equal("M|BAYER|WHITE|OVAL|70.00", shown);
            Assert.Equal(1, DB.GetData("select * from rx_drug where Drug_Name = 'ONLINE ASPIRIN 81MG' and ExternalDrug = '64100010000305' and DrugImprint = 'M' and BackID = 'BAYER' and DrugColour = 'WHITE' and DrugShape = 'OVAL' and Fed_Mec_Price = 70 and Direct_Price = 65 and TherapeuticClass = 'ANALGESICS' and Coating = 'FILM' and Drug_Type = '1'").Rows.Count);
        }

        /// <summary>Help > Ticket mails the ticket to the support address of a new database.</summary>
        [Fact]
        public void TicketIsMailedToTheSupportAddress()
        {
            MessagingStandIns.Start();
            GlobalVariables.PharmacyName = "TEST PHARMACY";
            string mailFolder = Path.Combine(MessagingStandIns.Folder, "MailServer");
            string[] before = Directory.Exists(mailFolder) ? Directory.GetFiles(mailFolder) : new string[0];
            using (Tickets form = new Tickets())
            {
                form.Show();
                Application.DoEvents();
                Field<ComboBox>(form, "cmbType").SelectedIndex = 1;
                Set(form, "txtSubject", "Label printer");
                Set(form, "txtMessage", "The label printer is offline.");
                Click(form, "btnSave_Click");
            }
            Assert.StartsWith("Your Ticket No is", Messages.Single());
            Assert.Contains("To: support@localhost", File.ReadAllText(Directory.GetFiles(mailFolder, "*.eml").Except(before).Single()));
        }
    }
}
