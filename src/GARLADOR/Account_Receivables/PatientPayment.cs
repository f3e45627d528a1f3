/*
 * Records, edits or deletes one charge account payment, either for a single patient account or for
 * a group account. The caller fills the public fields and sets type before showing the form. Load
 * uses those fields to set the labels, fill in the old values when editing and list the account's
 * Rx charges when the account is not a group. Save checks the input, puts every value into one
 * SqlCommand's parameters and chooses one of four SQL batches by type; each batch runs in a single
 * transaction. Delete runs its own batch, and after any write IsSaved (and IsPaymentMade for a new
 * payment) tells the caller to reload.
 */
#region Imports

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Windows.Forms;
using GARLADOR.BLL;
using GlobalData;

#endregion

namespace GARLADOR.Account_Receivables
{
    /// <summary>
    /// The payment popup of the charge account screens. type "" takes a payment on the charge
    /// account BillingID (rx_billing), "EditPayment" edits or deletes the payment recordid,
    /// "groupPayment" takes a payment on the group BillingID (rx_chargeaccountgroup) and
    /// "groupeditPayment" edits the group payment recordid. A payment is a credit row of the
    /// account, with its cash ledger row (POS_CashLedger, refid = the payment) and its POS log row
    /// (POS_tTransation: 14 received, 15 deleted, 16 edited); an edit or a delete first keeps the
    /// payment as it was (RXP_ChargeAccPaymentHistory) and, for a patient, the amounts
    /// (Rx_ChargeAccountPaymentHistory).
    /// </summary>
    public partial class PatientPayment : Form
    {
        #region Variable Declaration

        /// <summary>
        /// The caller sets these before showing the form. Ids and amounts stay strings and are
        /// parsed only when used, through ToID and Amount, so a blank or non-numeric value becomes
        /// 0 or "0.00".
        /// </summary>
        public string PatientID = "";
        public string BillingID = "";
        public string PName = "";
        /// <summary>
        /// Has two meanings: for a new payment it is shown as the balance, and in the edit modes it
        /// is shown as "Amount Paid" and also fills the amount box.
        /// </summary>
        public string PBalance = "0";
        /// <summary>
        /// A receipt is mailed only after a new payment is saved, only when this is true and only
        /// when MailID passes the e-mail check.
        /// </summary>
        public bool IsMail = false;
        public string MailID = "";
        /// <summary>
        /// Paymode and PaymentDate are read only in the edit modes, to select the stored pay mode
        /// and date.
        /// </summary>
        public string Paymode = "";
        /// <summary>
        /// The transaction row being edited or deleted. In the edit modes Save checks this id
        /// instead of BillingID.
        /// </summary>
        public string recordid = "";
        public string type = "";
        public string PaymentDate = "";
        /// <summary>
        /// Comma-separated Rx ids, matched as exact text against each listed rxid. For example,
        /// "12,15" ticks the rows whose rxid is 12 or 15.
        /// </summary>
        public string RxAdjusted = "";
        public string AmtAdjusted = "";
        /// <summary>
        /// Makes IsGroup true even when type is "", so a new payment goes to the group table.
        /// </summary>
        public bool IsFromGroupPayment = false;

        /// <summary>True once a payment was saved, edited or deleted; the caller then reloads.</summary>
        public bool IsSaved = false;

        /// <summary>"1" once a new payment was taken.</summary>
        public string IsPaymentMade = "0";

        /// <summary>The account's Rx charges listed in chkRxList: Rx id and amount.</summary>
        private readonly List<string> RxIDs = new List<string>();
        /// <summary>
        /// Kept in step with RxIDs and with the items of chkRxList by index. FillRxList fills all
        /// three in one loop, so index i in each refers to the same charge.
        /// </summary>
        private readonly List<decimal> RxAmounts = new List<decimal>();

        #endregion

        #region Constructor

        public PatientPayment()
        {
            Tag = true;
            InitializeComponent();
        }

        #endregion

        #region Load

        private bool IsEdit
        {
            // Only these two exact type strings count as edits; any other value is taken as a new
            // payment.
            get { return type == "EditPayment" || type == "groupeditPayment"; }
        }

        private bool IsGroup
        {
            // For example, type "" with IsFromGroupPayment set gives a group header, hides the Rx
            // list and saves with NewGroupPaymentSql.
            get { return type == "groupPayment" || type == "groupeditPayment" || IsFromGroupPayment; }
        }

        private void PatientPayment_Load(object sender, EventArgs e)
        {
            try
            {
                txtAmount.SetDecimalPoint(2, 9999999);
                txtAmount.textBox1.Width = txtAmount.Width;
                // Enter in the amount box moves focus to the pay mode, and Enter there moves it to
                // Save (see the two KeyPress handlers).
                txtAmount.textBox1.KeyPress += new KeyPressEventHandler(txtAmount_KeyPress);
                lblHeader.Text = IsGroup ? (IsEdit ? "Edit Group Payment" : "Charge Account Group Payment") : (IsEdit ? "Edit Payment" : "Charge Account Payment");
                lblName.Text = (IsGroup ? "Group : " : "Patient : ") + PName;
                // Shown with two decimals; for example, "12.5" shows as "12.50" and an unparsable
                // value shows as "0.00".
                lblBalance.Text = (IsEdit ? "Amount Paid : " : "Balance : ") + Amount(PBalance);
                // Only a patient payment can be deleted, because DeletePaymentSql works on
                // RX_ChargeAccTransaction and never on the group table.
                btnDelete.Visible = type == "EditPayment";
                // Starts at the current date. In the edit modes this is replaced only if
                // PaymentDate parses, so an unparsable stored date leaves today's date.
                dtpPaymentDate.Value = GlobalVariables.CurrentDate;
                cmbPayMode.SelectedIndex = 0;
                if (IsEdit)
                {
                    DateTime paid;
                    if (DateTime.TryParse(PaymentDate, CultureInfo.InvariantCulture, DateTimeStyles.None, out paid))
                    {
                        dtpPaymentDate.Value = paid;
                    }
                    // FindStringExact returns -1 when nothing matches and 0 for "Select"; both end
                    // at index 0, so Save refuses until a real mode is picked. The match ignores
                    // case, so a stored "Cheque" selects "CHEQUE".
                    int mode = cmbPayMode.FindStringExact((Paymode ?? "").Trim());
                    cmbPayMode.SelectedIndex = mode > 0 ? mode : 0;
                    txtAmount.textBox1.Text = Amount(PBalance);
                    // The remark is read from the same table the edit will update, chosen by
                    // IsGroup.
                    SqlCommand command = new SqlCommand("select Remark from " + (IsGroup ? "rx_chargeaccgrouptransaction" : "RX_ChargeAccTransaction") + " where recordid = @ID");
                    command.Parameters.AddWithValue("@ID", ToID(recordid));
                    txtRemark.Text = ClsGeneral.GetDataField(DB.GetData(command), "Remark", 0);
                }
                // The Rx list is used only for patient accounts; the group SQL batches never read
                // @RxIDs or @RxAmt.
                lblRx.Visible = !IsGroup;
                chkRxList.Visible = !IsGroup;
                if (!IsGroup)
                {
                    FillRxList();
                }
                txtAmount.textBox1.Focus();
                txtAmount.textBox1.SelectAll();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("PatientPayment", "PatientPayment_Load", ex.Message, ex);
            }
        }

        /// <summary>The Rx charges of the account, ticked when the payment being edited pays them.</summary>
        private void FillRxList()
        {
            // Lists the account's Rx charge rows that are not returned. A blank AmtDebited counts
            // as 0, RxPrintID falls back to the rxid, and the date is TransactionDate or else
            // CreatedDate in mm/dd/yyyy form (style 101). Rows are ordered by that date, then by
            // recordid.
            SqlCommand command = new SqlCommand("select t.rxid, isnull(r.RxPrintID, convert(varchar(20), t.rxid)) as RxNo, "
                + "convert(money, isnull(nullif(ltrim(rtrim(t.AmtDebited)),''),'0')) as Amount, convert(varchar(10), isnull(t.TransactionDate, t.CreatedDate), 101) as Dated "
                + "from RX_ChargeAccTransaction t left join rx_process r on r.recordid = t.rxid "
                + "where t.billingid = @BillingID and t.rxid is not null and isnull(t.IsReturned,0) = 0 order by isnull(t.TransactionDate, t.CreatedDate), t.recordid");
            command.Parameters.AddWithValue("@BillingID", ToID(BillingID));
            DataTable dt = DB.GetData(command);
            // Splitting an empty RxAdjusted gives a single empty string, which matches no rxid, so
            // a new payment starts with nothing ticked.
            List<string> adjusted = new List<string>((RxAdjusted ?? "").Split(','));
            // All three lists are cleared together so their indexes stay aligned if the list is
            // filled again.
            chkRxList.Items.Clear();
            RxIDs.Clear();
            RxAmounts.Clear();
            foreach (DataRow dr in dt.Rows)
            {
                RxIDs.Add(dr["rxid"].ToString());
                RxAmounts.Add(Convert.ToDecimal(dr["Amount"]));
                // Each row shows the Rx number, the date and the amount with two decimals,
                // separated by three spaces. The second argument ticks the row when its rxid is in
                // RxAdjusted.
                chkRxList.Items.Add("Rx# " + dr["RxNo"].ToString() + "   " + dr["Dated"].ToString() + "   " + string.Format("{0:0.00}", dr["Amount"]), adjusted.Contains(dr["rxid"].ToString()));
            }
        }

        #endregion

        #region Save

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                decimal amount;
                // Parsed with invariant culture and NumberStyles.Number. "1,250.50" gives 1250.50,
                // while "0", "-5" or an empty box is rejected.
                if (!decimal.TryParse(txtAmount.textBox1.Text.Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out amount) || amount <= 0)
                {
                    Validation.v.MsgBox("Invalid Payment Amount..!!");
                    txtAmount.textBox1.Focus();
                    txtAmount.textBox1.SelectAll();
                    return;
                }
                // Index 0 is the "Select" placeholder.
                if (cmbPayMode.SelectedIndex <= 0)
                {
                    Validation.v.MsgBox("Invalid Payment Mode..!!");
                    cmbPayMode.Focus();
                    return;
                }
                // An edit needs recordid and a new payment needs BillingID; "", null or any
                // non-integer text becomes 0 and is rejected here.
                if (ToID(IsEdit ? recordid : BillingID) == 0)
                {
                    Validation.v.MsgBox("Invalid Charge Account..!!");
                    return;
                }

                // One command carries the parameters for all four batches. Parameters that the
                // chosen batch does not reference go unused.
                SqlCommand command = new SqlCommand();
                command.Parameters.AddWithValue("@Amount", amount);
                command.Parameters.AddWithValue("@Perticular", "PAYMENT BY " + cmbPayMode.Text);
                command.Parameters.AddWithValue("@Mode", LedgerMode(cmbPayMode.Text));
                command.Parameters.AddWithValue("@Date", dtpPaymentDate.Value.Date);
                command.Parameters.AddWithValue("@Remark", txtRemark.Text.Trim());
                command.Parameters.AddWithValue("@User", ToID(GlobalVariables.UserRID));
                // The cash ledger gets the pharmacist id as raw text (@Rph), while the POS log
                // gets it parsed to a number (@RphID).
                command.Parameters.AddWithValue("@Rph", GlobalVariables.RPH_RecordID ?? "");
                command.Parameters.AddWithValue("@RphID", ToID(GlobalVariables.RPH_RecordID));
                command.Parameters.AddWithValue("@ID", ToID(recordid));
                command.Parameters.AddWithValue("@BillingID", ToID(BillingID));
                command.Parameters.AddWithValue("@Patient", ToID(PatientID));
                // Builds the ticked ids and their total. For example, ticking the rows for Rx ids
                // 12 and 15 with amounts 10.00 and 5.00 gives "12,15" and 15.00. For a group the
                // list is empty, which gives "" and 0.
                string rxIds = "";
                decimal rxAmount = 0;
                for (int i = 0; i < chkRxList.Items.Count; i++)
                {
                    if (chkRxList.GetItemChecked(i))
                    {
                        rxIds += (rxIds == "" ? "" : ",") + RxIDs[i];
                        rxAmount += RxAmounts[i];
                    }
                }
                command.Parameters.AddWithValue("@RxIDs", rxIds);
                command.Parameters.AddWithValue("@RxAmt", rxAmount);

                // The exact edit types are checked first, so only the two new-payment cases depend
                // on IsGroup.
                if (type == "EditPayment")
                {
                    command.CommandText = EditPaymentSql;
                }
                else if (type == "groupeditPayment")
                {
                    command.CommandText = EditGroupPaymentSql;
                }
                else if (IsGroup)
                {
                    command.CommandText = NewGroupPaymentSql;
                }
                else
                {
                    command.CommandText = NewPaymentSql;
                }
                // If this throws, the catch shows the message, IsSaved stays false and the form
                // stays open.
                DB.SetData(command);

                IsSaved = true;
                if (!IsEdit)
                {
                    IsPaymentMade = "1";
                    // Runs only after the database write succeeded. MailReceipt handles its own
                    // errors, so the success message still appears.
                    if (IsMail)
                    {
                        MailReceipt(amount);
                    }
                    Validation.v.MsgBox("Payment Saved Successfully..!!");
                }
                else
                {
                    Validation.v.MsgBox("Payment Updated Successfully..!!");
                }
                // DialogResult is not set here, so the caller learns the outcome from IsSaved and
                // IsPaymentMade.
                Close();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("PatientPayment", "btnSave_Click", ex.Message, ex);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // The delete button is shown only in the "EditPayment" mode, but the id is checked
                // again before asking for confirmation.
                if (ToID(recordid) == 0)
                {
                    Validation.v.MsgBox("Invalid record selected..!!");
                    return;
                }
                if (Validation.v.MsgBoxDelete() != DialogResult.Yes)
                {
                    return;
                }
                SqlCommand command = new SqlCommand(DeletePaymentSql);
                command.Parameters.AddWithValue("@ID", ToID(recordid));
                command.Parameters.AddWithValue("@User", ToID(GlobalVariables.UserRID));
                command.Parameters.AddWithValue("@RphID", ToID(GlobalVariables.RPH_RecordID));
                DB.SetData(command);
                IsSaved = true;
                Validation.v.MsgBox("Payment Deleted Successfully..!!");
                Close();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("PatientPayment", "btnDelete_Click", ex.Message, ex);
            }
        }

        const string NewPaymentSql = "set nocount on; begin tran; "
            + "declare @PatientID int; set @PatientID = @Patient; "
            + "if isnull(@PatientID,0) = 0 select @PatientID = patientid from rx_billing where recordid = @BillingID; "
            + "insert into RX_ChargeAccTransaction (billingid, patientid, perticular, TransactionDate, AmtDebited, amtcredited, Remark, Status, CreatedDate, createdby, IsPayment, IsReturned, TransType, RxIDsAdjusted, RxIDsTotalAdustedAmt) "
            + "values (@BillingID, @PatientID, @Perticular, @Date, '0.00', @Amount, @Remark, 1, getdate(), @User, 1, 0, 0, @RxIDs, @RxAmt); "
            + "declare @NewID int; set @NewID = scope_identity(); "
            + "insert into pos_cashledger (refid, TransDate, Amount, PaymentModedesc, Remark, CreatedBy, CreatedDate, RphID) values (@NewID, @Date, @Amount, @Mode, @Remark, @User, getdate(), @Rph); "
            + "declare @Ledger int; set @Ledger = scope_identity(); "
            + "insert into POS_tTransation (TransationId, refid, Description, CreateDate, CreateBy, RphID) values (14, @Ledger, 'Charge Account Payment Received of Amount: ' + convert(varchar(20), convert(money, @Amount)), getdate(), @User, @RphID); "
            + "commit;";

        /// <summary>
        /// nullif stores a null PatientID when no patient id was given. The group row has no Rx
        /// columns, and the POS log chain is the same as for a patient payment.
        /// </summary>
        const string NewGroupPaymentSql = "set nocount on; begin tran; "
            + "insert into rx_chargeaccgrouptransaction (billingid, PatientID, Perticular, transactiondate, AmtDebited, AmtCredited, Remark, status, CreatedDate, CreatedBy, Isreturned, Transtype) "
            + "values (@BillingID, nullif(@Patient,0), @Perticular, @Date, 0, @Amount, @Remark, 1, getdate(), @User, 0, 0); "
            + "declare @NewID int; set @NewID = scope_identity(); "
            + "insert into pos_cashledger (refid, TransDate, Amount, PaymentModedesc, Remark, CreatedBy, CreatedDate, RphID) values (@NewID, @Date, @Amount, @Mode, @Remark, @User, getdate(), @Rph); "
            + "declare @Ledger int; set @Ledger = scope_identity(); "
            + "insert into POS_tTransation (TransationId, refid, Description, CreateDate, CreateBy, RphID) values (14, @Ledger, 'Group Charge Account Payment Received of Amount: ' + convert(varchar(20), convert(money, @Amount)), getdate(), @User, @RphID); "
            + "commit;";

        /// <summary>
        /// The old credit and the history procedure run before the update, so both capture the
        /// payment as it was. Log row 16 refers to the newest POS row of this payment's ledger row
        /// and is skipped when there is none.
        /// </summary>
        const string EditPaymentSql = "set nocount on; begin tran; "
            + "declare @Old money; declare @PatientID int; "
            + "select @Old = isnull(amtcredited,0), @PatientID = patientid from RX_ChargeAccTransaction where recordid = @ID; "
            + "exec dbo.RXP_ChargeAccPaymentHistory @ID, 'EditChargeAcc', @User; "
            + "insert into Rx_ChargeAccountPaymentHistory ([Action], ModifiedDate, NewAmt, OriginalAmt, patientid, [user]) values ('Edited', getdate(), convert(varchar(50), convert(money, @Amount)), convert(varchar(50), @Old), @PatientID, @User); "
            + "update RX_ChargeAccTransaction set amtcredited = @Amount, perticular = @Perticular, TransactionDate = @Date, Remark = @Remark, RxIDsAdjusted = @RxIDs, RxIDsTotalAdustedAmt = @RxAmt, modifyby = @User, Modifieddate = getdate() where recordid = @ID; "
            + "update pos_cashledger set Amount = @Amount, PaymentModedesc = @Mode, TransDate = @Date, Remark = @Remark where refid = @ID; "
            + "declare @Pos int; select @Pos = max(t.recordid) from POS_tTransation t inner join pos_cashledger l on l.recordid = t.refid where l.refid = @ID; "
            + "if @Pos is not null insert into POS_tTransation (TransationId, refid, Description, CreateDate, CreateBy, RphID) values (16, @Pos, 'Charge Account Payment Edited from Amount: ' + convert(varchar(20), @Old) + ' to ' + convert(varchar(20), convert(money, @Amount)), getdate(), @User, @RphID); "
            + "commit;";

        /// <summary>
        /// Copies the current group row into Rx_ChargeAccPaymentHistory before updating it and its
        /// cash ledger row; this batch writes no POS log row.
        /// </summary>
        const string EditGroupPaymentSql = "set nocount on; begin tran; "
            + "insert into Rx_ChargeAccPaymentHistory (ChargeAccEditType, recordid, RxID, billingid, PatientID, Perticular, transactiondate, AmtDebited, AmtCredited, Remark, Status, CreatedDate, Isreturned, Transtype, createdby, Modifieddate, modifyby) "
            + "select 'EditGroupChargeAcc', recordid, RxID, billingid, PatientID, Perticular, transactiondate, AmtDebited, AmtCredited, Remark, status, CreatedDate, Isreturned, Transtype, CreatedBy, getdate(), @User from rx_chargeaccgrouptransaction where recordid = @ID; "
            + "update rx_chargeaccgrouptransaction set AmtCredited = @Amount, Perticular = @Perticular, transactiondate = @Date, Remark = @Remark, modifyby = @User, Modifieddate = getdate() where recordid = @ID; "
            + "update pos_cashledger set Amount = @Amount, PaymentModedesc = @Mode, TransDate = @Date, Remark = @Remark where refid = @ID; "
            + "commit;";

        const string DeletePaymentSql = "set nocount on; begin tran; "
            + "declare @Old money; declare @PatientID int; declare @Pos int; "
            + "select @Old = isnull(amtcredited,0), @PatientID = patientid from RX_ChargeAccTransaction where recordid = @ID; "
            + "select @Pos = max(t.recordid) from POS_tTransation t inner join pos_cashledger l on l.recordid = t.refid where l.refid = @ID; "
            + "exec dbo.RXP_ChargeAccPaymentHistory @ID, 'DeleteChargeAcc', @User; "
            + "insert into Rx_ChargeAccountPaymentHistory ([Action], ModifiedDate, NewAmt, OriginalAmt, patientid, [user]) values ('Deleted', getdate(), '0.00', convert(varchar(50), @Old), @PatientID, @User); "
            + "if @Pos is not null insert into POS_tTransation (TransationId, refid, Description, CreateDate, CreateBy, RphID) values (15, @Pos, 'Charge Account Payment Deleted of Amount: ' + convert(varchar(20), @Old), getdate(), @User, @RphID); "
            + "delete from pos_cashledger where refid = @ID; "
            + "delete from RX_ChargeAccTransaction where recordid = @ID; "
            + "commit;";

        /// <summary>The pay mode as the cash ledger names it (PaymentModeDesc).</summary>
        private static string LedgerMode(string mode)
        {
            // Maps combo text to the cash ledger spelling; for example, "CREDIT CARD" becomes
            // "CreditCard". Any other text passes through unchanged.
            switch (mode)
            {
                case "CASH": return "CASH";
                case "CHEQUE": return "Cheque";
                case "CREDIT CARD": return "CreditCard";
                case "BAD DEBT": return "BadDebt";
                default: return mode;
            }
        }

        /// <summary>Mails the receipt of the payment to MailID through the mail server of the settings.</summary>
        private void MailReceipt(decimal amount)
        {
            try
            {
                // An address that fails the check is skipped without a message.
                if (!Validation.v.EmailValidation(MailID))
                {
                    return;
                }
                // Mail settings come from the first row of RX_Miscellaneous; with no row, sender
                // or SMTP server, nothing is sent.
                DataTable dtMis = DB.GetData("select * from RX_Miscellaneous");
                if (dtMis.Rows.Count == 0 || dtMis.Rows[0]["EmailFrom"].ToString().Trim() == "" || dtMis.Rows[0]["SMTPServer"].ToString().Trim() == "")
                {
                    return;
                }
                // HTML body. The amount has two decimals, the pay mode is lowercased (for example
                // "cheque") and line breaks in the address become <br/>.
                string body = "Dear Customer<br/><br/>We received your payment of $" + string.Format("{0:0.00}", amount) + " by " + cmbPayMode.Text.ToLower()
                    + " on " + dtpPaymentDate.Value.ToString("MM/dd/yyyy") + " for the charge account of " + PName + ".<br/><br/>"
                    + GlobalVariables.PharmacyName + "<br/>" + GlobalVariables.PharmacyAddress.Replace("\r\n", "<br/>").Trim() + "<br/>" + GlobalVariables.PharmacyPhone;
                // The stored password goes through ClsGeneral.DecodePassword before the send. A
                // failed send only shows a message, since the payment is already saved.
                if (!ClsGeneral.SendMyMail(MailID.Trim(), dtMis.Rows[0]["EmailFrom"].ToString().Trim(), (GlobalVariables.PharmacyName + " Payment Receipt").Trim(),
                    dtMis.Rows[0]["BCCTo"].ToString().Trim(), dtMis.Rows[0]["CCTo"].ToString().Trim(), body, true,
                    ClsGeneral.DecodePassword(dtMis.Rows[0]["EmailPassword"].ToString().Trim()), dtMis.Rows[0]["SMTPServer"].ToString().Trim(),
                    dtMis.Rows[0]["SMTPPort"].ToString().Trim(), dtMis.Rows[0]["EnableSsl"].ToString().Trim()))
                {
                    Validation.v.MsgBox("Payment receipt could not be mailed to '" + MailID + "'..!!");
                }
            }
            catch (Exception ex)
            {
                // Errors are logged but not shown, so a mail problem never hides the save result.
                Errorlog.WriteError("PatientPayment", "MailReceipt", ex.Message, ex);
            }
        }

        #endregion

        #region Events

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void txtAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                cmbPayMode.Focus();
        }

        private void cmbPayMode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                btnSave.Focus();
        }

        #endregion

        #region Helpers

        private static string Amount(string text)
        {
            decimal value;
            // For example, " 7.5 " gives "7.50", and null or unparsable text gives "0.00".
            return decimal.TryParse((text ?? "").Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out value) ? string.Format(CultureInfo.InvariantCulture, "{0:0.00}", value) : "0.00";
        }

        private static long ToID(string id)
        {
            long value;
            // null, blank or non-integer text gives 0; "12.0" also gives 0 because a decimal point
            // is not accepted. Every caller treats 0 as "no id".
            return long.TryParse((id ?? "").Trim(), out value) ? value : 0;
        }

        #endregion
    }
}
