/*
 * Drives the sign-in, password change, manual reversal and drug scan windows against a shared test
 * database, reaching each form's private controls and handlers by reflection. MessageCapture is
 * the base of every test class here. Its constructor routes Validation.v's message boxes into a
 * list, and its Dispose removes that route, so each test can read what the user would have been
 * told, in order. Tests first insert their own rows with DB.GetData and set the static
 * GlobalVariables. They then open a form and call its handlers as a click would. Because the
 * database and those statics are shared, the classes sit in one xUnit collection, which runs them
 * one after another.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using GARLADOR;
using GARLADOR.BLL;
using GARLADOR.Utils;
using GlobalData;
using Xunit;

namespace GARLADOR.Tests
{
    /// <summary>Messages of Validation.v are collected instead of shown.</summary>
    public abstract class MessageCapture : IDisposable
    {
        /// <summary>
        /// Every message text in the order it was raised; tests compare the last entry, or the
        /// whole list when no other prompt may appear.
        /// </summary>
        protected readonly List<string> Messages = new List<string>();

        protected MessageCapture()
        {
            // xUnit builds a new test class instance for each test, so the hook is set afresh per
            // test and the list starts empty.
            Validation.v.Hook = (text, buttons) =>
            {
                Messages.Add(text);
                // Yes for a yes/no question and OK for anything else, so a confirmation always
                // lets the action go on.
                return buttons == MessageBoxButtons.YesNo ? DialogResult.Yes : DialogResult.OK;
            };
        }

        public void Dispose()
        {
            // Cleared after each test so messages raised later do not land in a finished test's
            // list.
            Validation.v.Hook = null;
        }

        /// <summary>
        /// Sets the text of a control held in a field of the form, public or not; a name with no
        /// such field gives null from GetField and the call fails.
        /// </summary>
        protected static void Set(object form, string field, string text)
        {
            ((Control)form.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form)).Text = text;
        }

        protected static T Field<T>(object form, string name)
        {
            // Reads any instance field of the form by name and casts it to T, so T must match the
            // field's type.
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
        }

        protected static void Click(object form, string handler)
        {
            // Calls a private instance handler with a null sender and EventArgs.Empty; handlers
            // that need other arguments, such as a grid cell double-click, are invoked with their
            // own arguments in the tests.
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        /// <summary>
        /// Clicks the middle of a grid cell with the left mouse button as a press and release of
        /// the button reach the grid: down, click, up.
        /// </summary>
        protected static void ClickCell(DataGridView grid, string column, int row)
        {
            // The cell's rectangle as displayed; the press goes to its centre, e.g. a cell at X
            // 40, Y 22, 100 wide and 22 high is hit at (90, 33).
            System.Drawing.Rectangle cell = grid.GetCellDisplayRectangle(grid.Columns[column].Index, row, false);
            MouseEventArgs press = new MouseEventArgs(MouseButtons.Left, 1, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0);
            // Focus comes first so the grid takes the press as input to the control the user is
            // on.
            grid.Focus();
            // These protected Control methods are virtual, so invoking them on the grid runs the
            // grid's own overrides in the order a real click raises them; the same MouseEventArgs
            // also serves OnClick, since it is an EventArgs.
            foreach (string step in new[] { "OnMouseDown", "OnClick", "OnMouseClick", "OnMouseUp" })
            {
                typeof(Control).GetMethod(step, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { press });
            }
        }
    }

    /// <summary>
    /// In the shared "Database" collection, so no test here runs in parallel with another on the
    /// same rows and statics.
    /// </summary>
    [Collection("Database")]
    public class SignInTests : MessageCapture
    {
        [Fact]
        public void AdminSignsInWithTheFirstStartPassword()
        {
            // The built-in administrator signs in with the same word as user name and password.
            Assert.Equal(Result.True.ToString(), new Admins().Auth("ADMIN", "ADMIN"));
        }

        [Fact]
        public void WrongPasswordAndUnknownUserAreTold()
        {
            // The asserts expect "2" from Auth for a known user with a wrong password, and "1" for
            // an unknown user.
            Assert.Equal("2", new Admins().Auth("ADMIN", "WRONG"));
            Assert.Equal("1", new Admins().Auth("NOBODY", "ADMIN"));
        }

        [Fact]
        public void ChangePasswordChangesItOnlyWithTheOldPassword()
        {
            // A new pharmacist whose password is "first"; its user ID and access code differ from
            // the other password test's, so both rows can sit in the shared database.
            Admins user = new Admins { UserID = "CPW", Rph_Initials = "CPW", FirstName = "Pat", LastName = "Change", UserType = (int)NewUserType.RPH, Status = "1", Pass = "first", AccesCode = "4711" };
            Assert.Equal(Result.SUCCESS.ToString(), user.Add(user));
            DataTable row = DB.GetData("select RecordID from rx_user where UserID = 'CPW'");
            // The form works on the signed-in user, taken from this record id.
            GlobalVariables.LoggedInUserID = row.Rows[0]["RecordID"].ToString();

            using (ChangePassword form = new ChangePassword())
            {
                form.txtUserId.Text = "CPW";
                Set(form, "txtUOldPwd", "wrong");
                Set(form, "txtNewPwd", "second");
                Set(form, "txtConfirmPwd", "second");
                Click(form, "btnChangePwd_Click");
                // A wrong old password is told and the form stays open for the next try with the
                // same new password.
                Assert.Equal("Your UserName & Password does not Match", Messages[Messages.Count - 1]);

                Set(form, "txtUOldPwd", "first");
                Click(form, "btnChangePwd_Click");
                Assert.Equal("Your Password Changed Successfully", Messages[Messages.Count - 1]);
                // flag is 1 after a change that went through.
                Assert.Equal(1, form.flag);
            }
            // The password was set in lower case and is checked here in upper case, so Auth is
            // expected to match either way; the old password no longer signs in.
            Assert.Equal(Result.True.ToString(), new Admins().Auth("CPW", "SECOND"));
            Assert.Equal("2", new Admins().Auth("CPW", "FIRST"));
        }

        /// <summary>
        /// A pharmacy whose account the services locked (rx_pharmacy.IsLockAdvrx set to 1) is told so
        /// when the sign-in window opens, and sign-in goes no further.
        /// </summary>
        [Fact]
        public void LockedAccountIsToldAtSignIn()
        {
            // Makes sure one pharmacy row exists, then locks every row, so the test works on an
            // empty or a filled table.
            DB.GetData("if not exists (select * from rx_pharmacy) insert into rx_pharmacy (Name) values ('LOCKED PHARMACY'); update rx_pharmacy set IsLockAdvrx = 1");
            try
            {
                using (Login login = new Login(DateTime.Now))
                {
                    login.Show();
                    // Pumps the message queue so the window's opening handlers run before it is
                    // disposed.
                    Application.DoEvents();
                }
                // Only the opening words of the message are compared.
                Assert.Contains(Messages, m => m.StartsWith("Your account with SelnoRa has been locked"));
            }
            finally
            {
                // Unlocks every row even when the assertion fails, so later sign-in tests are not
                // stopped.
                DB.GetData("update rx_pharmacy set IsLockAdvrx = 0");
            }
        }

        /// <summary>
        /// A SureScripts-client-only install (ss_setting.IsSSClientOnly set to 1) takes no
        /// administrator at sign-in: the sign-in window tells "Invalid username." before it checks
        /// the password.
        /// </summary>
        [Fact]
        public void SureScriptsClientOnlyInstallRefusesTheAdministratorAtSignIn()
        {
            // Marks the install as client-only for this test alone; the finally block turns it off
            // again.
            DB.GetData("update ss_setting set IsSSClientOnly = 1");
            try
            {
                using (Login login = new Login(DateTime.Now))
                {
                    login.Show();
                    Application.DoEvents();
                    Controls.SearchCombo user = Field<Controls.SearchCombo>(login, "txtUsername");
                    // The typed name goes into the combo's inner text box and the administrator's
                    // record id into its Tag.
                    user.TextBox1.Text = "ADMIN";
                    user.Tag = DB.GetData("select RecordID from rx_user where UserID = 'admin'").Rows[0][0].ToString();
                    // A wrong password, yet the expected message is about the user name, so the
                    // user is refused before the password counts.
                    Set(login, "txtPassword", "WRONG");
                    Click(login, "btnLogin_Click");
                }
                Assert.Equal("Invalid username.", Messages[Messages.Count - 1]);
            }
            finally
            {
                DB.GetData("update ss_setting set IsSSClientOnly = 0");
                // The static flag is cleared as well, so later tests in the collection do not run
                // as a client-only install.
                GlobalVariables.SureScriptClientEnabledOnly = false;
            }
        }

        /// <summary>
        /// The built-in administrator, signed in as Login loads him, is named by his record id on
        /// what he saves: a claim reversed by hand is logged with him as its user.
        /// </summary>
        [Fact]
        public void SignedInAdministratorIsTheUserOfAManualReversal()
        {
            string admin = DB.GetData("select RecordID from rx_user where UserID = 'admin'").Rows[0][0].ToString();
            // Cleared first, so the user id the reversal records must come from the sign-in step
            // below.
            GlobalVariables.UserRID = "";
            using (Login login = new Login(DateTime.Now))
            {
                ((Control)typeof(Login).GetField("txtUsername", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(login)).Tag = admin;
                // SetGolbalUserID returns true once it has taken the user named by the Tag.
                Assert.True((bool)typeof(Login).GetMethod("SetGolbalUserID", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(login, null));
            }
            // A bare prescription row; its new identity comes back in the same batch through
            // scope_identity.
            string rx = DB.GetData("insert into rx_process (patientid, status) values (0, 1); select convert(int, scope_identity()) as 'ID'").Rows[0][0].ToString();
            using (BelmeRix.PopUp.ChangeRxStatusPopUp form = new BelmeRix.PopUp.ChangeRxStatusPopUp())
            {
                // Called with the new Rx id and "0" for its other two arguments.
                typeof(BelmeRix.PopUp.ChangeRxStatusPopUp).GetMethod("ChangeRxToIsReverse", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { rx, "0", "0" });
            }
            // No message was shown, so the reversal ran through.
            Assert.Empty(Messages);
            // The logged row is found by TransID 45 and the Rx as RefID; its CreatedBy must be the
            // administrator's record id.
            SqlCommand cmd = new SqlCommand("select CreatedBy from ttransactions where TransID = 45 and RefID = @Rx");
            cmd.Parameters.AddWithValue("@Rx", int.Parse(rx));
            Assert.Equal(admin, DB.GetData(cmd).Rows[0][0].ToString());
        }

        /// <summary>
        /// Change Password with a confirmation that differs from the new password says so and
        /// keeps the old password.
        /// </summary>
        [Fact]
        public void ChangePasswordWithAMismatchedConfirmationKeepsTheOldPassword()
        {
            // A second user with its own ID and access code, kept apart from the other password
            // test's rows.
            Admins user = new Admins { UserID = "CPM", Rph_Initials = "CPM", FirstName = "Pat", LastName = "Mismatch", UserType = (int)NewUserType.RPH, Status = "1", Pass = "first", AccesCode = "4712" };
            Assert.Equal(Result.SUCCESS.ToString(), user.Add(user));
            GlobalVariables.LoggedInUserID = DB.GetData("select RecordID from rx_user where UserID = 'CPM'").Rows[0]["RecordID"].ToString();

            using (ChangePassword form = new ChangePassword())
            {
                form.txtUserId.Text = "CPM";
                Set(form, "txtUOldPwd", "first");
                Set(form, "txtNewPwd", "second");
                // The confirmation differs from the new password by two swapped letters.
                Set(form, "txtConfirmPwd", "secnod");
                Click(form, "btnChangePwd_Click");
                Assert.Equal("Password Mismatch", Messages[Messages.Count - 1]);
            }
            // The old password still signs in.
            Assert.Equal(Result.True.ToString(), new Admins().Auth("CPM", "FIRST"));
        }
    }

    [Collection("Database")]
    public class ScanFolderTests : MessageCapture
    {
        [Fact]
        public void DrugDocumentScanIsSavedInTheScanFolderAndShownAsThumbnail()
        {
            // A new, empty folder for each run, so the saved files can be found by name.
            string scans = Path.Combine(Path.GetTempPath(), "DrugScans" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(scans);
            // IsScanner is kept so finally can restore it; the other scan settings are set for
            // this test.
            bool isScanner = GlobalVariables.IsScanner;
            GlobalVariables.SaveScanRxPath = scans;
            GlobalVariables.IsScanner = true;
            GlobalVariables.Scanner = "Flatbed Scanner";
            GlobalVariables.ScannerHR = "100";
            // A drug to attach the scan to; its id comes back from scope_identity.
            string drug = DB.GetData("insert into rx_drug (Drug_Name, NDC_ProductID, Status) values ('SCANNED LEAFLET', '00406-0552-01', 1); select convert(int, scope_identity())").Rows[0][0].ToString();
            // Active Rx_Master rows ordered by type, loaded into the global table before the Drug
            // form opens.
            GlobalVariables.DTRxMaster = DB.GetData("Select * from  Rx_Master WHERE status = 1 order by [type]");
            try
            {
                using (Drug form = new Drug())
                {
                    form.Show();
                    Application.DoEvents();
                    form.iDrugId = drug;
                    // With the drug id set, the scan is expected as a document row for that drug.
                    Click(form, "btnScan_Click");

                    DataTable document = DB.GetData("select RecordID, FileName from rx_patientdocument where Drugid = " + drug);
                    // The page's file name as stored; the file and a copy prefixed thumb_ must
                    // both be in the scan folder.
                    string page = document.Rows[0]["FileName"].ToString();
                    Assert.True(File.Exists(Path.Combine(scans, page)));
                    Assert.True(File.Exists(Path.Combine(scans, "thumb_" + page)));
                    // The thumbnail control is named Picture plus the document's record id and is
                    // searched for through all nested controls.
                    Control thumbnail = form.Controls.Find("Picture" + document.Rows[0]["RecordID"], true)[0];
                    Assert.Equal(100, ((PictureBox)thumbnail).Image.Width);
                }
            }
            finally
            {
                // Only IsScanner goes back to its earlier value.
                GlobalVariables.IsScanner = isScanner;
            }
        }
    }
}
