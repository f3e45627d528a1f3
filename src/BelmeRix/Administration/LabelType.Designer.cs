namespace BelmeRix.Administration
{
    partial class LabelType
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
            this.grpHeader = new System.Windows.Forms.Panel();
            this.lblRecordid = new System.Windows.Forms.Label();
            this.lblHeader = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chkActive = new System.Windows.Forms.CheckBox();
            this.btnReset = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.dgvFormManager = new System.Windows.Forms.DataGridView();
            this.txtFormName = new System.Windows.Forms.TextBox();
            this.lblFormName = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabRetail = new System.Windows.Forms.TabPage();
            this.tabOpus = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtFormNameOpus = new System.Windows.Forms.TextBox();
            this.dgvFormManagerOpus = new System.Windows.Forms.DataGridView();
            this.chkActiveOpus = new System.Windows.Forms.CheckBox();
            this.btnResetOpus = new System.Windows.Forms.Button();
            this.btnDeleteOpus = new System.Windows.Forms.Button();
            this.btnSaveOpus = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.lblRecordidOPUS = new System.Windows.Forms.Label();
            this.grpHeader.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFormManager)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabRetail.SuspendLayout();
            this.tabOpus.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFormManagerOpus)).BeginInit();
            this.SuspendLayout();
            // 
            // grpHeader
            // 
            this.grpHeader.BackColor = System.Drawing.SystemColors.Control;
            this.grpHeader.Controls.Add(this.lblRecordidOPUS);
            this.grpHeader.Controls.Add(this.lblRecordid);
            this.grpHeader.Controls.Add(this.lblHeader);
            this.grpHeader.Controls.Add(this.btnCancel);
            this.grpHeader.Location = new System.Drawing.Point(11, 3);
            this.grpHeader.Name = "grpHeader";
            this.grpHeader.Size = new System.Drawing.Size(1089, 39);
            this.grpHeader.TabIndex = 2;
            // 
            // lblRecordid
            // 
            this.lblRecordid.AutoSize = true;
            this.lblRecordid.Location = new System.Drawing.Point(825, 13);
            this.lblRecordid.Name = "lblRecordid";
            this.lblRecordid.Size = new System.Drawing.Size(19, 13);
            this.lblRecordid.TabIndex = 32;
            this.lblRecordid.Text = "----";
            this.lblRecordid.Visible = false;
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.BackColor = System.Drawing.Color.Transparent;
            this.lblHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(9, 4);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(174, 20);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "Label Form Manager";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(986, 7);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 27);
            this.btnCancel.TabIndex = 31;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnDisplayAll_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Leave += new System.EventHandler(this.btnDisplayAll_Leave);
            this.btnCancel.Enter += new System.EventHandler(this.btnDisplayAll_Enter);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnDisplayAll_MouseEnter);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.Controls.Add(this.tabControl1);
            this.panel1.Location = new System.Drawing.Point(11, 43);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1089, 551);
            this.panel1.TabIndex = 3;
            // 
            // chkActive
            // 
            this.chkActive.AutoSize = true;
            this.chkActive.Checked = true;
            this.chkActive.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkActive.Location = new System.Drawing.Point(76, 87);
            this.chkActive.Name = "chkActive";
            this.chkActive.Size = new System.Drawing.Size(56, 17);
            this.chkActive.TabIndex = 32;
            this.chkActive.Text = "Active";
            this.chkActive.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkActive.UseVisualStyleBackColor = true;
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(172, 134);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(89, 27);
            this.btnReset.TabIndex = 31;
            this.btnReset.Text = "Re&set";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.MouseLeave += new System.EventHandler(this.btnDisplayAll_MouseLeave);
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            this.btnReset.Leave += new System.EventHandler(this.btnDisplayAll_Leave);
            this.btnReset.Enter += new System.EventHandler(this.btnDisplayAll_Enter);
            this.btnReset.MouseEnter += new System.EventHandler(this.btnDisplayAll_MouseEnter);
            // 
            // btnDelete
            // 
            this.btnDelete.Enabled = false;
            this.btnDelete.Location = new System.Drawing.Point(269, 134);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(89, 27);
            this.btnDelete.TabIndex = 30;
            this.btnDelete.Text = "D&elete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Visible = false;
            this.btnDelete.MouseLeave += new System.EventHandler(this.btnDisplayAll_MouseLeave);
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnDelete.Leave += new System.EventHandler(this.btnDisplayAll_Leave);
            this.btnDelete.Enter += new System.EventHandler(this.btnDisplayAll_Enter);
            this.btnDelete.MouseEnter += new System.EventHandler(this.btnDisplayAll_MouseEnter);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(75, 134);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(89, 27);
            this.btnSave.TabIndex = 29;
            this.btnSave.Text = "&Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.MouseLeave += new System.EventHandler(this.btnDisplayAll_MouseLeave);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.Leave += new System.EventHandler(this.btnDisplayAll_Leave);
            this.btnSave.Enter += new System.EventHandler(this.btnDisplayAll_Enter);
            this.btnSave.MouseEnter += new System.EventHandler(this.btnDisplayAll_MouseEnter);
            // 
            // dgvFormManager
            // 
            this.dgvFormManager.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFormManager.Location = new System.Drawing.Point(455, -1);
            this.dgvFormManager.Name = "dgvFormManager";
            this.dgvFormManager.Size = new System.Drawing.Size(624, 525);
            this.dgvFormManager.TabIndex = 28;
            this.dgvFormManager.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFormManager_CellClick);
            // 
            // txtFormName
            // 
            this.txtFormName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFormName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFormName.Location = new System.Drawing.Point(76, 49);
            this.txtFormName.MaxLength = 50;
            this.txtFormName.Name = "txtFormName";
            this.txtFormName.Size = new System.Drawing.Size(303, 20);
            this.txtFormName.TabIndex = 26;
            // 
            // lblFormName
            // 
            this.lblFormName.AutoSize = true;
            this.lblFormName.BackColor = System.Drawing.Color.Transparent;
            this.lblFormName.Location = new System.Drawing.Point(6, 51);
            this.lblFormName.Name = "lblFormName";
            this.lblFormName.Size = new System.Drawing.Size(61, 13);
            this.lblFormName.TabIndex = 27;
            this.lblFormName.Text = "Form Name";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabRetail);
            this.tabControl1.Controls.Add(this.tabOpus);
            this.tabControl1.ItemSize = new System.Drawing.Size(68, 25);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1088, 551);
            this.tabControl1.TabIndex = 33;
            // 
            // tabRetail
            // 
            this.tabRetail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabRetail.Controls.Add(this.txtFormName);
            this.tabRetail.Controls.Add(this.dgvFormManager);
            this.tabRetail.Controls.Add(this.chkActive);
            this.tabRetail.Controls.Add(this.btnReset);
            this.tabRetail.Controls.Add(this.btnDelete);
            this.tabRetail.Controls.Add(this.btnSave);
            this.tabRetail.Controls.Add(this.lblFormName);
            this.tabRetail.Location = new System.Drawing.Point(4, 29);
            this.tabRetail.Name = "tabRetail";
            this.tabRetail.Padding = new System.Windows.Forms.Padding(3);
            this.tabRetail.Size = new System.Drawing.Size(1080, 518);
            this.tabRetail.TabIndex = 0;
            this.tabRetail.Text = "        Retail Label        ";
            this.tabRetail.UseVisualStyleBackColor = true;
            // 
            // tabOpus
            // 
            this.tabOpus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabOpus.Controls.Add(this.panel2);
            this.tabOpus.Location = new System.Drawing.Point(4, 29);
            this.tabOpus.Name = "tabOpus";
            this.tabOpus.Padding = new System.Windows.Forms.Padding(3);
            this.tabOpus.Size = new System.Drawing.Size(1080, 518);
            this.tabOpus.TabIndex = 1;
            this.tabOpus.Text = "        Rx OPUS Label        ";
            this.tabOpus.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.txtFormNameOpus);
            this.panel2.Controls.Add(this.dgvFormManagerOpus);
            this.panel2.Controls.Add(this.chkActiveOpus);
            this.panel2.Controls.Add(this.btnResetOpus);
            this.panel2.Controls.Add(this.btnDeleteOpus);
            this.panel2.Controls.Add(this.btnSaveOpus);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Location = new System.Drawing.Point(-1, -1);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1080, 525);
            this.panel2.TabIndex = 0;
            // 
            // txtFormNameOpus
            // 
            this.txtFormNameOpus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFormNameOpus.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFormNameOpus.Location = new System.Drawing.Point(87, 50);
            this.txtFormNameOpus.MaxLength = 50;
            this.txtFormNameOpus.Name = "txtFormNameOpus";
            this.txtFormNameOpus.Size = new System.Drawing.Size(303, 20);
            this.txtFormNameOpus.TabIndex = 33;
            // 
            // dgvFormManagerOpus
            // 
            this.dgvFormManagerOpus.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFormManagerOpus.Location = new System.Drawing.Point(457, 0);
            this.dgvFormManagerOpus.Name = "dgvFormManagerOpus";
            this.dgvFormManagerOpus.Size = new System.Drawing.Size(624, 525);
            this.dgvFormManagerOpus.TabIndex = 35;
            this.dgvFormManagerOpus.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFormManagerOpus_CellClick);
            // 
            // chkActiveOpus
            // 
            this.chkActiveOpus.AutoSize = true;
            this.chkActiveOpus.Checked = true;
            this.chkActiveOpus.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkActiveOpus.Location = new System.Drawing.Point(87, 88);
            this.chkActiveOpus.Name = "chkActiveOpus";
            this.chkActiveOpus.Size = new System.Drawing.Size(56, 17);
            this.chkActiveOpus.TabIndex = 39;
            this.chkActiveOpus.Text = "Active";
            this.chkActiveOpus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkActiveOpus.UseVisualStyleBackColor = true;
            // 
            // btnResetOpus
            // 
            this.btnResetOpus.Location = new System.Drawing.Point(183, 135);
            this.btnResetOpus.Name = "btnResetOpus";
            this.btnResetOpus.Size = new System.Drawing.Size(89, 27);
            this.btnResetOpus.TabIndex = 38;
            this.btnResetOpus.Text = "Re&set";
            this.btnResetOpus.UseVisualStyleBackColor = true;
            this.btnResetOpus.MouseLeave += new System.EventHandler(this.btnDisplayAll_MouseLeave);
            this.btnResetOpus.Click += new System.EventHandler(this.btnResetOpus_Click);
            this.btnResetOpus.Leave += new System.EventHandler(this.btnDisplayAll_Leave);
            this.btnResetOpus.Enter += new System.EventHandler(this.btnDisplayAll_Enter);
            this.btnResetOpus.MouseEnter += new System.EventHandler(this.btnDisplayAll_MouseEnter);
            // 
            // btnDeleteOpus
            // 
            this.btnDeleteOpus.Enabled = false;
            this.btnDeleteOpus.Location = new System.Drawing.Point(280, 135);
            this.btnDeleteOpus.Name = "btnDeleteOpus";
            this.btnDeleteOpus.Size = new System.Drawing.Size(89, 27);
            this.btnDeleteOpus.TabIndex = 37;
            this.btnDeleteOpus.Text = "D&elete";
            this.btnDeleteOpus.UseVisualStyleBackColor = true;
            this.btnDeleteOpus.Visible = false;
            this.btnDeleteOpus.MouseLeave += new System.EventHandler(this.btnDisplayAll_MouseLeave);
            this.btnDeleteOpus.Click += new System.EventHandler(this.btnDeleteOpus_Click);
            this.btnDeleteOpus.Leave += new System.EventHandler(this.btnDisplayAll_Leave);
            this.btnDeleteOpus.Enter += new System.EventHandler(this.btnDisplayAll_Enter);
            this.btnDeleteOpus.MouseEnter += new System.EventHandler(this.btnDisplayAll_MouseEnter);
            // 
            // btnSaveOpus
            // 
            this.btnSaveOpus.Location = new System.Drawing.Point(86, 135);
            this.btnSaveOpus.Name = "btnSaveOpus";
            this.btnSaveOpus.Size = new System.Drawing.Size(89, 27);
            this.btnSaveOpus.TabIndex = 36;
            this.btnSaveOpus.Text = "&Save";
            this.btnSaveOpus.UseVisualStyleBackColor = true;
            this.btnSaveOpus.MouseLeave += new System.EventHandler(this.btnDisplayAll_MouseLeave);
            this.btnSaveOpus.Click += new System.EventHandler(this.btnSaveOpus_Click);
            this.btnSaveOpus.Leave += new System.EventHandler(this.btnDisplayAll_Leave);
            this.btnSaveOpus.Enter += new System.EventHandler(this.btnDisplayAll_Enter);
            this.btnSaveOpus.MouseEnter += new System.EventHandler(this.btnDisplayAll_MouseEnter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(17, 52);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 13);
            this.label1.TabIndex = 34;
            this.label1.Text = "Form Name";
            // 
            // lblRecordidOPUS
            // 
            this.lblRecordidOPUS.AutoSize = true;
            this.lblRecordidOPUS.Location = new System.Drawing.Point(749, 14);
            this.lblRecordidOPUS.Name = "lblRecordidOPUS";
            this.lblRecordidOPUS.Size = new System.Drawing.Size(19, 13);
            this.lblRecordidOPUS.TabIndex = 33;
            this.lblRecordidOPUS.Text = "----";
            this.lblRecordidOPUS.Visible = false;
            // 
            // LabelType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1109, 617);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.grpHeader);
            this.Name = "LabelType";
            this.Text = "LabelType";
            this.Load += new System.EventHandler(this.LabelType_Load);
            this.grpHeader.ResumeLayout(false);
            this.grpHeader.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFormManager)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabRetail.ResumeLayout(false);
            this.tabRetail.PerformLayout();
            this.tabOpus.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFormManagerOpus)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel grpHeader;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txtFormName;
        private System.Windows.Forms.Label lblFormName;
        private System.Windows.Forms.DataGridView dgvFormManager;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.CheckBox chkActive;
        private System.Windows.Forms.Label lblRecordid;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabRetail;
        private System.Windows.Forms.TabPage tabOpus;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox txtFormNameOpus;
        private System.Windows.Forms.DataGridView dgvFormManagerOpus;
        private System.Windows.Forms.CheckBox chkActiveOpus;
        private System.Windows.Forms.Button btnResetOpus;
        private System.Windows.Forms.Button btnDeleteOpus;
        private System.Windows.Forms.Button btnSaveOpus;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblRecordidOPUS;
    }
}
