/*
 * Exercises the charge-account screens and reports against a real database. Accounts, groups and
 * copay charges are written straight into the tables and stored procedures through Insert,
 * OpenAccount and ChargeCopay. The screens are then driven by invoking their private handlers,
 * mostly inside the main window's panel container. Results are checked three ways: against the
 * balance procedure, against the rows the screens show, and against the Messages list inherited
 * from MessageCapture. Each test makes its own uniquely named patients and groups, so rows left
 * behind by other tests only matter where a test filters them out. The second class drives a
 * patient import from another store and then a copay put on the imported account.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BelmeRix.CentralManagement;
using BelmeRix.PopUp;
using GARLADOR.Account_Receivables;
using GARLADOR.BLL;
using GlobalData;
using Xunit;

namespace GARLADOR.Tests
{
    /// <summary>
    /// xUnit runs the classes of one collection one after another, so these tests and the import
    /// tests never touch the shared database at the same time.
    /// </summary>
    [Collection("Database")]
    public class ChargeAccountTests : MessageCapture
    {
        static long Insert(string sql, params object[] nameValues)
        {
            // If the statement inserts no identity row, scope_identity is null and the conversion
            // below throws on the DBNull.
            SqlCommand command = new SqlCommand(sql + "; select convert(bigint, scope_identity()) as 'ID'");
            for (int i = 0; i + 1 < nameValues.Length; i += 2)
            {
                // AddWithValue infers the SQL type from the boxed value, so callers pass longs,
                // decimals and DateTimes rather than strings.
                command.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1]);
            }
            // Only the first row of the batch result is read; it carries the ID column aliased
            // above.
            return Convert.ToInt64(DB.GetData(command).Rows[0]["ID"]);
        }

        /// <summary>A charge account patient with an active account, paper unless another billing mode is given; the billing id.</summary>
        static long OpenAccount(string name, long groupId, int billingMode = 884)
        {
            // The patient row is flagged as a charge account and active before its billing row is
            // added; the billing row needs the new patient's id.
            long patient = Insert("insert into rx_patient (PName, chargeaccount, status, PatientType) values (@Name, 1, 1, 233)", "@Name", name);
            return Insert("insert into rx_billing (patientid, Pname, Address, City, Zip, billingmode, isprimary, status, ChargeAccGroup) values (@P, @Name, '1 Main St', 'Austin', '78701', @Mode, 1, 1, @G)",
                "@P", patient, "@Name", name, "@G", groupId, "@Mode", billingMode);
        }

        /// <summary>An Rx of the account's patient whose copay is put on the account as ChangeRxStatusPopUp does.</summary>
        static void ChargeCopay(long billingId, decimal copay, DateTime filled)
        {
            // Looks up the patient behind the billing row so the Rx is written for that patient; a
            // billing id with no row makes Rows[0] throw.
            long patient = Convert.ToInt64(DB.GetData("select patientid from rx_billing where recordid = " + billingId).Rows[0][0]);
            // The Rx print id is '7' followed by the patient id, one per patient; fill date, copay
            // and the fixed plan and total are what the procedure below reads.
            long rx = Insert("insert into rx_process (patientid, RxPrintID, Copay, InsurancePlanID, RxTotal, fill_date, rxstatus, status) values (@P, '7' + convert(varchar(10), @P), @Copay, 1, 99, @Filled, 1, 1)",
                "@P", patient, "@Copay", copay, "@Filled", filled);
            // The procedure is given the fill date as the current date, as MM/dd/yyyy text, so a
            // back-dated charge lands in the month of that date; the aging and statement tests
            // rely on this.
            DB.GetData("SetCopaytoChargeAccount", "@Rxid", rx, "@Currentdate", filled.ToString("MM/dd/yyyy"));
        }

        /// <summary>
        /// Reads the Balance column of the first row the balance procedure returns for one billing
        /// id; most tests check money results through this and not through the screens.
        /// </summary>
        static decimal Balance(long billingId)
        {
            return Convert.ToDecimal(DB.GetData("Rxp_GetPatientBillingBalance", "@BillingID", billingId).Rows[0]["Balance"]);
        }

        /// <summary>The main window shown, a screen opened from its menu with the account's patient picked in its Patient box.</summary>
        static T WithAccountPicked<T>(ProcessRx window, string menuHandler, string name, long billingId) where T : Control
        {
            // The one-time load runs before Show, the order these tests always use before opening
            // a menu screen.
            window.ProcessRx_Load_Once();
            window.Show();
            Click(window, menuHandler);
            // Single throws unless exactly one control of type T sits in the container, so a
            // second screen left open would fail here.
            T screen = Field<Panel>(window, "panelContainer").Controls.OfType<T>().Single();
            // Every screen opened through this helper must have a SearchCombo field named
            // txtPatienName.
            Controls.SearchCombo box = Field<Controls.SearchCombo>(screen, "txtPatienName");
            box.TextBox1.Text = name;
            // The billing id goes in the combo's Tag as text, next to the name in its TextBox,
            // standing for a patient picked from the search list.
            box.Tag = billingId.ToString();
            return screen;
        }

        /// <summary>Opens the payment popup as the payment screens fill it, types the amount and saves.</summary>
        void Pay(PatientPayment form, string amount, string mode)
        {
            // The private Load handler is invoked by reflection with a null sender because the
            // form is never shown. It runs on every call, so each Pay starts from what Load puts
            // in the fields.
            typeof(PatientPayment).GetMethod("PatientPayment_Load", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
            // The amount is typed into the inner textBox1 of the numeric control, as a user would
            // type it, not set as a number.
            Controls.NumGARLADORCtrl box = (Controls.NumGARLADORCtrl)typeof(PatientPayment).GetField("txtAmount", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            box.textBox1.Text = amount;
            // The pay mode is set after the amount and before Save; Save then reads both.
            Set(form, "cmbPayMode", mode);
            Click(form, "btnSave_Click");
        }

        [Fact]
        public void CopayChargeAndTwoPaymentsMakeTheBalance()
        {
            // Group id 0 stands for an account in no group.
            long billing = OpenAccount("CHARGE, ANNA", 0);
            // A 40 charge dated today gives a balance of exactly 40 before any payment.
            ChargeCopay(billing, 40m, GlobalVariables.CurrentDate);
            Assert.Equal(40m, Balance(billing));

            // Two payments in a row, one with cents: 40 - 15 - 10.50 = 14.50.
            foreach (string amount in new[] { "15", "10.50" })
            {
                // A fresh form per payment, each given the balance current at that point: 40 for
                // the first, 25 for the second.
                using (PatientPayment form = new PatientPayment { BillingID = billing.ToString(), PName = "CHARGE, ANNA", PBalance = Balance(billing).ToString() })
                {
                    Pay(form, amount, "CASH");
                    Assert.True(form.IsSaved);
                    // IsPaymentMade is compared as the text "1", which is how the form reports it.
                    Assert.Equal("1", form.IsPaymentMade);
                }
            }
            Assert.Equal(14.50m, Balance(billing));
            Assert.Contains("Payment Saved Successfully..!!", Messages);

            // The statement is taken over a range from long ago up to today with no group and no
            // patient type, so the account's one row holds the same 14.50 the balance procedure
            // gives.
            DataTable accounts = new AccReceivable().ChargeAccountStatement(billing.ToString(), "0", "0", "01/01/1990", GlobalVariables.CurrentDate.ToString("MM/dd/yyyy"), 0).Tables[0];
            Assert.Equal(14.50m, Convert.ToDecimal(accounts.Rows[0]["Balance"]));
            // Both payments are listed with the CASH pay mode folded into the Particular text, and
            // with a route id filled in.
            DataTable payments = DB.GetData("RXP_GetPayments", "@BillingID", billing);
            Assert.Equal(2, payments.Rows.Count);
            Assert.Equal("PAYMENT BY CASH", payments.Rows[0]["Particular"].ToString());
            Assert.NotEqual("", payments.Rows[0]["RoutID"].ToString());
        }

        [Fact]
        public void PaymentWithoutAmountIsRefused()
        {
            long billing = OpenAccount("NOAMOUNT, BEN", 0);
            // PBalance is left unset here; the amount check is reached before the balance matters.
            using (PatientPayment form = new PatientPayment { BillingID = billing.ToString(), PName = "NOAMOUNT, BEN" })
            {
                // An empty amount must stop the save: IsSaved stays false, the last message is the
                // refusal, and no payment row is written.
                Pay(form, "", "CASH");
                Assert.False(form.IsSaved);
            }
            Assert.Equal("Invalid Payment Amount..!!", Messages[Messages.Count - 1]);
            Assert.Equal(0, DB.GetData("RXP_GetPayments", "@BillingID", billing).Rows.Count);
        }

        [Fact]
        public void EditAndDeleteKeepThePaymentAsItWas()
        {
            // Charge 30, then a 20 cheque payment leaves 10 before the edit.
            long billing = OpenAccount("EDIT, CARA", 0);
            ChargeCopay(billing, 30m, GlobalVariables.CurrentDate);
            using (PatientPayment form = new PatientPayment { BillingID = billing.ToString(), PName = "EDIT, CARA" })
            {
                Pay(form, "20", "CHEQUE");
            }
            // The payment row read here supplies the record id, patient id, amount, pay mode and
            // date that the edit form is opened with, as the payment list would hand them over.
            DataRow paid = DB.GetData("RXP_GetPayments", "@BillingID", billing).Rows[0];
            using (PatientPayment form = new PatientPayment
            {
                type = "EditPayment",
                recordid = paid["RecordID"].ToString(),
                BillingID = billing.ToString(),
                PatientID = paid["PatientID"].ToString(),
                PName = "EDIT, CARA",
                PBalance = paid["Amount Paid"].ToString(),
                Paymode = paid["Particular"].ToString().Replace("PAYMENT BY", ""),
                PaymentDate = paid["Dated"].ToString()
            })
            {
                // The edit raises the payment from 20 to 25, so the balance goes from 10 to 30 -
                // 25 = 5.
                Pay(form, "25", "CHEQUE");
                Assert.True(form.IsSaved);
            }
            Assert.Equal(5m, Balance(billing));
            // The edit keeps the old amount: the history row for this payment holds the edit type
            // and the 20 that was credited before.
            DataTable kept = DB.GetData("select ChargeAccEditType, AmtCredited from Rx_ChargeAccPaymentHistory where recordid = " + paid["RecordID"]);
            Assert.Equal("EditChargeAcc", kept.Rows[0]["ChargeAccEditType"].ToString());
            Assert.Equal(20m, Convert.ToDecimal(kept.Rows[0]["AmtCredited"]));
            // A second history table records the amount change as original 20 and new 25, found by
            // patient.
            DataTable amounts = DB.GetData("select OriginalAmt, NewAmt from Rx_ChargeAccountPaymentHistory where patientid = " + paid["PatientID"]);
            Assert.Equal(20m, Convert.ToDecimal(amounts.Rows[0]["OriginalAmt"]));
            Assert.Equal(25m, Convert.ToDecimal(amounts.Rows[0]["NewAmt"]));
            // The cash ledger row tied to the payment record now carries the edited 25.
            Assert.Equal(25m, Convert.ToDecimal(DB.GetData("select Amount from pos_cashledger where refid = " + paid["RecordID"]).Rows[0][0]));

            // Only the record id, billing id and the 25 current amount are given for the delete;
            // Load is invoked first, as in Pay.
            using (PatientPayment form = new PatientPayment { type = "EditPayment", recordid = paid["RecordID"].ToString(), BillingID = billing.ToString(), PBalance = "25" })
            {
                typeof(PatientPayment).GetMethod("PatientPayment_Load", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
                Click(form, "btnDelete_Click");
            }
            // Deleting the 25 payment brings the balance back to the full 30 charge.
            Assert.Equal(30m, Balance(billing));
            // The delete is kept as history with the amount deleted, 25. The payment's cash ledger
            // row is removed.
            Assert.Equal(1, DB.GetData("select * from Rx_ChargeAccPaymentHistory where ChargeAccEditType = 'DeleteChargeAcc' and AmtCredited = 25 and recordid = " + paid["RecordID"]).Rows.Count);
            Assert.Equal(0, DB.GetData("select * from pos_cashledger where refid = " + paid["RecordID"]).Rows.Count);
        }

        /// <summary>
        /// Charge Account payment: a payment edited and then deleted from the Edit buttons of the
        /// account's payment list; the list reloads each time and Generate still lists the account.
        /// </summary>
        [Fact]
        public void EditAndDeleteFromThePaymentListLeaveTheScreenWorking()
        {
            // Charge 30 and two payments, 20 and 5, so the payment list opened below has two rows.
            long billing = OpenAccount("GRIDPAY, EDNA", 0);
            ChargeCopay(billing, 30m, GlobalVariables.CurrentDate);
            foreach (string amount in new[] { "20", "5" })
            {
                using (PatientPayment form = new PatientPayment { BillingID = billing.ToString(), PName = "GRIDPAY, EDNA" })
                {
                    Pay(form, amount, "CASH");
                }
            }
            using (ChargeAccPayment screen = new ChargeAccPayment())
            {
                // The screen is shown on its own, not inside the main window, so it is disposed by
                // the using block.
                screen.Show();
                Controls.SearchCombo box = Field<Controls.SearchCombo>(screen, "txtPatienName");
                box.TextBox1.Text = "GRIDPAY, EDNA";
                box.Tag = billing.ToString();
                // Generate lists the account; ticking its row and clicking button1 opens its
                // payments in the same grid, which must then hold both payments.
                Click(screen, "btnGenStatement_Click_1");
                DataGridView grid = Field<DataGridView>(screen, "dgvDisplayPrint");
                grid.Rows[0].Cells["select"].Value = true;
                Click(screen, "button1_Click");
                Assert.Equal(2, grid.Rows.Count);

                // The payment popup, once up, takes a new amount and saves, then deletes.
                foreach (string popupButton in new[] { "btnSave_Click", "btnDelete_Click" })
                {
                    // Each pass opens the payment popup from the Edit cell of the first row. The
                    // first pass saves the amount as 15; the second deletes that payment.
                    AdminTests.WithDialog<PatientPayment>(popup =>
                    {
                        Field<Controls.NumGARLADORCtrl>(popup, "txtAmount").textBox1.Text = "15";
                        Click(popup, popupButton);
                    }, () => ClickCell(grid, "btnEditPayment", 0));
                    // After each popup the list is reloaded; an out-of-range index message would
                    // mean the screen read a row that the reload had taken away.
                    Assert.DoesNotContain(Messages, m => m.StartsWith("Index was out of range"));
                }
                // One payment is left after the delete. Generate afterwards must still list the
                // account by name.
                Assert.Equal(1, grid.Rows.Count);
                Click(screen, "btnGenStatement_Click_1");
                Assert.Equal("GRIDPAY, EDNA", grid.Rows[0].Cells["Patient Name"].Value.ToString());
            }
            Assert.Contains("Payment Updated Successfully..!!", Messages);
            Assert.Contains("Payment Deleted Successfully..!!", Messages);
        }

        /// <summary>Acct Mgmt > Charge Account payment shows an account's balance in dollars and cents, as its total does.</summary>
        [Fact]
        public void ChargeAccountPaymentShowsTheBalanceInCents()
        {
            long billing = OpenAccount("CENTS, CARA", 0);
            // A charge with cents, 6.25, shows whether the grid keeps the cents or rounds them.
            ChargeCopay(billing, 6.25m, GlobalVariables.CurrentDate);
            using (ProcessRx window = new ProcessRx(0))
            {
                ChargeAccPayment screen = WithAccountPicked<ChargeAccPayment>(window, "tlstripMenuAccountBalance_Click", "CENTS, CARA", billing);
                Click(screen, "btnGenStatement_Click_1");
                // FormattedValue is the text the grid shows, so the assert checks the display
                // format and not the stored number.
                Assert.Equal("6.25", Field<DataGridView>(screen, "dgvDisplayPrint").Rows[0].Cells["Balance"].FormattedValue);
            }
        }

        /// <summary>Acct Mgmt > Charge Account Statement totals last month's balance in dollars and cents, as its grid shows it.</summary>
        [Fact]
        public void ChargeAccountStatementTotalsTheBalanceInCents()
        {
            long billing = OpenAccount("TOTAL, TINA", 0);
            // Ten days before the first of this month falls in last month, the month the statement
            // covers; the same start is used by the other statement tests.
            ChargeCopay(billing, 5.50m, new DateTime(GlobalVariables.CurrentDate.Year, GlobalVariables.CurrentDate.Month, 1).AddDays(-10));
            using (ProcessRx window = new ProcessRx(0))
            {
                ChargeAccountStatement screen = WithAccountPicked<ChargeAccountStatement>(window, "tlstripMenuChargeAccountStatement_Click", "TOTAL, TINA", billing);
                Click(screen, "btnGenStatement_Click");
                Assert.Equal("5.50", Field<DataGridView>(screen, "dgvDisplayPrint").Rows[0].Cells["Balance"].FormattedValue);
                // The total label must show the same 5.50 as the row, with two decimals.
                Assert.Equal("Total Balance : 5.50", Field<Label>(screen, "lblTotalBal").Text);
            }
        }

        [Fact]
        public void StatementFiguresAgeTheBalanceByMonth()
        {
            long billing = OpenAccount("AGING, DAN", 0);
            // The report month starts on the first; every charge below is dated against this
            // start.
            DateTime from = new DateTime(2026, 3, 1);
            // Forty-five days before the start falls two calendar months back, so this 100 lands
            // in the 60-90 day bucket.
            ChargeCopay(billing, 100m, from.AddDays(-45));
            // A hundred days back falls four calendar months back, so this 7 lands in the 120+
            // bucket and the 90-120 bucket stays 0.
            ChargeCopay(billing, 7m, from.AddDays(-100));
            // Three days into the report month, so this 12 is the month's only debit.
            ChargeCopay(billing, 12m, from.AddDays(3));
            using (PatientPayment form = new PatientPayment { BillingID = billing.ToString() })
            {
                Pay(form, "40", "CASH");
            }
            // The payment is written with today's date; moving it to the tenth of the report month
            // makes it the month's credit of 40.
            DB.GetData("update RX_ChargeAccTransaction set TransactionDate = '03/10/2026' where IsPayment = 1 and billingid = " + billing);

            // The month start and the four earlier month starts set the bucket edges; the final
            // "1" is passed as given. Each figure comes back in its own table of the set.
            DataSet figures = new AccReceivable().AccBalanceReport(billing.ToString(), "0", from, new DateTime(2026, 3, 31), from.AddMonths(-1), from.AddMonths(-2), from.AddMonths(-3), from.AddMonths(-4), "1");
            // Total 100 + 7 + 12 - 40 = 79. The 0-30 bucket is this month's 12 - 40 = -28, and the
            // previous balance is the 100 + 7 charged before the month.
            Assert.Equal(79m, Convert.ToDecimal(figures.Tables[0].Rows[0]["Total Balance"]));
            Assert.Equal(40m, Convert.ToDecimal(figures.Tables[1].Rows[0]["Creadit"]));
            Assert.Equal(12m, Convert.ToDecimal(figures.Tables[2].Rows[0]["Debit"]));
            Assert.Equal(-28m, Convert.ToDecimal(figures.Tables[3].Rows[0]["0-30 Day Balance"]));
            Assert.Equal(100m, Convert.ToDecimal(figures.Tables[5].Rows[0]["60-90 Day Balance"]));
            Assert.Equal(0m, Convert.ToDecimal(figures.Tables[6].Rows[0]["90-120 Day Balance"]));
            Assert.Equal(7m, Convert.ToDecimal(figures.Tables[7].Rows[0]["120 + Day Balance"]));
            Assert.Equal(107m, Convert.ToDecimal(figures.Tables[9].Rows[0]["TotalPreviousBalance"]));
            // The report also hands back an invoice number, which must not be empty.
            Assert.NotEqual("", figures.Tables[10].Rows[0]["InvoiceNo"].ToString());
        }

        [Fact]
        public void GroupPaymentLowersTheGroupsDue()
        {
            // A group row, active and in the same billing mode the accounts use. Its identity also
            // serves as the billing id for group payments below.
            long group = Insert("insert into rx_chargeaccountgroup (GroupName, status, BillingMode) values ('SUNRISE HOME', 1, 884)");
            long first = OpenAccount("GROUP, EVA", group);
            long second = OpenAccount("GROUP, FRED", group);
            ChargeCopay(first, 10m, GlobalVariables.CurrentDate);
            ChargeCopay(second, 20m, GlobalVariables.CurrentDate);
            // The group statement for payment must list both member accounts.
            DataTable members = new AccReceivable().ChargeAccountGroupStatementForPayment(GlobalVariables.CurrentDate.ToString("MM/dd/yyyy"), group.ToString());
            Assert.Equal(2, members.Rows.Count);

            // A group payment is taken on the form with the group's id in BillingID and both group
            // markers set; PBalance is the members' 10 + 20.
            using (PatientPayment form = new PatientPayment { BillingID = group.ToString(), PName = "SUNRISE HOME", type = "groupPayment", IsFromGroupPayment = true, PBalance = "30" })
            {
                Pay(form, "25", "CASH");
                Assert.True(form.IsSaved);
            }
            DateTime today = GlobalVariables.CurrentDate;
            // The group report over the members' billing ids shows 30 - 25 = 5 due for the group.
            DataSet figures = new AccReceivable().AccBalanceGroupReport(first + "," + second, group.ToString(), today.AddDays(-1), today, today.AddMonths(-1), today.AddMonths(-2), today.AddMonths(-3), today.AddMonths(-4));
            Assert.Equal(5m, Convert.ToDecimal(figures.Tables[0].Rows[0]["Total Balance"]));
            Assert.Equal(1, DB.GetData("RXP_GetGroupPayments", "@BillingID", group).Rows.Count);
            // The group payment is recorded once for the group and leaves the member's own balance
            // at its charge of 10.
            Assert.Equal(10m, Balance(first));
        }

        /// <summary>Acct Mgmt > Charge Account Adjustment: Display All lists the charges without an error box.</summary>
        [Fact]
        public void AdjustmentDisplayAllListsTheCharges()
        {
            ChargeCopay(OpenAccount("ADJUST, ADA", 0), 16m, GlobalVariables.CurrentDate);
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                // This menu item opens the adjustment screen, found as the only Form in the
                // container.
                Click(window, "setChargeAccountOpeningBalToolStripMenuItem_Click");
                Form screen = Field<Panel>(window, "panelContainer").Controls.OfType<Form>().Single();
                Click(screen, "btnDisplayAll_Click");
                Assert.Contains(Field<DataGridView>(screen, "dgvSearch").Rows.Cast<DataGridViewRow>(), r => r.Cells["Patient Name"].Value.ToString() == "ADJUST, ADA");
            }
            // No message at all may be raised while listing.
            Assert.Empty(Messages);
        }

        /// <summary>
        /// Acct Mgmt > Charge Account Adjustment: a credit of 5 saved for the account, opened again
        /// from Display, shows 5.00 in the list and in its Amount box, as a debit does.
        /// </summary>
        [Fact]
        public void AdjustmentCreditShowsBackAsTyped()
        {
            // No charge is added, so the credit of 5 is the account's only entry.
            long billing = OpenAccount("CREDIT, CORA", 0);
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "setChargeAccountOpeningBalToolStripMenuItem_Click");
                Form screen = Field<Panel>(window, "panelContainer").Controls.OfType<Form>().Single();
                Controls.NumGARLADORCtrl amount = Field<Controls.NumGARLADORCtrl>(screen, "txtAmount");
                // the patient picked in the Patient box, which is then left for Amount
                Controls.SearchCombo patient = Field<Controls.SearchCombo>(screen, "txtPName");
                patient.TextBox1.Focus();
                patient.TextBox1.Text = "CREDIT, CORA";
                patient.Tag = billing.ToString();
                amount.textBox1.Focus();
                // Index 1 of cmbGroups picks the account's address, as the later summary puts it;
                // it is set after the patient box is left.
                Field<ComboBox>(screen, "cmbGroups").SelectedIndex = 1;
                amount.textBox1.Text = "5";
                // Index 1 of the balance type is the credit side here, which the list below shows
                // in its Credit column.
                Field<ComboBox>(screen, "cmbBalType").SelectedIndex = 1;
                Set(screen, "txtParticular", "GOODWILL");
                Click(screen, "btnInsPlanSave_Click");

                Click(screen, "btnDisplay_Click");
                Controls.SearchCombo shown = Field<Controls.SearchCombo>(screen, "txtPatientNameDisplay");
                shown.TextBox1.Text = "CREDIT, CORA";
                shown.Tag = billing.ToString();
                Click(screen, "btnSearchPatient_Click");
                DataGridView list = Field<DataGridView>(screen, "dgvSearch");
                // The saved adjustment is found by the particular typed for it; Single fails if it
                // is missing or saved twice.
                DataGridViewRow credit = list.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Particular"].Value.ToString() == "GOODWILL");
                Assert.Equal("5.00", credit.Cells["Credit"].FormattedValue);
                // The grid's private cell-click handler is invoked on the Particular cell of that
                // row, which loads the adjustment back into the entry boxes.
                screen.GetType().GetMethod("dgvSearch_CellClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(screen, new object[] { list, new DataGridViewCellEventArgs(list.Columns["Particular"].Index, credit.Index) });
                Assert.Equal("5.00", amount.textBox1.Text);
            }
            // Only the save message may be raised, none from display or opening.
            Assert.Equal(new[] { "Saved Successfully." }, Messages);
        }

        /// <summary>Acct Mgmt > Charge Account Transaction Transfer lists an account's charges in dollars and cents, as its credits.</summary>
        [Fact]
        public void TransactionTransferListsTheChargesInCents()
        {
            long billing = OpenAccount("MOVE, MIA", 0);
            ChargeCopay(billing, 12.50m, GlobalVariables.CurrentDate);
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "chargeAccountTransactionTransferToolStripMenuItem_Click");
                Form screen = Field<Panel>(window, "panelContainer").Controls.OfType<Form>().Single();
                // the patient picked in the Patient box, which is then left for From
                Controls.SearchCombo patient = Field<Controls.SearchCombo>(screen, "txtPatienName");
                patient.TextBox1.Focus();
                patient.TextBox1.Text = "MOVE, MIA";
                patient.Tag = billing.ToString();
                ComboBox from = Field<ComboBox>(screen, "cmbFrom");
                from.Focus();
                // Index 1 of From is picked after the patient box is left, then the data is
                // fetched.
                from.SelectedIndex = 1;
                Click(screen, "btnGetData_Click");
                DataGridViewRow charge = Field<DataGridView>(screen, "dgvSearch").Rows[0];
                // A charge fills Debited and leaves Credited at 0.00, both with two decimals.
                Assert.Equal("12.50", charge.Cells["Debited"].FormattedValue);
                Assert.Equal("0.00", charge.Cells["Credited"].FormattedValue);
            }
            Assert.Empty(Messages);
        }

        /// <summary>
        /// Acct Mgmt > Charge Account Reports > Charge Acc Overdue Balance lists a payment made
        /// since the month picked as it was paid, and takes it off the overdue balance.
        /// </summary>
        [Fact]
        public void OverdueBalanceShowsThePaymentAsPaid()
        {
            long billing = OpenAccount("OVERDUE, OLA", 0);
            // The charge is three months old, so it is overdue, while the payment below is made
            // this month.
            ChargeCopay(billing, 20m, GlobalVariables.CurrentDate.AddMonths(-3));
            using (PatientPayment form = new PatientPayment { BillingID = billing.ToString(), PName = "OVERDUE, OLA" })
            {
                Pay(form, "7.25", "CASH");
            }
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "patientOverdueBalanceToolStripMenuItem_Click");
                Form screen = Field<Panel>(window, "panelContainer").Controls.OfType<Form>().Single();
                Click(screen, "btnGenReport_Click");
                DataGridViewRow row = Field<DataGridView>(screen, "dgvChargeAccReport").Rows.Cast<DataGridViewRow>().Single(r => r.Cells["PatientName"].Value.ToString() == "OVERDUE, OLA");
                // Due 20.00, paid this month 7.25, and overdue 20 - 7.25 = 12.75, read as the grid
                // shows them.
                Assert.Equal(new object[] { "20.00", "7.25", "12.75" }, new[] { "Due", "AmountPaidThisMonth", "TotalOverdue" }.Select(c => row.Cells[c].FormattedValue));
            }
        }

        /// <summary>A group payment edited from Charge Account Group Payment (Edit Payment) is saved and the screen comes back without an error.</summary>
        [Fact]
        public void GroupPaymentIsEditedFromTheGroupPaymentScreen()
        {
            long group = Insert("insert into rx_chargeaccountgroup (GroupName, status, BillingMode) values ('OAK LODGE', 1, 884)");
            ChargeCopay(OpenAccount("OAK, OTTO", group), 30m, GlobalVariables.CurrentDate);
            // A group payment of 25 against the group's 30, made the same way as in the other
            // group tests.
            using (PatientPayment form = new PatientPayment { BillingID = group.ToString(), PName = "OAK LODGE", type = "groupPayment", IsFromGroupPayment = true, PBalance = "30" })
            {
                Pay(form, "25", "CASH");
            }
            using (ChargeAccGroupPayment screen = new ChargeAccGroupPayment())
            {
                screen.Show();
                // The group combo is set by its value, the group id as text, before Generate.
                Field<ComboBox>(screen, "cmbGroup").SelectedValue = group.ToString();
                Click(screen, "btnGenStatement_Click_1");
                // button1 lists the group's payments in the same grid; the edit is opened from the
                // btnEditPayment column of the first row.
                Click(screen, "button1_Click");
                DataGridView grid = Field<DataGridView>(screen, "dgvDisplayPrint");
                AdminTests.WithDialog<PatientPayment>(d =>
                {
                    Field<Controls.NumGARLADORCtrl>(d, "txtAmount").textBox1.Text = "20";
                    Click(d, "btnSave_Click");
                }, () => typeof(ChargeAccGroupPayment).GetMethod("dgvDisplayPrint_CellClick_1", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(screen, new object[] { grid, new DataGridViewCellEventArgs(grid.Columns["btnEditPayment"].Index, 0) }));
            }
            Assert.Equal("Payment Updated Successfully..!!", Messages.Last());
            // The first group transaction row of the group now holds the edited 20 in place of 25.
            Assert.Equal(20m, Convert.ToDecimal(DB.GetData("select AmtCredited from rx_chargeaccgrouptransaction where billingid = " + group).Rows[0][0]));
        }

        /// <summary>
        /// The patient screen opens the account in a group; Charge Account payment (from its menu
        /// item) finds him through its patient search, and the group's payment screen lists him.
        /// </summary>
        [Fact]
        public void PatientScreenOpensAnAccountInAGroup()
        {
            long group = Insert("insert into rx_chargeaccountgroup (GroupName, status, BillingMode) values ('MAPLE HOUSE', 1, 884)");
            // The master lookup table is loaded into the global the patient screen reads, as it
            // would be at start-up.
            GlobalVariables.DTRxMaster = DB.GetData("Select * from  Rx_Master WHERE status = 1 order by [type]");
            using (BelmeRix.Administration.Patient form = new BelmeRix.Administration.Patient())
            {
                form.Show();
                Set(form, "txtLName", "Openacct");
                Set(form, "txtFName", "Olga");
                Set(form, "txtAddress", "9 Birch Rd");
                Field<CheckBox>(form, "chkChargeAccount").Checked = true;
                // The group combo is set to the id as an int, the type its values hold.
                Field<ComboBox>(form, "cmbChargeAccGroup").SelectedValue = (int)group;
                Click(form, "btnSave_Click");
            }
            // The save must end on its success message.
            Assert.Equal("Patient details saved Successfully.", Messages[Messages.Count - 1]);

            using (Login login = new Login(DateTime.Now))
            {
                // Login's private LoadPatient is run after the save and before the patient search
                // is used.
                typeof(Login).GetMethod("LoadPatient", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(login, null);
            }
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Panel container = Field<Panel>(window, "panelContainer");
                typeof(ProcessRx).GetMethod("tlstripMenuAccountBalance_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(window, new object[] { null, EventArgs.Empty });
                ChargeAccPayment payment = container.Controls.OfType<ChargeAccPayment>().Single();
                Controls.SearchCombo box = Field<Controls.SearchCombo>(payment, "txtPatienName");
                // The last name is typed as the search text; DoEvents lets the queued text-change
                // work run before the first result is picked.
                box.TextBox1.Text = "OPENACCT";
                Application.DoEvents();
                Field<DataGridView>(payment, "DGVsearchDrug").Rows[0].Selected = true;
                // An Enter key press is sent to the combo's key handler to accept the selected
                // result, instead of setting Text and Tag by hand.
                typeof(Controls.SearchCombo).GetMethod("TextBox1_KeyPress_1", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { box.TextBox1, new KeyPressEventArgs('\r') });
                Click(payment, "btnGenStatement_Click_1");
                DataGridViewRow account = Field<DataGridView>(payment, "dgvDisplayPrint").Rows.Cast<DataGridViewRow>().Single();
                // The account is shown under the name as saved, upper case with no space after the
                // comma, and under the group picked on the patient screen.
                Assert.Equal("OPENACCT,OLGA", account.Cells["Patient Name"].Value.ToString());
                Assert.Equal("MAPLE HOUSE", account.Cells["ChargeAccGroup"].Value.ToString());

                // The group payment screen is opened from the same window and must list the same
                // billing id as the member of the group.
                typeof(ProcessRx).GetMethod("tlstripMenuGroupAccountBalance_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(window, new object[] { null, EventArgs.Empty });
                ChargeAccGroupPayment groupPayment = container.Controls.OfType<ChargeAccGroupPayment>().Single();
                Field<ComboBox>(groupPayment, "cmbGroup").SelectedValue = group.ToString();
                Click(groupPayment, "btnGenStatement_Click_1");
                DataGridViewRow member = Field<DataGridView>(groupPayment, "dgvDisplayPrint").Rows.Cast<DataGridViewRow>().Single();
                Assert.Equal(account.Cells["BillingID"].Value.ToString(), member.Cells["BillingID"].Value.ToString());
            }
        }

        /// <summary>
        /// With Billing Mode Email on File > Settings > Miscellaneous Setting, the account the
        /// patient screen opens is billed by Email as Charge Account Statement lists and emails it.
        /// </summary>
        [Fact]
        public void NewAccountTakesTheBillingModeOfTheSettings()
        {
            GlobalVariables.DTRxMaster = DB.GetData("Select * from  Rx_Master WHERE status = 1 order by [type]");
            string email;
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Panel container = Field<Panel>(window, "panelContainer");
                Click(window, "mscSettingToolStripMenuItem_Click");
                Miscellaneous settings = container.Controls.OfType<Miscellaneous>().Single();
                ComboBox mode = Field<ComboBox>(settings, "cmbBillingMode");
                // FindStringExact gives the index of the Email entry, so no mode id is written
                // into the test.
                mode.SelectedIndex = mode.FindStringExact("Email");
                Click(settings, "btnSave_Click_1");
                Click(window, "tlstripMenuChargeAccountStatement_Click");
                mode = Field<ComboBox>(container.Controls.OfType<ChargeAccountStatement>().Single(), "cmbBillingMode");
                mode.SelectedIndex = mode.FindStringExact("Email");
                // The mode id is read from the statement screen's combo, the id the new account's
                // billing row is then expected to hold.
                email = mode.SelectedValue.ToString();
            }
            using (BelmeRix.Administration.Patient form = new BelmeRix.Administration.Patient())
            {
                form.Show();
                Set(form, "txtLName", "Mailbill");
                Set(form, "txtFName", "Emma");
                Field<CheckBox>(form, "chkChargeAccount").Checked = true;
                Click(form, "btnSave_Click");
            }
            // The setting is cleared before the assert, so a failing assert still leaves later
            // tests without the Email default.
            DB.GetData("update rx_setting set BillingMode = null");
            // The patient screen saves the last name upper case, so the account is found by
            // 'MAILBILL'.
            Assert.Equal(email, DB.GetData("select b.billingmode from rx_billing b inner join rx_patient p on p.recordid = b.patientid where p.LName = 'MAILBILL'").Rows[0][0].ToString());
        }

        /// <summary>
        /// Charge Account Statement sends last month's statement of a VFI account to the VFI host
        /// of the settings (File > Settings > Miscellaneous Setting); Acct Mgmt > Charge Account
        /// Reports > VFI History then lists it as sent, with its balance in cents, as do Charge
        /// Account Statement History and Charge Account payment's last statement balance.
        /// </summary>
        [Fact]
        public void VfiStatementSentIsListedInTheVfiHistory()
        {
            // A new folder under the temp path, unique per run, for the FTP process to serve.
            string folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "garlador-vfi-" + Guid.NewGuid().ToString("N"));
            int[] ports;
            // An FTP server process is started on the folder with the user and password set in the
            // settings below; the port it listens on comes back in ports.
            using (System.Diagnostics.Process ftp = SqlServerFixture.StartStandIn("FtpServer", 1, p => p[0] + " \"" + folder + "\" vfiuser vfipass", "listening", out ports))
            using (ProcessRx window = new ProcessRx(0))
            {
                try
                {
                    // A settings row is added when there is none, so the update below has a row to
                    // change.
                    if (new GARLADOR.BLL.Miscellaneous().GetID().Rows.Count == 0)
                    {
                        new GARLADOR.BLL.Miscellaneous().Add(new GARLADOR.BLL.Miscellaneous());
                    }
                    // The VFI host points at the local FTP process on its port, with the same user
                    // and password it was started with.
                    DB.GetData("update RX_Miscellaneous set VFIHost = 'ftp://127.0.0.1:" + ports[0] + "', VFIUserName = 'vfiuser', VFIPassword = 'vfipass'");
                    // as the sign-in sets them
                    GlobalVariables.UserRID = "1";
                    GlobalVariables.PharmacyName = "TEST PHARMACY";
                    GlobalVariables.PharmacyAddress = "9 Oak St";
                    GlobalVariables.PhZip = "78701";
                    GlobalVariables.PhPhone = "512-555-0100";
                    // The account is opened with billing mode 1397 rather than the default, and
                    // charged 21 in last month so the statement has a balance.
                    long billing = OpenAccount("VFI, VERA", 0, 1397);
                    ChargeCopay(billing, 21m, new DateTime(GlobalVariables.CurrentDate.Year, GlobalVariables.CurrentDate.Month, 1).AddDays(-10));
                    window.ProcessRx_Load_Once();
                    window.Show();
                    Panel container = Field<Panel>(window, "panelContainer");
                    Click(window, "tlstripMenuChargeAccountStatement_Click");
                    ChargeAccountStatement statement = container.Controls.OfType<ChargeAccountStatement>().Single();
                    Click(statement, "btnGenStatement_Click");
                    // Only this account's row is ticked, found by its billing id, so other
                    // accounts in the list are not sent.
                    Field<DataGridView>(statement, "dgvDisplayPrint").Rows.Cast<DataGridViewRow>().Single(r => r.Cells["BillingId"].Value.ToString() == billing.ToString()).Cells["Select"].Value = true;
                    // The summary dialog the send brings up is closed at once; the only message
                    // expected is the send confirmation.
                    AdminTests.WithDialog<VFISummary>(summary => summary.Close(), () => Click(statement, "btnVFIStatement_Click"));
                    Assert.Equal(new[] { "Do you want to Send VFI Statments..?" }, Messages);

                    Click(window, "vFIHistoryToolStripMenuItem1_Click");
                    BelmeRix.Reports.VFIHistory history = container.Controls.OfType<BelmeRix.Reports.VFIHistory>().Single();
                    Click(history, "btnGenReport_Click");
                    DataGridViewRow sent = Field<DataGridView>(history, "dgv").Rows.Cast<DataGridViewRow>().Single(r => r.Cells["PatientName"].Value.ToString() == "VFI, VERA");
                    // The history row must show the statement as sent with the 21 balance; the
                    // statement history and the payment screen's last statement balance show the
                    // same 21.00.
                    Assert.StartsWith("Sent", sent.Cells["Status"].Value.ToString());
                    Assert.True((bool)sent.Cells["Sent"].Value);
                    Assert.Equal("21.00", sent.Cells["TotalBalance"].FormattedValue);

                    Click(window, "chargeAccountStatementHistoryToolStripMenuItem_Click");
                    ChargeAccReportDetail statements = container.Controls.OfType<ChargeAccReportDetail>().Single();
                    Click(statements, "btnGenReport_Click");
                    Assert.Equal("21.00", Field<DataGridView>(statements, "dgvChargeAccReport").Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Patient Name"].Value.ToString() == "VFI, VERA").Cells["BillingAmount"].FormattedValue);
                    Click(window, "tlstripMenuAccountBalance_Click");
                    ChargeAccPayment payment = container.Controls.OfType<ChargeAccPayment>().Single();
                    Field<Controls.SearchCombo>(payment, "txtPatienName").TextBox1.Text = "VFI, VERA";
                    Field<Controls.SearchCombo>(payment, "txtPatienName").Tag = billing.ToString();
                    Click(payment, "btnGenStatement_Click_1");
                    Assert.Equal("21.00", Field<DataGridView>(payment, "dgvDisplayPrint").Rows[0].Cells["LastStatementBalance"].FormattedValue);
                }
                finally
                {
                    // Killed in finally so the FTP process ends even when an assert fails;
                    // disposing a Process object does not end the process.
                    ftp.Kill();
                }
            }
        }

        /// <summary>
        /// Acct Mgmt > Charge Account Group Payment: a payment of 10 taken for the group with
        /// Payment is listed by Edit Payment as 10.00, as a patient's payment is listed.
        /// </summary>
        [Fact]
        public void GroupPaymentIsListedInCents()
        {
            long group = Insert("insert into rx_chargeaccountgroup (GroupName, status, BillingMode) values ('ELM COURT', 1, 884)");
            ChargeCopay(OpenAccount("ELM, EDDA", group), 30m, GlobalVariables.CurrentDate);
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "tlstripMenuGroupAccountBalance_Click");
                ChargeAccGroupPayment screen = Field<Panel>(window, "panelContainer").Controls.OfType<ChargeAccGroupPayment>().Single();
                // The group is picked before Generate and picked again before Edit Payment, which
                // lists by the combo's value at that moment.
                Field<ComboBox>(screen, "cmbGroup").SelectedValue = group.ToString();
                Click(screen, "btnGenStatement_Click_1");
                AdminTests.WithDialog<PatientPayment>(d =>
                {
                    Field<Controls.NumGARLADORCtrl>(d, "txtAmount").textBox1.Text = "10";
                    Set(d, "cmbPayMode", "CHEQUE");
                    Click(d, "btnSave_Click");
                }, () => Click(screen, "btnPayment_Click"));
                Field<ComboBox>(screen, "cmbGroup").SelectedValue = group.ToString();
                Click(screen, "button1_Click");
                Assert.Equal("10.00", Field<DataGridView>(screen, "dgvDisplayPrint").Rows[0].Cells["Amount Paid"].FormattedValue);
            }
            // Exactly one message is expected, the save message, and nothing from the list.
            Assert.Equal(new[] { "Payment Saved Successfully..!!" }, Messages);
        }

        /// <summary>
        /// Acct Mgmt > Charge Account Reports > Charge Account Payment History Report: History of
        /// a payment edited from 20 to 25 lists the payment and the kept one in cents.
        /// </summary>
        [Fact]
        public void PaymentHistoryListsTheEditedPaymentInCents()
        {
            long billing = OpenAccount("HISTORY, HAL", 0);
            ChargeCopay(billing, 30m, GlobalVariables.CurrentDate);
            using (PatientPayment form = new PatientPayment { BillingID = billing.ToString(), PName = "HISTORY, HAL" })
            {
                Pay(form, "20", "CASH");
            }
            // The payment's record id is the one the edit form below is opened with.
            string paid = DB.GetData("RXP_GetPayments", "@BillingID", billing).Rows[0]["RecordID"].ToString();
            // The payment is edited from 20 to 25, so its history has the current entry and the
            // kept one.
            using (PatientPayment form = new PatientPayment { type = "EditPayment", recordid = paid, BillingID = billing.ToString(), PName = "HISTORY, HAL", PBalance = "20", Paymode = "CASH" })
            {
                Pay(form, "25", "CASH");
            }
            using (ProcessRx window = new ProcessRx(0))
            {
                Form screen = WithAccountPicked<BelmeRix.AccountReceivables.ChargeAccPaymentHistoryReport>(window, "chargeAccHistoryReportToolStripMenuItem_Click", "HISTORY, HAL", billing);
                Click(screen, "btnGenReport_Click");
                DataGridView list = Field<DataGridView>(screen, "dgvSearch");
                // The payment row is found by its particular; the column name is spelled
                // Perticular on this screen.
                int payment = list.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Perticular"].Value.ToString() == "PAYMENT BY CASH").Index;
                object[] amounts = null;
                AdminTests.WithDialog<BelmeRix.PopUp.PaymentHistoryPopup>(popup =>
                {
                    // Each history row gives its credited then its debited amount, flattened in
                    // list order.
                    amounts = popup.dgvSearch.Rows.Cast<DataGridViewRow>().SelectMany(r => new[] { r.Cells["AmtCredited"].FormattedValue, r.Cells["AmtDebited"].FormattedValue }).ToArray();
                    popup.Close();
                }, () => ClickCell(list, "btnHistory", payment));
                // The current 25 comes first and the kept 20 after it, both with no debit.
                Assert.Equal(new object[] { "25.00", "0.00", "20.00", "0.00" }, amounts);
            }
        }

        /// <summary>
        /// Acct Mgmt > Charge Account Adjustment: a charge of one account opened from Display, then
        /// Add and an adjustment of 7 typed for another account: it is saved for that account, and
        /// the opened charge's Rx stays on its own account.
        /// </summary>
        [Fact]
        public void AdjustmentAddedAfterOpeningAChargeIsSaved()
        {
            long opened = OpenAccount("OPENED, OLGA", 0);
            ChargeCopay(opened, 16m, GlobalVariables.CurrentDate);
            long billing = OpenAccount("ADDED, ADAM", 0);
            // Another account's charge is opened first and then an adjustment is added for this
            // account; no address check is made.
            AdjustAfterOpeningACharge("OPENED, OLGA", opened, "ADDED, ADAM", billing, "7", null);
            Assert.Equal(new[] { "Saved Successfully." }, Messages);
            Assert.Equal(7m, Balance(billing));
            Assert.Equal(16m, Balance(opened));
            // The Rx behind the opened charge must still carry the opened account's billing id
            // after the save.
            Assert.Equal(opened.ToString(), DB.GetData("select billingid from rx_process where patientid = (select patientid from rx_billing where recordid = " + opened + ")").Rows[0][0].ToString());
        }

        /// <summary>
        /// Charge Account Adjustment from the main window's menu: Display of one account, its first
        /// charge opened, then Add and an adjustment of the amount typed (Opening Balance, the
        /// account's address picked) for another or the same account, and Save; the address list
        /// is looked at first when a check is given.
        /// </summary>
        static void AdjustAfterOpeningACharge(string openedName, long opened, string addName, long billing, string amountText, Action<Form> addresses)
        {
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "setChargeAccountOpeningBalToolStripMenuItem_Click");
                Form screen = Field<Panel>(window, "panelContainer").Controls.OfType<Form>().Single();
                Click(screen, "btnDisplay_Click");
                Controls.SearchCombo shown = Field<Controls.SearchCombo>(screen, "txtPatientNameDisplay");
                shown.TextBox1.Text = openedName;
                shown.Tag = opened.ToString();
                Click(screen, "btnSearchPatient_Click");
                DataGridView list = Field<DataGridView>(screen, "dgvSearch");
                // Clicking the Particular cell of the first row opens the first charge into the
                // entry fields before Add is pressed.
                screen.GetType().GetMethod("dgvSearch_CellClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(screen, new object[] { list, new DataGridViewCellEventArgs(list.Columns["Particular"].Index, 0) });

                Click(screen, "btnAdd_Click");
                Controls.NumGARLADORCtrl amount = Field<Controls.NumGARLADORCtrl>(screen, "txtAmount");
                Controls.SearchCombo patient = Field<Controls.SearchCombo>(screen, "txtPName");
                // Focusing the patient box, filling it and then focusing the amount box acts out
                // leaving the patient box, the step after which the address list is checked.
                patient.TextBox1.Focus();
                patient.TextBox1.Text = addName;
                patient.Tag = billing.ToString();
                amount.textBox1.Focus();
                // The optional check sees the screen after the patient box is left and before an
                // address is picked.
                addresses?.Invoke(screen);
                // Index 1 picks the account's address in the address combo.
                Field<ComboBox>(screen, "cmbGroups").SelectedIndex = 1;
                amount.textBox1.Text = amountText;
                Set(screen, "txtParticular", "OPENING BALANCE");
                Click(screen, "btnInsPlanSave_Click");
            }
        }

        /// <summary>
        /// Acct Mgmt > Charge Account Group Payment: Generate for a group paid 10, then for a group
        /// not paid yet: the second shows its own balance and no payment received or amount due
        /// of the first.
        /// </summary>
        [Fact]
        public void GroupPaymentShowsNoPaymentOfTheGroupShownBefore()
        {
            // Two groups: one paid 10 against a 30 charge, one never paid.
            long paid = Insert("insert into rx_chargeaccountgroup (GroupName, status, BillingMode) values ('PINE VIEW', 1, 884)");
            long unpaid = Insert("insert into rx_chargeaccountgroup (GroupName, status, BillingMode) values ('CEDAR VIEW', 1, 884)");
            ChargeCopay(OpenAccount("PINE, PAT", paid), 30m, GlobalVariables.CurrentDate);
            ChargeCopay(OpenAccount("CEDAR, CAL", unpaid), 12m, GlobalVariables.CurrentDate);
            using (PatientPayment form = new PatientPayment { BillingID = paid.ToString(), PName = "PINE VIEW", type = "groupPayment", IsFromGroupPayment = true, PBalance = "30" })
            {
                Pay(form, "10", "CASH");
            }
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "tlstripMenuGroupAccountBalance_Click");
                ChargeAccGroupPayment screen = Field<Panel>(window, "panelContainer").Controls.OfType<ChargeAccGroupPayment>().Single();
                Field<ComboBox>(screen, "cmbGroup").SelectedValue = paid.ToString();
                Click(screen, "btnGenStatement_Click_1");
                // The paid group is shown first, with 30 - 10 = 20 due.
                Assert.Equal("Total Amount Due : 20.00", Field<Label>(screen, "lblTotalDue").Text);
                Field<ComboBox>(screen, "cmbGroup").SelectedValue = unpaid.ToString();
                Click(screen, "btnGenStatement_Click_1");
                // The unpaid group then shows its own 12, and the payment and due labels are
                // empty, not left from the paid group.
                Assert.Equal("Total Balance : 12.00", Field<Label>(screen, "lblTotalBalance").Text);
                Assert.Equal("", Field<Label>(screen, "lblTotalPayment").Text);
                Assert.Equal("", Field<Label>(screen, "lblTotalDue").Text);
            }
        }

        /// <summary>
        /// Acct Mgmt > Charge Account Reports > Charge Account Payment History Report: Generate for a
        /// patient, then Search By Group ticked and no group picked: Generate and View Deleted say
        /// Invalid billing address, as they do before any patient was picked.
        /// </summary>
        [Fact]
        public void PaymentHistoryByGroupWithNoGroupPickedAsksForOne()
        {
            long billing = OpenAccount("BEFORE, BEA", 0);
            ChargeCopay(billing, 30m, GlobalVariables.CurrentDate);
            using (PatientPayment form = new PatientPayment { BillingID = billing.ToString(), PName = "BEFORE, BEA" })
            {
                Pay(form, "20", "CASH");
            }
            // Messages from setup are dropped so the final check counts only the two messages from
            // the screen.
            Messages.Clear();
            using (ProcessRx window = new ProcessRx(0))
            {
                Form screen = WithAccountPicked<BelmeRix.AccountReceivables.ChargeAccPaymentHistoryReport>(window, "chargeAccHistoryReportToolStripMenuItem_Click", "BEFORE, BEA", billing);
                // Each pass picks the patient and generates so the screen holds a real patient
                // list, then ticks Search By Group with no group and presses one button.
                foreach (string button in new[] { "btnViewDeleted_Click", "btnGenReport_Click" })
                {
                    Field<CheckBox>(screen, "chkSearchFrom").Checked = false;
                    Controls.SearchCombo patient = Field<Controls.SearchCombo>(screen, "txtPatienName");
                    patient.TextBox1.Text = "BEFORE, BEA";
                    patient.Tag = billing.ToString();
                    Click(screen, "btnGenReport_Click");
                    // Checks the list shows the payment before the group search is tried.
                    Assert.Contains(Field<DataGridView>(screen, "dgvSearch").Rows.Cast<DataGridViewRow>(), r => r.Cells["Perticular"].Value.ToString() == "PAYMENT BY CASH");
                    Field<CheckBox>(screen, "chkSearchFrom").Checked = true;
                    Click(screen, button);
                }
            }
            // Both buttons must refuse with the same message, one for each pass.
            Assert.Equal(new[] { "Invalid billing address..!!", "Invalid billing address..!!" }, Messages);
        }

        /// <summary>
        /// Acct Mgmt > Charge Account Payment Report: Gen Statement for a patient who paid, then for
        /// a patient with no payment (Record Not Found), then Export: it says Record Not Found and
        /// writes no file of the first patient's payments.
        /// </summary>
        [Fact]
        public void PaymentReportExportsNothingAfterASearchWithNoRecord()
        {
            long paid = OpenAccount("PAYREP, PAULA", 0);
            long unpaid = OpenAccount("PAYREP, URSULA", 0);
            using (PatientPayment form = new PatientPayment { BillingID = paid.ToString(), PName = "PAYREP, PAULA" })
            {
                Pay(form, "20", "CASH");
            }
            // Setup messages are dropped so the first Generate can be checked for no messages at
            // all.
            Messages.Clear();
            using (ProcessRx window = new ProcessRx(0))
            {
                Form screen = WithAccountPicked<BelmeRix.AccountReceivables.ChargeAccountPaymentReport>(window, "chargeAccountPaymentReportToolStripMenuItem_Click", "PAYREP, PAULA", paid);
                // The range runs from yesterday to today, which holds the payment just made.
                Field<DateTimePicker>(screen, "dtpFrom").Value = GlobalVariables.CurrentDate.AddDays(-1);
                Field<DateTimePicker>(screen, "dtpTo").Value = GlobalVariables.CurrentDate;
                Click(screen, "btnGenStatement_Click");
                Assert.Empty(Messages);
                Controls.SearchCombo patient = Field<Controls.SearchCombo>(screen, "txtPatienName");
                patient.TextBox1.Text = "PAYREP, URSULA";
                patient.Tag = unpaid.ToString();
                // The second patient has no payment in the range, so Generate says Record Not
                // Found, and Export says it again and writes nothing.
                Click(screen, "btnGenStatement_Click");
                Click(screen, "btnExport_Click");
            }
            Assert.Equal(new[] { "Record Not Found..!!", "Record Not Found..!!" }, Messages);
        }

        /// <summary>
        /// Acct Mgmt > Charge Account Payment Receive Report, Search All: Generate for this month's
        /// charges, then for a month long past with none: the totals of the first are not shown
        /// for the second.
        /// </summary>
        [Fact]
        public void PaymentReceiveReportShowsNoTotalsOfTheRunBefore()
        {
            // A 25 charge this month gives the default run a total to show.
            ChargeCopay(OpenAccount("RECEIVE, RITA", 0), 25m, GlobalVariables.CurrentDate);
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "chargeAccountPaymentReceiveReportToolStripMenuItem_Click");
                Form screen = Field<Panel>(window, "panelContainer").Controls.OfType<BelmeRix.AccountReceivables.ChgAccPaymentReceiveReport>().Single();
                Click(screen, "btnGenReport_Click");
                // The first run must fill the billed total.
                Assert.StartsWith("Total Amount Billed : ", Field<TextBox>(screen, "lblBalance").Text);
                // A one-month range long past holds no charge, so every total box must be empty
                // after the second run.
                Field<DateTimePicker>(screen, "DtpFromDate").Value = new DateTime(2001, 1, 1);
                Field<DateTimePicker>(screen, "DtpToDate").Value = new DateTime(2001, 1, 31);
                Click(screen, "btnGenReport_Click");
                Assert.Equal("", Field<TextBox>(screen, "lblBalance").Text);
                Assert.Equal("", Field<TextBox>(screen, "lblReceive").Text);
                Assert.Equal("", Field<TextBox>(screen, "lblDifference").Text);
            }
        }

        /// <summary>
        /// Acct Mgmt > Charge Account Adjustment, Display: a patient's charges listed, then a patient
        /// with none (Record not found), then Print; and the first patient's only charge opened and
        /// deleted (Record not found), then Print: each time it says Invalid Record and previews no
        /// list of charges.
        /// </summary>
        [Fact]
        public void AdjustmentPrintAfterRecordNotFoundPreviewsNoCharges()
        {
            long listed = OpenAccount("ADJPRINT, LISA", 0);
            ChargeCopay(listed, 9m, GlobalVariables.CurrentDate);
            long none = OpenAccount("ADJPRINT, NORA", 0);
            bool previewed = false;
            using (ProcessRx window = new ProcessRx(0))
            using (Timer timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    // The list is copied with ToList before closing, since closing a form changes
                    // Application.OpenForms.
                    foreach (PrintPreviewDialog preview in Application.OpenForms.OfType<PrintPreviewDialog>().Where(f => f.Visible).ToList())
                    {
                        previewed = true;
                        preview.Close();
                    }
                };
                timer.Start();
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "setChargeAccountOpeningBalToolStripMenuItem_Click");
                Form screen = Field<Panel>(window, "panelContainer").Controls.OfType<Form>().Single();
                Click(screen, "btnDisplay_Click");
                Controls.SearchCombo shown = Field<Controls.SearchCombo>(screen, "txtPatientNameDisplay");
                // The account with a charge is listed first, then the one with none; the second
                // search gives Record not found.
                foreach (long billing in new[] { listed, none })
                {
                    shown.TextBox1.Text = billing == listed ? "ADJPRINT, LISA" : "ADJPRINT, NORA";
                    shown.Tag = billing.ToString();
                    Click(screen, "btnSearchPatient_Click");
                }
                // Print after the empty search must say Invalid Record and show no preview.
                Click(screen, "btnPrint_Click");
                shown.TextBox1.Text = "ADJPRINT, LISA";
                shown.Tag = listed.ToString();
                Click(screen, "btnSearchPatient_Click");
                DataGridView list = Field<DataGridView>(screen, "dgvSearch");
                // The listed account's only charge is opened and deleted. The list is then empty
                // and says Record not found, so the second Print must refuse too.
                screen.GetType().GetMethod("dgvSearch_CellClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(screen, new object[] { list, new DataGridViewCellEventArgs(list.Columns["Particular"].Index, 0) });
                Click(screen, "btnInsPlanDelete_Click");
                Click(screen, "btnPrint_Click");
            }
            Assert.False(previewed);
            // The four messages must come in this order, and the timer must never have closed a
            // preview.
            Assert.Equal(new[] { "Record not found..!!", "Invalid Record..!!", "Record not found..!!", "Invalid Record..!!" }, Messages);
        }

        /// <summary>
        /// Acct Mgmt > Charge Account Group Payment: Generate for a group paid 10, then another group
        /// picked (paid 4) and Edit Payment: it lists the picked group's payment, not the first's, and
        /// the footer shows the picked group's own totals; a
        /// payment ticked, then a group with none: Edit Payment (No Record Found) and Delete delete nothing.
        /// </summary>
        [Fact]
        public void GroupEditPaymentListsThePaymentsOfThePickedGroup()
        {
            // Three groups: the first paid 10 against 30, the picked one paid 4 against 12, the
            // last with no payment.
            long first = Insert("insert into rx_chargeaccountgroup (GroupName, status, BillingMode) values ('ELM EDITED', 1, 884)");
            long picked = Insert("insert into rx_chargeaccountgroup (GroupName, status, BillingMode) values ('ASH EDITED', 1, 884)");
            long unpaid = Insert("insert into rx_chargeaccountgroup (GroupName, status, BillingMode) values ('FIR EDITED', 1, 884)");
            ChargeCopay(OpenAccount("ELMEDIT, EVE", first), 30m, GlobalVariables.CurrentDate);
            ChargeCopay(OpenAccount("ASHEDIT, AL", picked), 12m, GlobalVariables.CurrentDate);
            foreach (long group in new[] { first, picked })
            {
                using (PatientPayment form = new PatientPayment { BillingID = group.ToString(), PName = "GROUP", type = "groupPayment", IsFromGroupPayment = true, PBalance = "30" })
                {
                    // Both group payments pass 30 as PBalance; the amounts are 10 for the first
                    // group and 4 for the picked one.
                    Pay(form, group == first ? "10" : "4", "CASH");
                }
            }
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "tlstripMenuGroupAccountBalance_Click");
                ChargeAccGroupPayment screen = Field<Panel>(window, "panelContainer").Controls.OfType<ChargeAccGroupPayment>().Single();
                Field<ComboBox>(screen, "cmbGroup").SelectedValue = first.ToString();
                Click(screen, "btnGenStatement_Click_1");
                // Generate for the first group shows its 20 due.
                Assert.Equal("Total Amount Due : 20.00", Field<Label>(screen, "lblTotalDue").Text);
                Field<ComboBox>(screen, "cmbGroup").SelectedValue = picked.ToString();
                // The picked group is chosen without Generate before Edit Payment, so the list and
                // the footer must come from the picked group: 4 paid, 12 balance, 12 - 4 = 8 due.
                Click(screen, "button1_Click");
                Assert.Equal(new[] { "Total Payment Received : 4.00", "Total Balance : 12.00", "Total Amount Due : 8.00" },
                    new[] { "lblTotalPayment", "lblTotalBalance", "lblTotalDue" }.Select(l => Field<Label>(screen, l).Text));
                DataGridView grid = Field<DataGridView>(screen, "dgvDisplayPrint");
                // Amounts are written with the "0.##" format, so 4.00 reads as 4 and the one row
                // reads "ASH EDITED 4".
                Assert.Equal(new[] { "ASH EDITED 4" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["GroupName"].Value + " " + Convert.ToDecimal(r.Cells["Amount Paid"].Value).ToString("0.##")));
                // A payment of the picked group stays ticked while the group with no payments is
                // chosen.
                grid.Rows[0].Cells["Select"].Value = true;
                Field<ComboBox>(screen, "cmbGroup").SelectedValue = unpaid.ToString();
                // Edit Payment for that group finds nothing, and Delete must then refuse instead
                // of deleting the ticked row.
                Click(screen, "button1_Click");
                Click(screen, "btnDeletepayment_Click");
            }
            // Only the last two messages are checked: No Record Found, then the refusal.
            Assert.Equal(new[] { "No Record Found", "Invalid record selected..!!" }, Messages.Skip(Messages.Count - 2));
            // The picked group's payment is still there with a nonzero credit.
            Assert.Equal(1, DB.GetData("select count(*) from rx_chargeaccgrouptransaction where billingid = " + picked + " and AmtCredited <> 0").Rows[0][0]);
        }

        /// <summary>
        /// Acct Mgmt > Charge Account Group: a group added, found by Display, then a name with no
        /// group (Record Not Found) and Export: it says No Record Found, writing no earlier list.
        /// </summary>
        [Fact]
        public void GroupDisplayWithNoMatchExportsNoEarlierList()
        {
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "chargeAccountGroupToolStripMenuItem_Click");
                Form screen = Field<Panel>(window, "panelContainer").Controls.OfType<ChargeAccGroup>().Single();
                Set(screen, "txtGroupName", "LARCH LISTED");
                // The billing mode is set by its value, the same mode the other group rows use.
                Field<ComboBox>(screen, "cmbBillingMode").SelectedValue = 884;
                Click(screen, "btnSave_Click");
                Click(screen, "btnDesplay_Click");
                // The first search finds the saved group; the second name matches none.
                foreach (string name in new[] { "LARCH LISTED", "LARCH UNLISTED" })
                {
                    Set(screen, "txtSearch", name);
                    Click(screen, "btnDisplay_Click_1");
                }
                Click(screen, "btnExport_Click");
            }
            // Save, the search with no match, and Export each give one message, in this order.
            Assert.Equal(new[] { "Saved Successfully", "Record Not Found..!!", "No Record Found..!!" }, Messages);
        }

        /// <summary>
        /// Acct Mgmt > Charge Account Adjustment: a charge of an account opened from Display, then
        /// Add and an adjustment of 5 typed for the same account: its billing address is offered
        /// and the adjustment is saved.
        /// </summary>
        [Fact]
        public void AdjustmentAddedForTheAccountOfTheOpenedChargeIsSaved()
        {
            long billing = OpenAccount("SAMEADJ, SAM", 0);
            ChargeCopay(billing, 16m, GlobalVariables.CurrentDate);
            // The same account is opened and adjusted; the check expects two entries in the
            // address combo once the patient box is left.
            AdjustAfterOpeningACharge("SAMEADJ, SAM", billing, "SAMEADJ, SAM", billing, "5", screen => Assert.Equal(2, Field<ComboBox>(screen, "cmbGroups").Items.Count));
            Assert.Equal(new[] { "Saved Successfully." }, Messages);
            // The adjustment adds to the charge: 16 + 5 = 21.
            Assert.Equal(21m, Balance(billing));
        }

        /// <summary>
        /// Acct Mgmt > Charge Account Statement History: Generate with a patient picked lists his
        /// statement; the patient's name then erased and Generate lists every patient's again.
        /// </summary>
        [Fact]
        public void StatementHistoryWithThePatientErasedListsEveryPatient()
        {
            long[] patients = new long[2];
            // The statement rows are written for last month.
            DateTime month = GlobalVariables.CurrentDate.AddMonths(-1);
            for (int i = 0; i < 2; i++)
            {
                long billing = OpenAccount(i == 0 ? "STHIST, ALMA" : "STHIST, BORIS", 0);
                patients[i] = Convert.ToInt64(DB.GetData("select patientid from rx_billing where recordid = " + billing).Rows[0][0]);
                // One statement row per patient, from the first of last month to its last day: the
                // first of the month plus one month minus one day.
                Insert("insert into Rx_ChargeAccountReportDetail (BillingID, PatientID, ReportFromDate, ReportToDate, ReportType, CreatedDate, InvoiceNo, BillingAmount, RPH) values (@B, @P, @From, @To, 'PRINT', getdate(), '1', '9.00', 1)",
                    "@B", billing, "@P", patients[i], "@From", new DateTime(month.Year, month.Month, 1), "@To", new DateTime(month.Year, month.Month, 1).AddMonths(1).AddDays(-1));
            }
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "chargeAccountStatementHistoryToolStripMenuItem_Click");
                Form screen = Field<Panel>(window, "panelContainer").Controls.OfType<ChargeAccReportDetail>().Single();
                Controls.SearchCombo patient = Field<Controls.SearchCombo>(screen, "txtPatientName");
                patient.TextBox1.Text = "STHIST, ALMA";
                // This screen's patient box carries the patient id in its Tag, not the billing id.
                patient.Tag = patients[0].ToString();
                Click(screen, "btnGenReport_Click");
                // Only this test's names are kept, sorted, so rows of other tests do not change
                // the result.
                Func<string[]> listed = () => Field<DataGridView>(screen, "dgvChargeAccReport").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Patient Name"].Value.ToString()).Where(n => n.StartsWith("STHIST")).OrderBy(n => n).ToArray();
                Assert.Equal(new[] { "STHIST, ALMA" }, listed());
                // Only the text is erased; the Tag still holds the first patient's id.
                patient.TextBox1.Text = "";
                Click(screen, "btnGenReport_Click");
                Assert.Equal(new[] { "STHIST, ALMA", "STHIST, BORIS" }, listed());
            }
        }

        /// <summary>
        /// Acct Mgmt > Charge Account Payment Summary, search by patient: Generate lists the picked
        /// patient's charges; the name then erased and Generate says Invalid Patient.
        /// </summary>
        [Fact]
        public void PaymentSummaryWithThePatientErasedAsksForOne()
        {
            long billing = OpenAccount("SUMMARY, SUE", 0);
            ChargeCopay(billing, 14m, GlobalVariables.CurrentDate);
            string patientId = DB.GetData("select patientid from rx_billing where recordid = " + billing).Rows[0][0].ToString();
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "chargeAccountPaymentReceiveReportToolStripMenuItem_Click");
                Form screen = Field<Panel>(window, "panelContainer").Controls.OfType<BelmeRix.AccountReceivables.ChgAccPaymentReceiveReport>().Single();
                // Index 1 of the search combo is the search by patient.
                Field<ComboBox>(screen, "cmbSearch").SelectedIndex = 1;
                Controls.SearchCombo patient = Field<Controls.SearchCombo>(screen, "txtPName");
                patient.TextBox1.Text = "SUMMARY, SUE";
                // The Tag holds the patient id here too.
                patient.Tag = patientId;
                Click(screen, "btnGenReport_Click");
                Assert.Equal(1, Field<DataGridView>(screen, "dgvSearch").Rows.Count);
                patient.TextBox1.Text = "";
                // With the name erased and the Tag left as it was, Generate must give the single
                // Invalid Patient message.
                Click(screen, "btnGenReport_Click");
            }
            Assert.Equal(new[] { "Invalid Patient." }, Messages);
        }

        /// <summary>
        /// Acct Mgmt > Charge Account Statement: Gen Statement for a patient shows his total
        /// balance; then LTC and a home with no charge account (Record Not Found): that total is
        /// no longer shown.
        /// </summary>
        [Fact]
        public void StatementWithNoRecordShowsNoTotalOfTheRunBefore()
        {
            long billing = OpenAccount("NOREC, NINA", 0);
            ChargeCopay(billing, 5m, new DateTime(GlobalVariables.CurrentDate.Year, GlobalVariables.CurrentDate.Month, 1).AddDays(-10));
            // A home with one resident who is not a charge account, so the statement for that home
            // finds no record.
            long home = Insert("insert into rx_nursinghome (Nursing_HomeName, Status) values ('NOREC ACRES', 1)");
            // The resident's patient type is 234, the value the patient-type combo is set to
            // below, and is tied to the home.
            long resident = Insert("insert into rx_patient (PName, chargeaccount, status, PatientType, nursingid) values ('NOREC, RAY', 0, 1, 234, @H)", "@H", home);
            try
            {
                using (ProcessRx window = new ProcessRx(0))
                {
                    ChargeAccountStatement screen = WithAccountPicked<ChargeAccountStatement>(window, "tlstripMenuChargeAccountStatement_Click", "NOREC, NINA", billing);
                    Click(screen, "btnGenStatement_Click");
                    Label total = Field<Label>(screen, "lblTotalBal");
                    Assert.Equal("Total Balance : 5.00", total.Text);
                    Field<Controls.SearchCombo>(screen, "txtPatienName").TextBox1.Text = "";
                    // The patient text is cleared and the type and home are picked by value before
                    // the second run.
                    Field<ComboBox>(screen, "cmbPatientType").SelectedValue = 234;
                    Field<ComboBox>(screen, "cmbLTCName").SelectedValue = home;
                    Click(screen, "btnGenStatement_Click");
                    Assert.Equal(new[] { "Record Not Found..!!" }, Messages);
                    // The total of the first run must be hidden, not left showing.
                    Assert.False(total.Visible);
                }
            }
            finally
            {
                // The resident and the home are removed in finally, whatever the asserts do.
                DB.GetData("delete from rx_patient where recordid = " + resident + "; delete from rx_nursinghome where recordid = " + home);
            }
        }

        /// <summary>
        /// Acct Mgmt > Charge Account Statement: Gen Statement for a patient counts "Total : 1"; then
        /// a group with no accounts: no count is shown, neither while Record Not Found is said nor after.
        /// </summary>
        [Fact]
        public void StatementWithNoRecordShowsNoCountOfTheRunBefore()
        {
            long billing = OpenAccount("NOCOUNT, NED", 0);
            ChargeCopay(billing, 5m, new DateTime(GlobalVariables.CurrentDate.Year, GlobalVariables.CurrentDate.Month, 1).AddDays(-10));
            // A group with no accounts, so a statement for it finds no record.
            long group = Insert("insert into rx_chargeaccountgroup (GroupName, status, BillingMode) values ('NOCOUNT GROUP', 1, 884)");
            using (ProcessRx window = new ProcessRx(0))
            {
                ChargeAccountStatement screen = WithAccountPicked<ChargeAccountStatement>(window, "tlstripMenuChargeAccountStatement_Click", "NOCOUNT, NED", billing);
                Click(screen, "btnGenStatement_Click");
                Label count = Field<Label>(screen, "lblRecord");
                Assert.Equal("Total : 1", count.Text);
                Field<ComboBox>(screen, "cmbGroup").SelectedValue = group;
                // The message hook is replaced to record the count label's text at the moment the
                // message is shown, and answers OK.
                Validation.v.Hook = (text, buttons) => { Messages.Add(text + " / " + count.Text); return DialogResult.OK; };
                Click(screen, "btnGenStatement_Click");
                // The count is already empty while Record Not Found is shown, and stays empty
                // after.
                Assert.Equal(new[] { "Record Not Found..!! / " }, Messages);
                Assert.Equal("", count.Text);
            }
        }
    }

    /// <summary>A charge account opened as the program opens one: with a patient brought from another store.</summary>
    [Collection("Database")]
    public class ChargeAccountImportTests : MessageCapture, IClassFixture<CentralServicesFixture>
    {
        /// <summary>
        /// The central fixture is shared by every test in the class; it runs statements on the
        /// central database or on a named store database.
        /// </summary>
        readonly CentralServicesFixture central;

        public ChargeAccountImportTests(CentralServicesFixture central)
        {
            // The web service credentials are read from the module config row and put in the
            // globals; Rows[0] throws if the row is absent.
            this.central = central;
            DataTable dt = DB.GetData("select * from mModuleConfig where ModuleName = 'GARLADORWebService'");
            // The user name is read from the servicestimeinterval column and the password from
            // otherInfo.
            GlobalVariables.GARLADORWebServiceUsername = dt.Rows[0]["servicestimeinterval"].ToString();
            GlobalVariables.GARLADORWebServicePassword = dt.Rows[0]["otherInfo"].ToString();
            // User and pharmacist ids are set to 1.
            GlobalVariables.UserRID = "1";
            GlobalVariables.RPH_RecordID = "1";
        }

        [Fact]
        public void ImportedPatientKeepsItsChargeAccountAndAReversedClaimsCopayGoesOnIt()
        {
            // The client row registers a store whose DatabaseName is the one the next two
            // statements write to.
            central.Central("insert into Clients (ID, Name, NcpdpID, PharmacyName, GroupName, DatabaseName, Status) values ('S-CHG', 'chg-pc', '3300011', 'CHARGE STORE', 'GROUP-CHG', 'StoreChg', 1)");
            central.Central("insert into rx_patient (PName, LName, FName, DOB, chargeaccount, status) values ('IMPORTED, IDA', 'IMPORTED', 'IDA', '02/03/1950', 1, 1)", "StoreChg");
            // The store's billing row is built from the patient just inserted there, with the same
            // billing mode the local tests use.
            central.Central("insert into rx_billing (patientid, Pname, Address, City, Zip, billingmode, isprimary, status) select recordid, 'IDA IMPORTED', '5 Elm St', 'DENVER', '80202', 884, 1, 1 from rx_patient where LName = 'IMPORTED'", "StoreChg");
            // The local pharmacy table is emptied and given one row whose group name equals the
            // client's group name.
            DB.GetData("delete from rx_pharmacy; insert into rx_pharmacy (Name, StoreName, GroupName, NCPDP) values ('HOME PHARMACY', 'HOME', 'GROUP-CHG', '3300019')");
            using (PatientCentralSearch form = new PatientCentralSearch())
            {
                form.Show();
                // Index 1 of the store combo picks the store; the patient is searched by last
                // name, ticked and imported.
                Field<ComboBox>(form, "cmbStore").SelectedIndex = 1;
                Set(form, "txtLname", "IMPORTED");
                Click(form, "btnSearch_Click");
                Field<DataGridView>(form, "dgvPatient").Rows[0].Cells["select"].Value = true;
                Click(form, "btnImportPatient_Click");
            }
            Assert.Contains("Patient Addedd successfully..!!", Messages);
            // The imported patient is joined to its billing row by patient id and found by last
            // name.
            DataRow account = DB.GetData("select p.recordid, p.chargeaccount, b.recordid as 'BillingID', b.billingmode from rx_patient p inner join rx_billing b on b.patientid = p.recordid where p.LName = 'IMPORTED'").Rows[0];
            Assert.Equal(1, Convert.ToInt32(account["chargeaccount"]));
            // The import keeps the charge-account flag and the store's billing mode.
            Assert.Equal(884, Convert.ToInt32(account["billingmode"]));

            // Change Rx Status: the fill is accepted with a copay, then its claim reversed by hand.
            DB.GetData("insert into rx_process (patientid, RxPrintID, RxSearchID, InsurancePlanID, RxTotal, fill_date, rxstatus, status) values (" + account["recordid"] + ", '880011', '880011', 1, 60, getdate(), 7, 1)");
            // The Rx is first set to status 3 with an 18.50 copay and a 41.50 approved amount,
            // then set back to 7 with its refill row ticked.
            foreach (string status in new[] { "3", "7" })
            {
                using (ChangeRxStatusPopUp pop = new ChangeRxStatusPopUp { RxID = "880011" })
                {
                    pop.Show();
                    Field<ComboBox>(pop, "cmbChangeStatus").SelectedValue = status;
                    Set(pop, "txtCopayAmt", "18.50");
                    Set(pop, "txtInsApprovedAmt", "41.50");
                    if (status == "7")
                    {
                        Field<DataGridView>(pop, "dgvRefills").Rows[0].Cells["Select"].Value = true;
                    }
                    Click(pop, "btnSave_Click");
                }
            }
            Assert.Contains("Rx# Status Changed successfully to 'Unbilled'", Messages);
            // The copay of 18.50 must end up as the imported account's balance.
            Assert.Equal(18.50m, Convert.ToDecimal(DB.GetData("Rxp_GetPatientBillingBalance", "@BillingID", account["BillingID"]).Rows[0]["Balance"]));
        }
    }
}
