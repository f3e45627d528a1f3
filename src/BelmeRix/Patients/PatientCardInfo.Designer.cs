namespace BelmeRix.Patients
{
    partial class PatientCardInfo
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.label30 = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnPSave = new System.Windows.Forms.Button();
            this.txtcardholdername = new System.Windows.Forms.TextBox();
            this.lblcardholder = new System.Windows.Forms.Label();
            this.txtCreditcardnum = new System.Windows.Forms.TextBox();
            this.lblCreditcardNum = new System.Windows.Forms.Label();
            this.cmbcardtype = new System.Windows.Forms.ComboBox();
            this.lblCreditcardinfo = new System.Windows.Forms.Label();
            this.lblcreditcardexpiry = new System.Windows.Forms.Label();
            this.txtcreditcvv = new System.Windows.Forms.TextBox();
            this.lblcreditcvv = new System.Windows.Forms.Label();
            this.txtcustomersince = new System.Windows.Forms.TextBox();
            this.lblCustomerSince = new System.Windows.Forms.Label();
            this.dtpcreditcardexpiry = new GARLADOR.Date();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label30);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Controls.Add(this.btnPSave);
            this.panel1.Controls.Add(this.txtcardholdername);
            this.panel1.Controls.Add(this.lblcardholder);
            this.panel1.Controls.Add(this.txtCreditcardnum);
            this.panel1.Controls.Add(this.lblCreditcardNum);
            this.panel1.Controls.Add(this.cmbcardtype);
            this.panel1.Controls.Add(this.lblCreditcardinfo);
            this.panel1.Controls.Add(this.lblcreditcardexpiry);
            this.panel1.Controls.Add(this.txtcreditcvv);
            this.panel1.Controls.Add(this.lblcreditcvv);
            this.panel1.Controls.Add(this.txtcustomersince);
            this.panel1.Controls.Add(this.lblCustomerSince);
            this.panel1.Controls.Add(this.dtpcreditcardexpiry);
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(440, 213);
            this.panel1.TabIndex = 0;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.Location = new System.Drawing.Point(1, 2);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(146, 20);
            this.label30.TabIndex = 767564973;
            this.label30.Text = "Patient Card Info";
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Location = new System.Drawing.Point(262, 175);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 25);
            this.btnClose.TabIndex = 8;
            this.btnClose.Text = "&Exit [ESC]";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.MouseLeave += new System.EventHandler(this.btnClose_MouseLeave);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnClose.Leave += new System.EventHandler(this.btnClose_Leave);
            this.btnClose.Enter += new System.EventHandler(this.btnClose_Enter);
            this.btnClose.MouseEnter += new System.EventHandler(this.btnClose_MouseEnter);
            // 
            // btnPSave
            // 
            this.btnPSave.BackColor = System.Drawing.Color.Transparent;
            this.btnPSave.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPSave.ForeColor = System.Drawing.Color.Black;
            this.btnPSave.Location = new System.Drawing.Point(154, 175);
            this.btnPSave.Name = "btnPSave";
            this.btnPSave.Size = new System.Drawing.Size(102, 25);
            this.btnPSave.TabIndex = 7;
            this.btnPSave.Text = "&Save [F3]";
            this.btnPSave.UseVisualStyleBackColor = false;
            this.btnPSave.MouseLeave += new System.EventHandler(this.btnClose_MouseLeave);
            this.btnPSave.Click += new System.EventHandler(this.btnPSave_Click);
            this.btnPSave.Leave += new System.EventHandler(this.btnClose_Leave);
            this.btnPSave.Enter += new System.EventHandler(this.btnClose_Enter);
            this.btnPSave.MouseEnter += new System.EventHandler(this.btnClose_MouseEnter);
            // 
            // txtcardholdername
            // 
            this.txtcardholdername.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtcardholdername.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtcardholdername.Location = new System.Drawing.Point(148, 113);
            this.txtcardholdername.MaxLength = 50;
            this.txtcardholdername.Name = "txtcardholdername";
            this.txtcardholdername.Size = new System.Drawing.Size(267, 20);
            this.txtcardholdername.TabIndex = 5;
            this.txtcardholdername.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtcardholdername_KeyPress);
            // 
            // lblcardholder
            // 
            this.lblcardholder.AutoSize = true;
            this.lblcardholder.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblcardholder.Location = new System.Drawing.Point(31, 117);
            this.lblcardholder.Name = "lblcardholder";
            this.lblcardholder.Size = new System.Drawing.Size(110, 13);
            this.lblcardholder.TabIndex = 34;
            this.lblcardholder.Text = "Card Holder Name";
            // 
            // txtCreditcardnum
            // 
            this.txtCreditcardnum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCreditcardnum.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCreditcardnum.Location = new System.Drawing.Point(148, 62);
            this.txtCreditcardnum.MaxLength = 16;
            this.txtCreditcardnum.Name = "txtCreditcardnum";
            this.txtCreditcardnum.PasswordChar = '*';
            this.txtCreditcardnum.Size = new System.Drawing.Size(267, 20);
            this.txtCreditcardnum.TabIndex = 2;
            this.txtCreditcardnum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCreditcardnum_KeyPress);
            // 
            // lblCreditcardNum
            // 
            this.lblCreditcardNum.AutoSize = true;
            this.lblCreditcardNum.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCreditcardNum.Location = new System.Drawing.Point(63, 66);
            this.lblCreditcardNum.Name = "lblCreditcardNum";
            this.lblCreditcardNum.Size = new System.Drawing.Size(78, 13);
            this.lblCreditcardNum.TabIndex = 32;
            this.lblCreditcardNum.Text = "Credit Card#";
            // 
            // cmbcardtype
            // 
            this.cmbcardtype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbcardtype.DropDownWidth = 150;
            this.cmbcardtype.FormattingEnabled = true;
            this.cmbcardtype.Items.AddRange(new object[] {
            "SELECT",
            "MASTERCARD",
            "VISA",
            "AMEX",
            "DISCOVERY"});
            this.cmbcardtype.Location = new System.Drawing.Point(148, 35);
            this.cmbcardtype.Name = "cmbcardtype";
            this.cmbcardtype.Size = new System.Drawing.Size(123, 21);
            this.cmbcardtype.TabIndex = 1;
            this.cmbcardtype.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbcardtype.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbcardtype.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbcardtype_KeyPress);
            // 
            // lblCreditcardinfo
            // 
            this.lblCreditcardinfo.AutoSize = true;
            this.lblCreditcardinfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCreditcardinfo.Location = new System.Drawing.Point(39, 39);
            this.lblCreditcardinfo.Name = "lblCreditcardinfo";
            this.lblCreditcardinfo.Size = new System.Drawing.Size(102, 13);
            this.lblCreditcardinfo.TabIndex = 30;
            this.lblCreditcardinfo.Text = "Credit Card Type";
            // 
            // lblcreditcardexpiry
            // 
            this.lblcreditcardexpiry.AutoSize = true;
            this.lblcreditcardexpiry.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblcreditcardexpiry.Location = new System.Drawing.Point(284, 91);
            this.lblcreditcardexpiry.Name = "lblcreditcardexpiry";
            this.lblcreditcardexpiry.Size = new System.Drawing.Size(45, 13);
            this.lblcreditcardexpiry.TabIndex = 27;
            this.lblcreditcardexpiry.Text = "Exp Dt";
            // 
            // txtcreditcvv
            // 
            this.txtcreditcvv.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtcreditcvv.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtcreditcvv.Location = new System.Drawing.Point(148, 87);
            this.txtcreditcvv.MaxLength = 4;
            this.txtcreditcvv.Name = "txtcreditcvv";
            this.txtcreditcvv.PasswordChar = '*';
            this.txtcreditcvv.Size = new System.Drawing.Size(93, 20);
            this.txtcreditcvv.TabIndex = 3;
            this.txtcreditcvv.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtcreditcvv_KeyPress);
            // 
            // lblcreditcvv
            // 
            this.lblcreditcvv.AutoSize = true;
            this.lblcreditcvv.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblcreditcvv.Location = new System.Drawing.Point(76, 91);
            this.lblcreditcvv.Name = "lblcreditcvv";
            this.lblcreditcvv.Size = new System.Drawing.Size(65, 13);
            this.lblcreditcvv.TabIndex = 26;
            this.lblcreditcvv.Text = "Security #";
            // 
            // txtcustomersince
            // 
            this.txtcustomersince.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtcustomersince.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtcustomersince.Location = new System.Drawing.Point(148, 137);
            this.txtcustomersince.MaxLength = 20;
            this.txtcustomersince.Name = "txtcustomersince";
            this.txtcustomersince.Size = new System.Drawing.Size(267, 20);
            this.txtcustomersince.TabIndex = 6;
            this.txtcustomersince.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtcustomersince_KeyPress);
            // 
            // lblCustomerSince
            // 
            this.lblCustomerSince.AutoSize = true;
            this.lblCustomerSince.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustomerSince.Location = new System.Drawing.Point(46, 141);
            this.lblCustomerSince.Name = "lblCustomerSince";
            this.lblCustomerSince.Size = new System.Drawing.Size(95, 13);
            this.lblCustomerSince.TabIndex = 25;
            this.lblCustomerSince.Text = "Customer Since";
            // 
            // dtpcreditcardexpiry
            // 
            this.dtpcreditcardexpiry.CustomFormat = "MM/yyyy";
            this.dtpcreditcardexpiry.Direction = "right";
            this.dtpcreditcardexpiry.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtpcreditcardexpiry.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpcreditcardexpiry.Location = new System.Drawing.Point(335, 87);
            this.dtpcreditcardexpiry.Name = "dtpcreditcardexpiry";
            this.dtpcreditcardexpiry.Size = new System.Drawing.Size(80, 20);
            this.dtpcreditcardexpiry.TabIndex = 4;
            this.dtpcreditcardexpiry.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpcreditcardexpiry_KeyPress);
            // 
            // PatientCardInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(446, 219);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "PatientCardInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "PatientCardInfo";
            this.Load += new System.EventHandler(this.PatientCardInfo_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txtcardholdername;
        private System.Windows.Forms.Label lblcardholder;
        private System.Windows.Forms.TextBox txtCreditcardnum;
        private System.Windows.Forms.Label lblCreditcardNum;
        private System.Windows.Forms.ComboBox cmbcardtype;
        private System.Windows.Forms.Label lblCreditcardinfo;
        private System.Windows.Forms.Label lblcreditcardexpiry;
        private System.Windows.Forms.TextBox txtcreditcvv;
        private System.Windows.Forms.Label lblcreditcvv;
        private System.Windows.Forms.TextBox txtcustomersince;
        private System.Windows.Forms.Label lblCustomerSince;
        private GARLADOR.Date dtpcreditcardexpiry;
        private System.Windows.Forms.Button btnPSave;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label label30;
    }
}
