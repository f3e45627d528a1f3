/*
 * Shows one prescription's delivery state in a dialog and changes it. Pending statuses move to
 * delivered with a chosen driver, a "delivered by" status moves back, and any other status gets a
 * third code. The opener fills the public fields before showing the form. ChangeStatus_Load reads
 * them, fills the driver list and the payment due, and picks the button text and visible inputs
 * from CurrentStatus. btnChangeStatus_Click_1 checks the driver and, when IsPaymentMandatory is
 * set, the payment. It then copies everything into the shared objdb and calls AddUnDeliveryStatus,
 * and IsChanged turns true only after that call returns.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using GlobalData;
using GARLADOR.BLL;
using System.Collections.Generic;

namespace GARLADOR.DispenceDelivery
{
    public class ChangeStatus : System.Windows.Forms.Form
    {

        /// <summary>
        /// Scratch result of the name lookups in the Enter/Leave handlers; it is overwritten on
        /// every event and read nowhere else.
        /// </summary>
        private System.Windows.Forms.Control[] Allctrls = null;
        private System.Windows.Forms.Panel groupBox1;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnChangeStatus;
        private System.Windows.Forms.TextBox txtDeliveredDate;
        private System.Windows.Forms.Label lblDeliveredDate;
        private System.Windows.Forms.TextBox txtCurrentStatus;
        private System.Windows.Forms.Label lblCurrentStatus;
        private System.Windows.Forms.TextBox txtRxNo;
        private System.Windows.Forms.Label lblRxNo;
        private System.Windows.Forms.TextBox txtPatientName;
        private System.Windows.Forms.Label lblPN;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtPrintRxid;
        private System.Windows.Forms.ComboBox cmbPMode;
        private GARLADOR.Controls.NumGARLADORCtrl txtPaymentAmt;
        private System.Windows.Forms.Label lblPaymentModa;
        private System.Windows.Forms.Label lblPaymentAmt;
        private System.Windows.Forms.ComboBox cmbDeliveryDeriver;
        private System.Windows.Forms.Label lblDrugName;
        private System.Windows.Forms.Label lblPaymentDue;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Shared carrier for the save: btnChangeStatus_Click_1 fills its properties and then
        /// passes it to its own AddUnDeliveryStatus method.
        /// </summary>
        DB objdb = new DB();
        public string id = "";
        /// <summary>
        /// These fields are set by the opener before Show. Load copies PName, RxNo, PrintRxNo,
        /// CurrentStatus and DeliveredDate into controls, while Pid is read only when saving.
        /// </summary>
        public string Pid = "";
        public string PName = "";
        public string RxNo = "";
        public string PrintRxNo = "";
        public string CurrentStatus = "";
        public string DeliveredDate = "";
        /// <summary>
        /// Becomes true only after a successful save; it stays false on Cancel or on any error
        /// caught in the click handler.
        /// </summary>
        public bool IsChanged = false;
        /// <summary>
        /// Turns on the payment inputs in Load and the amount and mode checks in the click handler.
        /// </summary>
        public bool IsPaymentMandatory = false;
        private System.ComponentModel.IContainer components = null;
        #region Control Events
        /// <summary>
        /// Looks the sender up by name anywhere in the form's control tree and recolors the first
        /// match; if no control under the form carries that name, nothing changes.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0) ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        /// <summary>
        /// Counterpart of obj_KeyDown_Enter, restoring the normal color on the first control that
        /// has the sender's name.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0) ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        #endregion 

        #region :: General Functions
        /// <summary>
        /// Binds the driver combo with a placeholder row at index 0, so SelectedIndex &lt;= 0 in
        /// the click handler means no driver was chosen. A null table leaves the combo unbound, and
        /// errors are shown and logged, not rethrown.
        /// </summary>
        private void DriverList()
        {
            try
            {
                DataTable dt = new BLL.DeliveryDriver().DeliveryDriverList();
                if (dt != null)
                {
                    DataRow dr = dt.NewRow();
                    dt.Rows.InsertAt(dr, 0);
                    // The placeholder row is filled by column position, while the bindings below
                    // use the column names RecordID and Driver Name.
                    dt.Rows[0][1] = "0";
                    dt.Rows[0][2] = "Select";
                    dt.AcceptChanges();
                    cmbDeliveryDeriver.DataSource = dt;
                    cmbDeliveryDeriver.DisplayMember = "Driver Name";
                    cmbDeliveryDeriver.ValueMember = "RecordID";
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DeliveryLog", "DriverList", ex.Message, ex);
            }
        }
        #endregion
        #region ::Button Click Events
        public ChangeStatus()
        {
            InitializeComponent();
        }

        private void ChangeStatus_Load(object sender, EventArgs e)
        {
            try
            {
                // The inner text box of txtPaymentAmt gets the same highlight and Enter-key
                // handlers that InitializeComponent attaches to the other inputs; the outer
                // control has none there.
                this.txtPaymentAmt.textBox1.Leave += new EventHandler(obj_KeyDown_Leave);
                this.txtPaymentAmt.textBox1.KeyPress += new KeyPressEventHandler(txtPaymentAmt_KeyPress);
                this.txtPaymentAmt.textBox1.Enter += new EventHandler(obj_KeyDown_Enter);
                DriverList();
                this.txtPaymentAmt.textBox1.Width = this.txtPaymentAmt.Width;
                // Index 0 is the Select entry, which the click handler rejects whenever payment is
                // checked.
                this.cmbPMode.SelectedIndex = 0;
                btnChangeStatus.Focus();
                txtPatientName.ReadOnly = true;
                txtRxNo.ReadOnly = true;
                txtCurrentStatus.ReadOnly = true;
                txtDeliveredDate.ReadOnly = true;
                txtPatientName.Text = PName.ToString();
                txtRxNo.Text = RxNo.ToString();
                // Takes the first column of the first row as the amount, so a returned 12.50 reads
                // "$ 12.50". An empty result throws, and the catch below skips the rest of the
                // setup.
                lblPaymentDue.Text = "$ " + DB.GetData("GetRxAmount", "@Rxid", this.RxNo).Rows[0][0].ToString();
                // Removing only the $ leaves " 12.50" in the box; the Convert calls in the click
                // handler accept the leading space.
                txtPaymentAmt.textBox1.Text = lblPaymentDue.Text.Replace("$", "");
                txtPrintRxid.Text = PrintRxNo.ToString();

                // Driver inputs stay hidden unless one of the three pending statuses below shows
                // them. The comparisons are case-insensitive, and a "delivered by" status only
                // changes the button text.
                cmbDeliveryDeriver.Visible = false;
                lblDrugName.Visible = false;
                if (CurrentStatus.ToLower().Contains("delivered by"))
                {
                    btnChangeStatus.Text = "Change Status to &Undelivered";
                }
                if (CurrentStatus.ToLower() == "non-delivered")
                {
                    btnChangeStatus.Text = "Change Status to &Delivered";
                    cmbDeliveryDeriver.Visible = true;
                    lblDrugName.Visible = true;
                }
                if (CurrentStatus.ToLower() == "to be delivered")
                {
                    btnChangeStatus.Text = "Change Status to &Delivered";
                    cmbDeliveryDeriver.Visible = true;
                    lblDrugName.Visible = true;
                }
                if (CurrentStatus.ToLower() == "Out For Delivery".ToLower())
                {
                    btnChangeStatus.Text = "Change Status to &Delivered";
                    cmbDeliveryDeriver.Visible = true;
                    lblDrugName.Visible = true;
                }
                txtCurrentStatus.Text = CurrentStatus;
                txtDeliveredDate.Text = DeliveredDate;
                toolTip1.ToolTipTitle = GlobalData.GlobalVariables.PharmacyName;
                // All six payment widgets follow the one flag, so without it the amount, mode and
                // due are neither shown nor checked.
                txtPaymentAmt.Visible = IsPaymentMandatory;
                cmbPMode.Visible = IsPaymentMandatory;
                lblPaymentAmt.Visible = IsPaymentMandatory;
                lblPaymentModa.Visible = IsPaymentMandatory;
                lblPaymentDue.Visible = IsPaymentMandatory;
                label2.Visible = IsPaymentMandatory;
                // Focus goes to the first input the user must act on: the amount when payment is
                // shown, otherwise the button.
                if (txtPaymentAmt.Visible)
                {
                    txtPaymentAmt.textBox1.Focus();
                    txtPaymentAmt.textBox1.Select();
                }
                else
                {
                    btnChangeStatus.Focus();
                    btnChangeStatus.Select();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ChangeStatus", "ChangeStatus_Load", ex.Message, ex);
            }
        }

        private void btnCancel_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The checks run in order, and each failure shows a message, focuses the field and returns
        /// before anything is saved. A non-numeric amount throws from Convert and ends in the
        /// catch, with nothing saved.
        /// </summary>
        private void btnChangeStatus_Click_1(object sender, EventArgs e)
        {
            try
            {
                // These are the same three pending statuses tested in Load. Only they need a
                // driver, and for other statuses the hidden combo is not checked.
                if (txtCurrentStatus.Text.ToLower() == "non-delivered" || txtCurrentStatus.Text.ToLower() == "to be delivered" || txtCurrentStatus.Text.ToLower() == "Out For Delivery".ToLower())
                {
                    if (cmbDeliveryDeriver.SelectedIndex <= 0)
                    {
                        Validation.v.MsgBox("Invalid Driver");
                        cmbDeliveryDeriver.Focus();
                        cmbDeliveryDeriver.Select();
                        return;
                    }
                }
                if (IsPaymentMandatory)
                {
                    if (txtCurrentStatus.Text.ToLower() == "non-delivered" || txtCurrentStatus.Text.ToLower() == "to be delivered" || txtCurrentStatus.Text.ToLower() == "Out For Delivery".ToLower())
                    {
                        if (txtPaymentAmt.textBox1.Text.Trim() == "" || Convert.ToDouble(txtPaymentAmt.textBox1.Text) < 0)
                        {
                            Validation.v.MsgBox("Invalid Payment Amount..!!");
                            txtPaymentAmt.textBox1.Focus();
                            txtPaymentAmt.textBox1.Select();
                            return;
                        }
                        // A nonzero due must be matched exactly: a due of $ 12.50 accepts 12.50
                        // but rejects 12 or 13. A zero due accepts any non-negative amount.
                        if (Convert.ToDecimal(lblPaymentDue.Text.Replace("$", "")) != 0)
                        {
                            if (Convert.ToDecimal(txtPaymentAmt.textBox1.Text.Replace("$", "")) != Convert.ToDecimal(lblPaymentDue.Text.Replace("$", "")))
                            {
                                Validation.v.MsgBox("Invalid Payment Amount..!!");
                                txtPaymentAmt.textBox1.Focus();
                                txtPaymentAmt.textBox1.Select();
                                return;
                            }
                        }
                        // Index 0 is the Select entry listed first in InitializeComponent.
                        if (cmbPMode.SelectedIndex <= 0)
                        {
                            Validation.v.MsgBox("Invalid Payment Mode");
                            cmbPMode.Focus();
                            cmbPMode.Select();
                            return;
                        }
                    }
                }
                this.objdb.Patientid = Pid.ToString().Trim();
                this.objdb.RxNo = txtRxNo.Text.Trim();
                // This marks payment as made from the flag, only on the delivering path where the
                // payment checks ran. It does not look at whether any amount was entered.
                objdb.IsPayMade = "0";
                if (IsPaymentMandatory && (txtCurrentStatus.Text.ToLower() == "non-delivered" || txtCurrentStatus.Text.ToLower() == "to be delivered" || txtCurrentStatus.Text.ToLower() == "Out For Delivery".ToLower()))
                    objdb.IsPayMade = "1";

                this.objdb.userID = GlobalVariables.UserRID;
                // The amount is sent as text whether or not payment was checked, so without
                // IsPaymentMandatory it still carries the prefilled due.
                objdb.PaymentAmt = txtPaymentAmt.textBox1.Text;
                // Two mode values go out. Paymode is the upper-case combo text with BAD DEBT
                // replaced by PAYMENT ADJUSTED, and PaymentMode is a short code that defaults to
                // CASH. With the combo left on Select, PaymentMode stays CASH and Paymode is
                // SELECT.
                objdb.Paymode = cmbPMode.Text == "BAD DEBT".ToUpper() ? "Payment Adjusted".ToUpper() : cmbPMode.Text.ToUpper();
                objdb.PaymentMode = "CASH";
                if (cmbPMode.Text.Trim() == "CHEQUE")
                {
                    objdb.PaymentMode = "Cheque";
                }
                else if (cmbPMode.Text.Trim() == "CREDIT CARD")
                {
                    objdb.PaymentMode = "CreditCard";
                }
                else if (cmbPMode.Text.Trim() == "BAD DEBT")
                {
                    objdb.PaymentMode = "BadDebt";
                }

                // The status code follows the button text chosen in Load: 3 for the pending
                // statuses, 4 for a "delivered by" status and 5 for anything else.
                if (txtCurrentStatus.Text.ToLower() == "non-delivered" || txtCurrentStatus.Text.ToLower() == "to be delivered" || txtCurrentStatus.Text.ToLower() == "Out For Delivery".ToLower())
                {
                    this.objdb.Status = "3";
                }
                else if (txtCurrentStatus.Text.ToLower().Contains("delivered by"))
                {
                    this.objdb.Status = "4";
                }
                else
                {
                    this.objdb.Status = "5";
                }
                // This is read for every status, so a hidden driver combo still supplies the value
                // of whatever item it holds.
                objdb.DeliveredBy = cmbDeliveryDeriver.SelectedValue.ToString();
                // The call passes objdb to its own method along with the current user and RPH
                // record ids. Any exception skips the success message and leaves IsChanged false.
                this.objdb.AddUnDeliveryStatus(this.objdb, GlobalData.GlobalVariables.UserRID, GlobalData.GlobalVariables.RPH_RecordID);
                Validation.v.MsgBox("Status Changed Successfully..!!");
                IsChanged = true;
                this.Close();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ChangeStatus", "btnChangeStatus_Click", ex.Message, ex);
            }
        }

        /// <summary>
        /// Keyboard focus reuses the mouse-hover styling. btnCancel is wired to these four handlers
        /// too, which is why they cast sender rather than use btnChangeStatus.
        /// </summary>
        private void btnChangeStatus_Enter(object sender, EventArgs e)
        {
            btnChangeStatus_MouseEnter(sender, e);
        }

        private void btnChangeStatus_Leave(object sender, EventArgs e)
        {
            btnChangeStatus_MouseLeave(sender, e);
        }

        private void btnChangeStatus_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnChangeStatus_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }
        #endregion
        #region :: Key Press Events

        /// <summary>
        /// The Enter key (char 13) walks focus through the inputs: name, status, date, driver,
        /// amount, mode, then the button.
        /// </summary>
        private void txtPatientName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                txtCurrentStatus.Focus();
                txtCurrentStatus.SelectAll();
            }
        }

        private void txtCurrentStatus_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                txtDeliveredDate.Focus();
            }
        }

        private void txtDeliveredDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                cmbDeliveryDeriver.Focus();
            }
        }

        private void cmbDeliveryDeriver_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                txtPaymentAmt.Focus();
            }
        }

        /// <summary>
        /// This handler is attached in Load to the inner text box, not in InitializeComponent.
        /// </summary>
        private void txtPaymentAmt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                cmbPMode.Focus();
            }
        }

        private void cmbPMode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                btnChangeStatus.Focus();
            }
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Frees the designer container, which owns toolTip1, before the base form disposes its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The order of cmbPMode.Items matters because the click handler treats
        /// index 0 as no mode, and CancelButton makes Esc trigger btnCancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.Panel();
            this.lblPaymentDue = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbDeliveryDeriver = new System.Windows.Forms.ComboBox();
            this.lblDrugName = new System.Windows.Forms.Label();
            this.cmbPMode = new System.Windows.Forms.ComboBox();
            this.txtPaymentAmt = new GARLADOR.Controls.NumGARLADORCtrl();
            this.lblPaymentModa = new System.Windows.Forms.Label();
            this.lblPaymentAmt = new System.Windows.Forms.Label();
            this.txtPrintRxid = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnChangeStatus = new System.Windows.Forms.Button();
            this.txtDeliveredDate = new System.Windows.Forms.TextBox();
            this.lblDeliveredDate = new System.Windows.Forms.Label();
            this.txtCurrentStatus = new System.Windows.Forms.TextBox();
            this.lblCurrentStatus = new System.Windows.Forms.Label();
            this.txtRxNo = new System.Windows.Forms.TextBox();
            this.lblRxNo = new System.Windows.Forms.Label();
            this.txtPatientName = new System.Windows.Forms.TextBox();
            this.lblPN = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.groupBox1.Controls.Add(this.lblPaymentDue);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cmbDeliveryDeriver);
            this.groupBox1.Controls.Add(this.lblDrugName);
            this.groupBox1.Controls.Add(this.cmbPMode);
            this.groupBox1.Controls.Add(this.txtPaymentAmt);
            this.groupBox1.Controls.Add(this.lblPaymentModa);
            this.groupBox1.Controls.Add(this.lblPaymentAmt);
            this.groupBox1.Controls.Add(this.txtPrintRxid);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.btnCancel);
            this.groupBox1.Controls.Add(this.btnChangeStatus);
            this.groupBox1.Controls.Add(this.txtDeliveredDate);
            this.groupBox1.Controls.Add(this.lblDeliveredDate);
            this.groupBox1.Controls.Add(this.txtCurrentStatus);
            this.groupBox1.Controls.Add(this.lblCurrentStatus);
            this.groupBox1.Controls.Add(this.txtRxNo);
            this.groupBox1.Controls.Add(this.lblRxNo);
            this.groupBox1.Controls.Add(this.txtPatientName);
            this.groupBox1.Controls.Add(this.lblPN);
            this.groupBox1.Location = new System.Drawing.Point(11, 11);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(371, 361);
            this.groupBox1.TabIndex = 16;
            this.groupBox1.Text = "Change Status";
            // 
            // lblPaymentDue
            // 
            this.lblPaymentDue.AutoSize = true;
            this.lblPaymentDue.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPaymentDue.ForeColor = System.Drawing.Color.Crimson;
            this.lblPaymentDue.Location = new System.Drawing.Point(184, 276);
            this.lblPaymentDue.Name = "lblPaymentDue";
            this.lblPaymentDue.Size = new System.Drawing.Size(54, 17);
            this.lblPaymentDue.TabIndex = 35;
            this.lblPaymentDue.Text = "$ 0.00";
            this.lblPaymentDue.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(93, 277);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 13);
            this.label2.TabIndex = 34;
            this.label2.Text = "Payment Due :";
            this.label2.Visible = false;
            // 
            // cmbDeliveryDeriver
            // 
            this.cmbDeliveryDeriver.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDeliveryDeriver.FormattingEnabled = true;
            this.cmbDeliveryDeriver.Location = new System.Drawing.Point(187, 182);
            this.cmbDeliveryDeriver.Name = "cmbDeliveryDeriver";
            this.cmbDeliveryDeriver.Size = new System.Drawing.Size(134, 21);
            this.cmbDeliveryDeriver.TabIndex = 4;
            this.cmbDeliveryDeriver.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbDeliveryDeriver.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDeliveryDeriver.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbDeliveryDeriver_KeyPress);
            // 
            // lblDrugName
            // 
            this.lblDrugName.AutoSize = true;
            this.lblDrugName.Location = new System.Drawing.Point(129, 186);
            this.lblDrugName.Name = "lblDrugName";
            this.lblDrugName.Size = new System.Drawing.Size(41, 13);
            this.lblDrugName.TabIndex = 32;
            this.lblDrugName.Text = "Driver :";
            // 
            // cmbPMode
            // 
            this.cmbPMode.AutoCompleteCustomSource.AddRange(new string[] {
            "Select",
            "CASH",
            "CHEQUE",
            "CREDIT CARD",
            "DEBIT CARD",
            "BAD DEBT"});
            this.cmbPMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPMode.FormattingEnabled = true;
            this.cmbPMode.Items.AddRange(new object[] {
            "Select",
            "CASH",
            "CHEQUE",
            "CREDIT CARD",
            "BAD DEBT"});
            this.cmbPMode.Location = new System.Drawing.Point(187, 246);
            this.cmbPMode.Name = "cmbPMode";
            this.cmbPMode.Size = new System.Drawing.Size(134, 21);
            this.cmbPMode.TabIndex = 6;
            this.cmbPMode.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbPMode.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbPMode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbPMode_KeyPress);
            // 
            // txtPaymentAmt
            // 
            this.txtPaymentAmt.BackColor = System.Drawing.Color.Transparent;
            this.txtPaymentAmt.IsValidateFired = true;
            this.txtPaymentAmt.Location = new System.Drawing.Point(187, 213);
            this.txtPaymentAmt.MinValue = ((long)(0));
            this.txtPaymentAmt.Name = "txtPaymentAmt";
            this.txtPaymentAmt.Size = new System.Drawing.Size(134, 23);
            this.txtPaymentAmt.TabIndex = 5;
            // 
            // lblPaymentModa
            // 
            this.lblPaymentModa.AutoSize = true;
            this.lblPaymentModa.Location = new System.Drawing.Point(86, 249);
            this.lblPaymentModa.Name = "lblPaymentModa";
            this.lblPaymentModa.Size = new System.Drawing.Size(84, 13);
            this.lblPaymentModa.TabIndex = 31;
            this.lblPaymentModa.Text = "Payment Mode :";
            // 
            // lblPaymentAmt
            // 
            this.lblPaymentAmt.AutoSize = true;
            this.lblPaymentAmt.Location = new System.Drawing.Point(67, 215);
            this.lblPaymentAmt.Name = "lblPaymentAmt";
            this.lblPaymentAmt.Size = new System.Drawing.Size(103, 13);
            this.lblPaymentAmt.TabIndex = 30;
            this.lblPaymentAmt.Text = "Payment Received :";
            // 
            // txtPrintRxid
            // 
            this.txtPrintRxid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPrintRxid.Location = new System.Drawing.Point(187, 92);
            this.txtPrintRxid.Name = "txtPrintRxid";
            this.txtPrintRxid.ReadOnly = true;
            this.txtPrintRxid.Size = new System.Drawing.Size(134, 20);
            this.txtPrintRxid.TabIndex = 1;
            this.txtPrintRxid.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtPrintRxid.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(112, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(197, 20);
            this.label1.TabIndex = 26;
            this.label1.Text = "Change Delivery Status";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(231, 308);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(115, 27);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnCancel, "Exit\r\nAlt + C");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnChangeStatus_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click_1);
            this.btnCancel.Leave += new System.EventHandler(this.btnChangeStatus_Leave);
            this.btnCancel.Enter += new System.EventHandler(this.btnChangeStatus_Enter);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnChangeStatus_MouseEnter);
            // 
            // btnChangeStatus
            // 
            this.btnChangeStatus.Location = new System.Drawing.Point(17, 308);
            this.btnChangeStatus.Name = "btnChangeStatus";
            this.btnChangeStatus.Size = new System.Drawing.Size(197, 27);
            this.btnChangeStatus.TabIndex = 7;
            this.btnChangeStatus.Text = "Change &Status";
            this.toolTip1.SetToolTip(this.btnChangeStatus, "Change Status\r\nAlt + S");
            this.btnChangeStatus.UseVisualStyleBackColor = true;
            this.btnChangeStatus.MouseLeave += new System.EventHandler(this.btnChangeStatus_MouseLeave);
            this.btnChangeStatus.Click += new System.EventHandler(this.btnChangeStatus_Click_1);
            this.btnChangeStatus.Leave += new System.EventHandler(this.btnChangeStatus_Leave);
            this.btnChangeStatus.Enter += new System.EventHandler(this.btnChangeStatus_Enter);
            this.btnChangeStatus.MouseEnter += new System.EventHandler(this.btnChangeStatus_MouseEnter);
            // 
            // txtDeliveredDate
            // 
            this.txtDeliveredDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDeliveredDate.Location = new System.Drawing.Point(187, 152);
            this.txtDeliveredDate.Name = "txtDeliveredDate";
            this.txtDeliveredDate.Size = new System.Drawing.Size(134, 20);
            this.txtDeliveredDate.TabIndex = 3;
            this.txtDeliveredDate.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtDeliveredDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDeliveredDate_KeyPress);
            this.txtDeliveredDate.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // lblDeliveredDate
            // 
            this.lblDeliveredDate.AutoSize = true;
            this.lblDeliveredDate.Location = new System.Drawing.Point(86, 157);
            this.lblDeliveredDate.Name = "lblDeliveredDate";
            this.lblDeliveredDate.Size = new System.Drawing.Size(84, 13);
            this.lblDeliveredDate.TabIndex = 25;
            this.lblDeliveredDate.Text = "Delivered Date :";
            // 
            // txtCurrentStatus
            // 
            this.txtCurrentStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCurrentStatus.Location = new System.Drawing.Point(187, 122);
            this.txtCurrentStatus.Name = "txtCurrentStatus";
            this.txtCurrentStatus.Size = new System.Drawing.Size(134, 20);
            this.txtCurrentStatus.TabIndex = 2;
            this.txtCurrentStatus.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtCurrentStatus.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCurrentStatus_KeyPress);
            this.txtCurrentStatus.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // lblCurrentStatus
            // 
            this.lblCurrentStatus.AutoSize = true;
            this.lblCurrentStatus.Location = new System.Drawing.Point(49, 126);
            this.lblCurrentStatus.Name = "lblCurrentStatus";
            this.lblCurrentStatus.Size = new System.Drawing.Size(121, 13);
            this.lblCurrentStatus.TabIndex = 24;
            this.lblCurrentStatus.Text = "Current Delivery Status :";
            // 
            // txtRxNo
            // 
            this.txtRxNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRxNo.Location = new System.Drawing.Point(38, 89);
            this.txtRxNo.Name = "txtRxNo";
            this.txtRxNo.Size = new System.Drawing.Size(33, 20);
            this.txtRxNo.TabIndex = 17;
            this.txtRxNo.Visible = false;
            // 
            // lblRxNo
            // 
            this.lblRxNo.AutoSize = true;
            this.lblRxNo.Location = new System.Drawing.Point(124, 95);
            this.lblRxNo.Name = "lblRxNo";
            this.lblRxNo.Size = new System.Drawing.Size(46, 13);
            this.lblRxNo.TabIndex = 23;
            this.lblRxNo.Text = "Rx No. :";
            // 
            // txtPatientName
            // 
            this.txtPatientName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPatientName.Location = new System.Drawing.Point(187, 62);
            this.txtPatientName.Name = "txtPatientName";
            this.txtPatientName.Size = new System.Drawing.Size(134, 20);
            this.txtPatientName.TabIndex = 0;
            this.txtPatientName.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtPatientName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPatientName_KeyPress);
            this.txtPatientName.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // lblPN
            // 
            this.lblPN.AutoSize = true;
            this.lblPN.Location = new System.Drawing.Point(93, 65);
            this.lblPN.Name = "lblPN";
            this.lblPN.Size = new System.Drawing.Size(77, 13);
            this.lblPN.TabIndex = 22;
            this.lblPN.Text = "Patient Name :";
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            // 
            // ChangeStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(381, 384);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MinimizeBox = false;
            this.Name = "ChangeStatus";
            this.Load += new System.EventHandler(this.ChangeStatus_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
