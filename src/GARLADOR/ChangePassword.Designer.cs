namespace GARLADOR
{
    partial class ChangePassword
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChangePassword));
            this.grpChangePwd = new System.Windows.Forms.Panel();
            this.btnAdmin = new System.Windows.Forms.Button();
            this.txtAdminPassword = new System.Windows.Forms.TextBox();
            this.lblAdmin = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnChangePwd = new System.Windows.Forms.Button();
            this.txtConfirmPwd = new System.Windows.Forms.TextBox();
            this.lblConfirmPwd = new System.Windows.Forms.Label();
            this.txtNewPwd = new System.Windows.Forms.TextBox();
            this.lblNewPwd = new System.Windows.Forms.Label();
            this.txtUOldPwd = new System.Windows.Forms.TextBox();
            this.lblUOldPwd = new System.Windows.Forms.Label();
            this.txtUserId = new System.Windows.Forms.TextBox();
            this.lblUserName = new System.Windows.Forms.Label();
            this.grpHeader = new System.Windows.Forms.Panel();
            this.lblHeader = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.grpChangePwd.SuspendLayout();
            this.grpHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpChangePwd
            // 
            this.grpChangePwd.Controls.Add(this.btnAdmin);
            this.grpChangePwd.Controls.Add(this.txtAdminPassword);
            this.grpChangePwd.Controls.Add(this.lblAdmin);
            this.grpChangePwd.Controls.Add(this.btnCancel);
            this.grpChangePwd.Controls.Add(this.btnClear);
            this.grpChangePwd.Controls.Add(this.btnChangePwd);
            this.grpChangePwd.Controls.Add(this.txtConfirmPwd);
            this.grpChangePwd.Controls.Add(this.lblConfirmPwd);
            this.grpChangePwd.Controls.Add(this.txtNewPwd);
            this.grpChangePwd.Controls.Add(this.lblNewPwd);
            this.grpChangePwd.Controls.Add(this.txtUOldPwd);
            this.grpChangePwd.Controls.Add(this.lblUOldPwd);
            this.grpChangePwd.Controls.Add(this.txtUserId);
            this.grpChangePwd.Controls.Add(this.lblUserName);
            this.grpChangePwd.Location = new System.Drawing.Point(13, 72);
            this.grpChangePwd.Name = "grpChangePwd";
            this.grpChangePwd.Size = new System.Drawing.Size(1090, 328);
            this.grpChangePwd.TabIndex = 0;
            // 
            // btnAdmin
            // 
            this.btnAdmin.Location = new System.Drawing.Point(592, 225);
            this.btnAdmin.Name = "btnAdmin";
            this.btnAdmin.Size = new System.Drawing.Size(146, 23);
            this.btnAdmin.TabIndex = 12;
            this.btnAdmin.Text = "Change &Admin Pass";
            this.toolTip1.SetToolTip(this.btnAdmin, "Clear Text\r\nAlt + R");
            this.btnAdmin.UseVisualStyleBackColor = true;
            this.btnAdmin.MouseLeave += new System.EventHandler(this.btnChangePwd_MouseLeave);
            this.btnAdmin.Click += new System.EventHandler(this.btnAdmin_Click);
            this.btnAdmin.Leave += new System.EventHandler(this.btnChangePwd_Leave);
            this.btnAdmin.Enter += new System.EventHandler(this.btnChangePwd_Enter);
            this.btnAdmin.MouseEnter += new System.EventHandler(this.btnChangePwd_MouseEnter);
            // 
            // txtAdminPassword
            // 
            this.txtAdminPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAdminPassword.Location = new System.Drawing.Point(405, 227);
            this.txtAdminPassword.Name = "txtAdminPassword";
            this.txtAdminPassword.PasswordChar = '*';
            this.txtAdminPassword.Size = new System.Drawing.Size(183, 20);
            this.txtAdminPassword.TabIndex = 10;
            this.txtAdminPassword.Leave += new System.EventHandler(this.txtUserId_Leave);
            this.txtAdminPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAdminPassword_KeyPress);
            this.txtAdminPassword.Enter += new System.EventHandler(this.txtUserId_Enter);
            // 
            // lblAdmin
            // 
            this.lblAdmin.AutoSize = true;
            this.lblAdmin.Location = new System.Drawing.Point(302, 229);
            this.lblAdmin.Name = "lblAdmin";
            this.lblAdmin.Size = new System.Drawing.Size(85, 13);
            this.lblAdmin.TabIndex = 11;
            this.lblAdmin.Text = "Admin Password";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(596, 281);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(141, 27);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnCancel, "Close Form\r\nAlt + C");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnChangePwd_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Leave += new System.EventHandler(this.btnChangePwd_Leave);
            this.btnCancel.Enter += new System.EventHandler(this.btnChangePwd_Enter);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnChangePwd_MouseEnter);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(451, 281);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(125, 27);
            this.btnClear.TabIndex = 6;
            this.btnClear.Text = "Clea&r";
            this.toolTip1.SetToolTip(this.btnClear, "Clear Text\r\nAlt + R");
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.MouseLeave += new System.EventHandler(this.btnChangePwd_MouseLeave);
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            this.btnClear.Leave += new System.EventHandler(this.btnChangePwd_Leave);
            this.btnClear.Enter += new System.EventHandler(this.btnChangePwd_Enter);
            this.btnClear.MouseEnter += new System.EventHandler(this.btnChangePwd_MouseEnter);
            // 
            // btnChangePwd
            // 
            this.btnChangePwd.Location = new System.Drawing.Point(309, 281);
            this.btnChangePwd.Name = "btnChangePwd";
            this.btnChangePwd.Size = new System.Drawing.Size(125, 27);
            this.btnChangePwd.TabIndex = 5;
            this.btnChangePwd.Text = "Change &Password ";
            this.toolTip1.SetToolTip(this.btnChangePwd, "Change Password\r\nAlt + P");
            this.btnChangePwd.UseVisualStyleBackColor = true;
            this.btnChangePwd.MouseLeave += new System.EventHandler(this.btnChangePwd_MouseLeave);
            this.btnChangePwd.Click += new System.EventHandler(this.btnChangePwd_Click);
            this.btnChangePwd.Leave += new System.EventHandler(this.btnChangePwd_Leave);
            this.btnChangePwd.Enter += new System.EventHandler(this.btnChangePwd_Enter);
            this.btnChangePwd.MouseEnter += new System.EventHandler(this.btnChangePwd_MouseEnter);
            // 
            // txtConfirmPwd
            // 
            this.txtConfirmPwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtConfirmPwd.Location = new System.Drawing.Point(405, 183);
            this.txtConfirmPwd.Name = "txtConfirmPwd";
            this.txtConfirmPwd.PasswordChar = '*';
            this.txtConfirmPwd.Size = new System.Drawing.Size(333, 20);
            this.txtConfirmPwd.TabIndex = 4;
            this.txtConfirmPwd.Leave += new System.EventHandler(this.txtUserId_Leave);
            this.txtConfirmPwd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtConfirmPwd_KeyPress);
            this.txtConfirmPwd.Enter += new System.EventHandler(this.txtUserId_Enter);
            // 
            // lblConfirmPwd
            // 
            this.lblConfirmPwd.AutoSize = true;
            this.lblConfirmPwd.Location = new System.Drawing.Point(298, 185);
            this.lblConfirmPwd.Name = "lblConfirmPwd";
            this.lblConfirmPwd.Size = new System.Drawing.Size(91, 13);
            this.lblConfirmPwd.TabIndex = 9;
            this.lblConfirmPwd.Text = "Confirm Password";
            // 
            // txtNewPwd
            // 
            this.txtNewPwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNewPwd.Location = new System.Drawing.Point(405, 130);
            this.txtNewPwd.Name = "txtNewPwd";
            this.txtNewPwd.PasswordChar = '*';
            this.txtNewPwd.Size = new System.Drawing.Size(333, 20);
            this.txtNewPwd.TabIndex = 3;
            this.txtNewPwd.Leave += new System.EventHandler(this.txtUserId_Leave);
            this.txtNewPwd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNewPwd_KeyPress);
            this.txtNewPwd.Enter += new System.EventHandler(this.txtUserId_Enter);
            // 
            // lblNewPwd
            // 
            this.lblNewPwd.AutoSize = true;
            this.lblNewPwd.Location = new System.Drawing.Point(314, 132);
            this.lblNewPwd.Name = "lblNewPwd";
            this.lblNewPwd.Size = new System.Drawing.Size(78, 13);
            this.lblNewPwd.TabIndex = 7;
            this.lblNewPwd.Text = "New Password";
            // 
            // txtUOldPwd
            // 
            this.txtUOldPwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUOldPwd.Location = new System.Drawing.Point(405, 77);
            this.txtUOldPwd.Name = "txtUOldPwd";
            this.txtUOldPwd.PasswordChar = '*';
            this.txtUOldPwd.Size = new System.Drawing.Size(333, 20);
            this.txtUOldPwd.TabIndex = 2;
            this.txtUOldPwd.Leave += new System.EventHandler(this.txtUserId_Leave);
            this.txtUOldPwd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUOldPwd_KeyPress);
            this.txtUOldPwd.Enter += new System.EventHandler(this.txtUserId_Enter);
            // 
            // lblUOldPwd
            // 
            this.lblUOldPwd.AutoSize = true;
            this.lblUOldPwd.Location = new System.Drawing.Point(320, 79);
            this.lblUOldPwd.Name = "lblUOldPwd";
            this.lblUOldPwd.Size = new System.Drawing.Size(72, 13);
            this.lblUOldPwd.TabIndex = 5;
            this.lblUOldPwd.Text = "Old Password";
            // 
            // txtUserId
            // 
            this.txtUserId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUserId.Location = new System.Drawing.Point(405, 24);
            this.txtUserId.Name = "txtUserId";
            this.txtUserId.Size = new System.Drawing.Size(333, 20);
            this.txtUserId.TabIndex = 1;
            this.txtUserId.Leave += new System.EventHandler(this.txtUserId_Leave);
            this.txtUserId.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUserId_KeyPress);
            this.txtUserId.Enter += new System.EventHandler(this.txtUserId_Enter);
            // 
            // lblUserName
            // 
            this.lblUserName.AutoSize = true;
            this.lblUserName.Location = new System.Drawing.Point(332, 26);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(60, 13);
            this.lblUserName.TabIndex = 0;
            this.lblUserName.Text = "User Name";
            // 
            // grpHeader
            // 
            this.grpHeader.BackColor = System.Drawing.SystemColors.Control;
            this.grpHeader.Controls.Add(this.lblHeader);
            this.grpHeader.Location = new System.Drawing.Point(13, 14);
            this.grpHeader.Name = "grpHeader";
            this.grpHeader.Size = new System.Drawing.Size(1090, 42);
            this.grpHeader.TabIndex = 767564858;
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(101, 10);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(138, 20);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "Change Password";
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            // 
            // ChangePassword
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1133, 412);
            this.Controls.Add(this.grpHeader);
            this.Controls.Add(this.grpChangePwd);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ChangePassword";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ChangePassword";
            this.Load += new System.EventHandler(this.ChangePassword_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ChangePassword_KeyDown);
            this.grpChangePwd.ResumeLayout(false);
            this.grpChangePwd.PerformLayout();
            this.grpHeader.ResumeLayout(false);
            this.grpHeader.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel grpChangePwd;
        private System.Windows.Forms.TextBox txtConfirmPwd;
        private System.Windows.Forms.Label lblConfirmPwd;
        private System.Windows.Forms.TextBox txtNewPwd;
        private System.Windows.Forms.Label lblNewPwd;
        private System.Windows.Forms.TextBox txtUOldPwd;
        private System.Windows.Forms.Label lblUOldPwd;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnChangePwd;
        private System.Windows.Forms.Label lblUserName;
        private System.Windows.Forms.Panel grpHeader;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ToolTip toolTip1;
        public System.Windows.Forms.TextBox txtUserId;
        private System.Windows.Forms.TextBox txtAdminPassword;
        private System.Windows.Forms.Label lblAdmin;
        private System.Windows.Forms.Button btnAdmin;
    }
}
