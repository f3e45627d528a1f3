namespace BelmeRix.AccountReceivables
{
    partial class ChargeAccAdjustment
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChargeAccAdjustment));
            this.grpMenu = new System.Windows.Forms.Panel();
            this.lblHeader = new System.Windows.Forms.Label();
            this.grpHeader = new System.Windows.Forms.Panel();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnDisplay = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnSaveExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.LblInsPlanRemarks = new System.Windows.Forms.Label();
            this.grpControlList = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.DGVsearchDrug = new System.Windows.Forms.DataGridView();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbGroups = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblPaymentAmt = new System.Windows.Forms.Label();
            this.txtParticular = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbBalType = new System.Windows.Forms.ComboBox();
            this.dgvSearch = new System.Windows.Forms.DataGridView();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSearchPatient = new System.Windows.Forms.Button();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.pnlList = new System.Windows.Forms.Panel();
            this.lblFind = new System.Windows.Forms.Label();
            this.txtSNo = new System.Windows.Forms.TextBox();
            this.lblSearch = new System.Windows.Forms.Label();
            this.txtPatientNameDisplay = new GARLADOR.Controls.SearchCombo();
            this.txtPName = new GARLADOR.Controls.SearchCombo();
            this.txtBalance = new GARLADOR.Controls.NumGARLADORCtrl();
            this.dtpPaymentDate = new GARLADOR.Date();
            this.txtAmount = new GARLADOR.Controls.NumGARLADORCtrl();
            this.grpHeader.SuspendLayout();
            this.grpControlList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVsearchDrug)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).BeginInit();
            this.pnlList.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpMenu
            // 
            this.grpMenu.Location = new System.Drawing.Point(653, 7);
            this.grpMenu.Name = "grpMenu";
            this.grpMenu.Size = new System.Drawing.Size(48, 36);
            this.grpMenu.TabIndex = 0;
            this.grpMenu.Visible = false;
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(7, 8);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(209, 20);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "Charge Account Adjustment";
            // 
            // grpHeader
            // 
            this.grpHeader.BackColor = System.Drawing.SystemColors.Control;
            this.grpHeader.Controls.Add(this.btnEdit);
            this.grpHeader.Controls.Add(this.lblHeader);
            this.grpHeader.Controls.Add(this.btnDisplay);
            this.grpHeader.Controls.Add(this.btnAdd);
            this.grpHeader.Location = new System.Drawing.Point(7, 6);
            this.grpHeader.Name = "grpHeader";
            this.grpHeader.Size = new System.Drawing.Size(1090, 36);
            this.grpHeader.TabIndex = 83;
            // 
            // btnEdit
            // 
            this.btnEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEdit.Location = new System.Drawing.Point(386, 6);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(107, 27);
            this.btnEdit.TabIndex = 14;
            this.btnEdit.Text = "Edi&t";
            this.toolTip1.SetToolTip(this.btnEdit, "Edit mode \r\nAlt + T");
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDisplay
            // 
            this.btnDisplay.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDisplay.Location = new System.Drawing.Point(497, 6);
            this.btnDisplay.Name = "btnDisplay";
            this.btnDisplay.Size = new System.Drawing.Size(107, 27);
            this.btnDisplay.TabIndex = 45;
            this.btnDisplay.Text = "&Display";
            this.toolTip1.SetToolTip(this.btnDisplay, "Display Mode\r\nAlt + D");
            this.btnDisplay.UseVisualStyleBackColor = true;
            this.btnDisplay.Click += new System.EventHandler(this.btnDisplay_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.Location = new System.Drawing.Point(274, 5);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(107, 27);
            this.btnAdd.TabIndex = 13;
            this.btnAdd.Text = "&Add";
            this.toolTip1.SetToolTip(this.btnAdd, "Add mode \r\nAlt + A");
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnClear
            // 
            this.btnClear.BackColor = System.Drawing.Color.Transparent;
            this.btnClear.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClear.Location = new System.Drawing.Point(450, 264);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 27);
            this.btnClear.TabIndex = 10;
            this.btnClear.Text = "Clea&r";
            this.toolTip1.SetToolTip(this.btnClear, "Clear all  control\r\nAlt + R");
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.MouseLeave += new System.EventHandler(this.btnDisplayAll_MouseLeave);
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            this.btnClear.Leave += new System.EventHandler(this.btnDisplayAll_Leave);
            this.btnClear.Enter += new System.EventHandler(this.btnDisplayAll_Enter);
            this.btnClear.MouseEnter += new System.EventHandler(this.btnDisplayAll_MouseEnter);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(529, 264);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 27);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnCancel, "Close form\r\nAlt + C");
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnDisplayAll_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.btnInsPlanCancel_Click);
            this.btnCancel.Leave += new System.EventHandler(this.btnDisplayAll_Leave);
            this.btnCancel.Enter += new System.EventHandler(this.btnDisplayAll_Enter);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnDisplayAll_MouseEnter);
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.Transparent;
            this.btnDelete.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDelete.Location = new System.Drawing.Point(610, 265);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 27);
            this.btnDelete.TabIndex = 12;
            this.btnDelete.Text = "&Delete";
            this.toolTip1.SetToolTip(this.btnDelete, "Delete Data\r\nAlt + D");
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.MouseLeave += new System.EventHandler(this.btnDisplayAll_MouseLeave);
            this.btnDelete.Click += new System.EventHandler(this.btnInsPlanDelete_Click);
            this.btnDelete.Leave += new System.EventHandler(this.btnDisplayAll_Leave);
            this.btnDelete.Enter += new System.EventHandler(this.btnDisplayAll_Enter);
            this.btnDelete.MouseEnter += new System.EventHandler(this.btnDisplayAll_MouseEnter);
            // 
            // btnSaveExit
            // 
            this.btnSaveExit.BackColor = System.Drawing.Color.Transparent;
            this.btnSaveExit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSaveExit.Location = new System.Drawing.Point(348, 264);
            this.btnSaveExit.Name = "btnSaveExit";
            this.btnSaveExit.Size = new System.Drawing.Size(97, 27);
            this.btnSaveExit.TabIndex = 9;
            this.btnSaveExit.Text = "Save && &Exit";
            this.toolTip1.SetToolTip(this.btnSaveExit, "Save Data then exit this form\r\nAlt + E");
            this.btnSaveExit.UseVisualStyleBackColor = false;
            this.btnSaveExit.MouseLeave += new System.EventHandler(this.btnDisplayAll_MouseLeave);
            this.btnSaveExit.Click += new System.EventHandler(this.btnInsPlanSaveExit_Click);
            this.btnSaveExit.Leave += new System.EventHandler(this.btnDisplayAll_Leave);
            this.btnSaveExit.Enter += new System.EventHandler(this.btnDisplayAll_Enter);
            this.btnSaveExit.MouseEnter += new System.EventHandler(this.btnDisplayAll_MouseEnter);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Location = new System.Drawing.Point(263, 264);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 27);
            this.btnSave.TabIndex = 8;
            this.btnSave.Text = "&Save";
            this.toolTip1.SetToolTip(this.btnSave, "Save data\r\nAlt + S");
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.MouseLeave += new System.EventHandler(this.btnDisplayAll_MouseLeave);
            this.btnSave.Click += new System.EventHandler(this.btnInsPlanSave_Click);
            this.btnSave.Leave += new System.EventHandler(this.btnDisplayAll_Leave);
            this.btnSave.Enter += new System.EventHandler(this.btnDisplayAll_Enter);
            this.btnSave.MouseEnter += new System.EventHandler(this.btnDisplayAll_MouseEnter);
            // 
            // txtRemark
            // 
            this.txtRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRemark.Location = new System.Drawing.Point(274, 179);
            this.txtRemark.MaxLength = 200;
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(397, 74);
            this.txtRemark.TabIndex = 7;
            this.txtRemark.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtRemark.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRemark_KeyPress);
            this.txtRemark.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // LblInsPlanRemarks
            // 
            this.LblInsPlanRemarks.AutoSize = true;
            this.LblInsPlanRemarks.Location = new System.Drawing.Point(226, 181);
            this.LblInsPlanRemarks.Name = "LblInsPlanRemarks";
            this.LblInsPlanRemarks.Size = new System.Drawing.Size(44, 13);
            this.LblInsPlanRemarks.TabIndex = 147;
            this.LblInsPlanRemarks.Text = "Remark";
            // 
            // grpControlList
            // 
            this.grpControlList.Controls.Add(this.label6);
            this.grpControlList.Controls.Add(this.txtPName);
            this.grpControlList.Controls.Add(this.label5);
            this.grpControlList.Controls.Add(this.label4);
            this.grpControlList.Controls.Add(this.txtBalance);
            this.grpControlList.Controls.Add(this.label3);
            this.grpControlList.Controls.Add(this.cmbGroups);
            this.grpControlList.Controls.Add(this.btnSaveExit);
            this.grpControlList.Controls.Add(this.dtpPaymentDate);
            this.grpControlList.Controls.Add(this.btnSave);
            this.grpControlList.Controls.Add(this.label2);
            this.grpControlList.Controls.Add(this.btnClear);
            this.grpControlList.Controls.Add(this.lblPaymentAmt);
            this.grpControlList.Controls.Add(this.btnCancel);
            this.grpControlList.Controls.Add(this.txtParticular);
            this.grpControlList.Controls.Add(this.btnDelete);
            this.grpControlList.Controls.Add(this.label1);
            this.grpControlList.Controls.Add(this.cmbBalType);
            this.grpControlList.Controls.Add(this.txtAmount);
            this.grpControlList.Controls.Add(this.txtRemark);
            this.grpControlList.Controls.Add(this.LblInsPlanRemarks);
            this.grpControlList.Location = new System.Drawing.Point(7, 78);
            this.grpControlList.Name = "grpControlList";
            this.grpControlList.Size = new System.Drawing.Size(1090, 328);
            this.grpControlList.TabIndex = 0;
            this.grpControlList.Text = "Insurance Info";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(194, 27);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(71, 13);
            this.label6.TabIndex = 767564961;
            this.label6.Text = "Patient Name";
            // 
            // DGVsearchDrug
            // 
            this.DGVsearchDrug.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVsearchDrug.Location = new System.Drawing.Point(792, 41);
            this.DGVsearchDrug.Name = "DGVsearchDrug";
            this.DGVsearchDrug.Size = new System.Drawing.Size(121, 40);
            this.DGVsearchDrug.TabIndex = 753576775;
            this.DGVsearchDrug.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label5.Location = new System.Drawing.Point(234, 88);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(31, 13);
            this.label5.TabIndex = 767564959;
            this.label5.Text = "Type";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label4.Location = new System.Drawing.Point(216, 56);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 13);
            this.label4.TabIndex = 767564958;
            this.label4.Text = "Balance  :";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label3.Location = new System.Drawing.Point(205, 119);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 13);
            this.label3.TabIndex = 767564956;
            this.label3.Text = "Charge Acc";
            // 
            // cmbGroups
            // 
            this.cmbGroups.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGroups.DropDownWidth = 530;
            this.cmbGroups.FormattingEnabled = true;
            this.cmbGroups.ItemHeight = 13;
            this.cmbGroups.Location = new System.Drawing.Point(274, 116);
            this.cmbGroups.Name = "cmbGroups";
            this.cmbGroups.Size = new System.Drawing.Size(397, 21);
            this.cmbGroups.TabIndex = 5;
            this.cmbGroups.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbGroups.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbGroups.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbGroups_KeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label2.Location = new System.Drawing.Point(448, 87);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(95, 13);
            this.label2.TabIndex = 767564953;
            this.label2.Text = "Transaction Date :";
            // 
            // lblPaymentAmt
            // 
            this.lblPaymentAmt.AutoSize = true;
            this.lblPaymentAmt.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblPaymentAmt.Location = new System.Drawing.Point(494, 56);
            this.lblPaymentAmt.Name = "lblPaymentAmt";
            this.lblPaymentAmt.Size = new System.Drawing.Size(52, 13);
            this.lblPaymentAmt.TabIndex = 767564951;
            this.lblPaymentAmt.Text = "Amount  :";
            // 
            // txtParticular
            // 
            this.txtParticular.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtParticular.Location = new System.Drawing.Point(274, 148);
            this.txtParticular.MaxLength = 200;
            this.txtParticular.Name = "txtParticular";
            this.txtParticular.Size = new System.Drawing.Size(397, 20);
            this.txtParticular.TabIndex = 6;
            this.txtParticular.Text = "Amount Adjusted ";
            this.txtParticular.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtParticular.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtParticular_KeyPress);
            this.txtParticular.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(238, 150);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 13);
            this.label1.TabIndex = 767564947;
            this.label1.Text = "Note";
            // 
            // cmbBalType
            // 
            this.cmbBalType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBalType.FormattingEnabled = true;
            this.cmbBalType.ItemHeight = 13;
            this.cmbBalType.Items.AddRange(new object[] {
            "DEBIT\t",
            "CREDIT"});
            this.cmbBalType.Location = new System.Drawing.Point(274, 84);
            this.cmbBalType.Name = "cmbBalType";
            this.cmbBalType.Size = new System.Drawing.Size(131, 21);
            this.cmbBalType.TabIndex = 3;
            this.cmbBalType.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbBalType.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbBalType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbBalType_KeyPress);
            // 
            // dgvSearch
            // 
            this.dgvSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSearch.Location = new System.Drawing.Point(7, 78);
            this.dgvSearch.Name = "dgvSearch";
            this.dgvSearch.Size = new System.Drawing.Size(1083, 505);
            this.dgvSearch.TabIndex = 753576778;
            this.dgvSearch.TabStop = false;
            this.dgvSearch.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSearch_ColumnHeaderMouseClick);
            this.dgvSearch.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSearch_CellClick);
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // btnClose
            // 
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Location = new System.Drawing.Point(518, 1);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 27);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnClose, "Close Form\r\nAlt + C");
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.MouseLeave += new System.EventHandler(this.btnDisplayAll_MouseLeave);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click_1);
            this.btnClose.Leave += new System.EventHandler(this.btnDisplayAll_Leave);
            this.btnClose.Enter += new System.EventHandler(this.btnDisplayAll_Enter);
            this.btnClose.MouseEnter += new System.EventHandler(this.btnDisplayAll_MouseEnter);
            // 
            // btnSearchPatient
            // 
            this.btnSearchPatient.BackColor = System.Drawing.Color.Transparent;
            this.btnSearchPatient.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSearchPatient.Location = new System.Drawing.Point(405, 1);
            this.btnSearchPatient.Name = "btnSearchPatient";
            this.btnSearchPatient.Size = new System.Drawing.Size(92, 27);
            this.btnSearchPatient.TabIndex = 1;
            this.btnSearchPatient.Text = "&Search";
            this.toolTip1.SetToolTip(this.btnSearchPatient, "Display All\r\nAlt + L");
            this.btnSearchPatient.UseVisualStyleBackColor = false;
            this.btnSearchPatient.MouseLeave += new System.EventHandler(this.btnDisplayAll_MouseLeave);
            this.btnSearchPatient.Click += new System.EventHandler(this.btnSearchPatient_Click);
            this.btnSearchPatient.Leave += new System.EventHandler(this.btnDisplayAll_Leave);
            this.btnSearchPatient.Enter += new System.EventHandler(this.btnDisplayAll_Enter);
            this.btnSearchPatient.MouseEnter += new System.EventHandler(this.btnDisplayAll_MouseEnter);
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // pnlList
            // 
            this.pnlList.Controls.Add(this.lblFind);
            this.pnlList.Controls.Add(this.txtSNo);
            this.pnlList.Controls.Add(this.btnSearchPatient);
            this.pnlList.Controls.Add(this.btnClose);
            this.pnlList.Controls.Add(this.txtPatientNameDisplay);
            this.pnlList.Controls.Add(this.lblSearch);
            this.pnlList.Location = new System.Drawing.Point(7, 44);
            this.pnlList.Name = "pnlList";
            this.pnlList.Size = new System.Drawing.Size(1090, 32);
            this.pnlList.TabIndex = 753576774;
            // 
            // lblFind
            // 
            this.lblFind.AutoSize = true;
            this.lblFind.Location = new System.Drawing.Point(616, 7);
            this.lblFind.Name = "lblFind";
            this.lblFind.Size = new System.Drawing.Size(27, 13);
            this.lblFind.TabIndex = 487;
            this.lblFind.Text = "Find";
            this.lblFind.Visible = false;
            // 
            // txtSNo
            // 
            this.txtSNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSNo.Location = new System.Drawing.Point(647, 3);
            this.txtSNo.MaxLength = 10;
            this.txtSNo.Name = "txtSNo";
            this.txtSNo.Size = new System.Drawing.Size(89, 20);
            this.txtSNo.TabIndex = 3;
            this.txtSNo.Visible = false;
            this.txtSNo.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtSNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSNo_KeyPress);
            this.txtSNo.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // lblSearch
            // 
            this.lblSearch.AutoSize = true;
            this.lblSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSearch.Location = new System.Drawing.Point(65, 5);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(83, 13);
            this.lblSearch.TabIndex = 753576775;
            this.lblSearch.Text = "Patient Name";
            // 
            // txtPatientNameDisplay
            // 
            this.txtPatientNameDisplay.AllowThreading = 0;
            this.txtPatientNameDisplay.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.txtPatientNameDisplay.BackColor = System.Drawing.Color.Transparent;
            this.txtPatientNameDisplay.CtrlType = "Patient";
            this.txtPatientNameDisplay.DatabaseName = "";
            this.txtPatientNameDisplay.DirectSearch = true;
            this.txtPatientNameDisplay.DisplayMember = "PName";
            this.txtPatientNameDisplay.Filter = "";
            this.txtPatientNameDisplay.HidenMember = "RecordID,ChargeAccount";
            this.txtPatientNameDisplay.LoadProfileData = false;
            this.txtPatientNameDisplay.Location = new System.Drawing.Point(154, 5);
            this.txtPatientNameDisplay.Name = "txtPatientNameDisplay";
            this.txtPatientNameDisplay.Password = "";
            this.txtPatientNameDisplay.Query = " ";
            this.txtPatientNameDisplay.QueryName = "";
            this.txtPatientNameDisplay.SearchingMember = "";
            this.txtPatientNameDisplay.ServerName = "";
            this.txtPatientNameDisplay.SetCtr = this.DGVsearchDrug;
            this.txtPatientNameDisplay.Size = new System.Drawing.Size(245, 21);
            this.txtPatientNameDisplay.TabIndex = 0;
            this.txtPatientNameDisplay.Tag = "";
            this.txtPatientNameDisplay.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtPatientNameDisplay.TotalRowAllowed = 10;
            this.txtPatientNameDisplay.UserId = "";
            this.txtPatientNameDisplay.ValueMember = "RecordID";
            this.txtPatientNameDisplay.x = 0;
            this.txtPatientNameDisplay.XMLFieldDisplay = "";
            this.txtPatientNameDisplay.XmlFilePath = "";
            this.txtPatientNameDisplay.y = 0;
            this.txtPatientNameDisplay.Leave += new System.EventHandler(this.txtPatientName_Leave);
            this.txtPatientNameDisplay.Enter += new System.EventHandler(this.txtPatientNameDisplay_Enter);
            // 
            // txtPName
            // 
            this.txtPName.AllowThreading = 0;
            this.txtPName.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.txtPName.BackColor = System.Drawing.Color.Transparent;
            this.txtPName.CtrlType = "Patient";
            this.txtPName.DatabaseName = "";
            this.txtPName.DirectSearch = true;
            this.txtPName.DisplayMember = "PName";
            this.txtPName.Filter = "";
            this.txtPName.HidenMember = "RecordID,ChargeAccount";
            this.txtPName.LoadProfileData = false;
            this.txtPName.Location = new System.Drawing.Point(274, 24);
            this.txtPName.Name = "txtPName";
            this.txtPName.Password = "";
            this.txtPName.Query = " ";
            this.txtPName.QueryName = "";
            this.txtPName.SearchingMember = "";
            this.txtPName.ServerName = "";
            this.txtPName.SetCtr = this.DGVsearchDrug;
            this.txtPName.Size = new System.Drawing.Size(397, 21);
            this.txtPName.TabIndex = 1;
            this.txtPName.Tag = "";
            this.txtPName.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtPName.TotalRowAllowed = 10;
            this.txtPName.UserId = "";
            this.txtPName.ValueMember = "RecordID";
            this.txtPName.x = 0;
            this.txtPName.XMLFieldDisplay = "";
            this.txtPName.XmlFilePath = "";
            this.txtPName.y = 0;
            this.txtPName.Leave += new System.EventHandler(this.txtPName_Leave);
            this.txtPName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPName_KeyPress);
            this.txtPName.Enter += new System.EventHandler(this.txtPName_Enter);
            // 
            // txtBalance
            // 
            this.txtBalance.BackColor = System.Drawing.Color.Transparent;
            this.txtBalance.Enabled = false;
            this.txtBalance.IsValidateFired = false;
            this.txtBalance.Location = new System.Drawing.Point(274, 53);
            this.txtBalance.MinValue = 0L;
            this.txtBalance.Name = "txtBalance";
            this.txtBalance.Size = new System.Drawing.Size(131, 26);
            this.txtBalance.TabIndex = 767564957;
            this.txtBalance.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBalance_KeyPress);
            // 
            // dtpPaymentDate
            // 
            this.dtpPaymentDate.CustomFormat = "MM/dd/yyyy";
            this.dtpPaymentDate.Direction = "right";
            this.dtpPaymentDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            this.dtpPaymentDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpPaymentDate.Location = new System.Drawing.Point(548, 85);
            this.dtpPaymentDate.Name = "dtpPaymentDate";
            this.dtpPaymentDate.Size = new System.Drawing.Size(122, 18);
            this.dtpPaymentDate.TabIndex = 4;
            this.dtpPaymentDate.Value = new System.DateTime(2012, 10, 20, 0, 0, 0, 0);
            this.dtpPaymentDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpPaymentDate_KeyPress);
            // 
            // txtAmount
            // 
            this.txtAmount.BackColor = System.Drawing.Color.Transparent;
            this.txtAmount.IsValidateFired = false;
            this.txtAmount.Location = new System.Drawing.Point(550, 54);
            this.txtAmount.MinValue = 0L;
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(121, 26);
            this.txtAmount.TabIndex = 2;
            this.txtAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAmount_KeyPress_1);
            // 
            // ChargeAccAdjustment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1173, 608);
            this.Controls.Add(this.pnlList);
            this.Controls.Add(this.grpHeader);
            this.Controls.Add(this.grpMenu);
            this.Controls.Add(this.DGVsearchDrug);
            this.Controls.Add(this.grpControlList);
            this.Controls.Add(this.dgvSearch);
            this.KeyPreview = true;
            this.Name = "ChargeAccAdjustment";
            this.Load += new System.EventHandler(this.ChargeAccAdjustment_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ChargeAccAdjustment_KeyPress);
            this.grpHeader.ResumeLayout(false);
            this.grpHeader.PerformLayout();
            this.grpControlList.ResumeLayout(false);
            this.grpControlList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVsearchDrug)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).EndInit();
            this.pnlList.ResumeLayout(false);
            this.pnlList.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel grpMenu;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Panel grpHeader;
        private System.Windows.Forms.Panel grpControlList;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.Label LblInsPlanRemarks;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnSaveExit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnDisplay;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Panel pnlList;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.DataGridView dgvSearch;
        private System.Windows.Forms.Label lblSearch;
        private System.Windows.Forms.Label lblFind;
        private System.Windows.Forms.TextBox txtSNo;
        private System.Windows.Forms.ComboBox cmbBalType;
        public GARLADOR.Controls.NumGARLADORCtrl txtAmount;
        private System.Windows.Forms.TextBox txtParticular;
        private System.Windows.Forms.Label label1;
        private GARLADOR.Date dtpPaymentDate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblPaymentAmt;
        private GARLADOR.Controls.SearchCombo txtPatientNameDisplay;
        private System.Windows.Forms.DataGridView DGVsearchDrug;
        private System.Windows.Forms.Button btnSearchPatient;
        private System.Windows.Forms.ComboBox cmbGroups;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        public GARLADOR.Controls.NumGARLADORCtrl txtBalance;
        private System.Windows.Forms.Label label6;
        private GARLADOR.Controls.SearchCombo txtPName;
    }
}
