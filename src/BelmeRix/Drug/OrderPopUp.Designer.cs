namespace BelmeRix.Drug
{
    partial class OrderPopUp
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

        private void InitializeComponent()
        {
            this.panelBorder = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbVendor = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblPackagecost1 = new System.Windows.Forms.Label();
            this.lblPackageCost = new System.Windows.Forms.Label();
            this.lblPackaging1 = new System.Windows.Forms.Label();
            this.lblPackaging = new System.Windows.Forms.Label();
            this.lblNarcotic1 = new System.Windows.Forms.Label();
            this.lblNarcotic = new System.Windows.Forms.Label();
            this.lblform1 = new System.Windows.Forms.Label();
            this.lblForm = new System.Windows.Forms.Label();
            this.lblUnitCost1 = new System.Windows.Forms.Label();
            this.lblStrength1 = new System.Windows.Forms.Label();
            this.lblUnitCost = new System.Windows.Forms.Label();
            this.lblStrength = new System.Windows.Forms.Label();
            this.lblDin1 = new System.Windows.Forms.Label();
            this.lblDrugName1 = new System.Windows.Forms.Label();
            this.lblDin = new System.Windows.Forms.Label();
            this.lblDrugName = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.radaddexisting = new System.Windows.Forms.RadioButton();
            this.radoverwrite = new System.Windows.Forms.RadioButton();
            this.lblMemo = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.lblPack = new System.Windows.Forms.Label();
            this.txtPack = new System.Windows.Forms.TextBox();
            this.lblOrderQty = new System.Windows.Forms.Label();
            this.lblMax = new System.Windows.Forms.Label();
            this.lblmin = new System.Windows.Forms.Label();
            this.lblQOH = new System.Windows.Forms.Label();
            this.txtOrderqty = new System.Windows.Forms.TextBox();
            this.txtMax = new System.Windows.Forms.TextBox();
            this.txtMin = new System.Windows.Forms.TextBox();
            this.txtQOH = new System.Windows.Forms.TextBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txtSearch = new GARLADOR.Controls.SearchCombo();
            this.dgvSearch = new System.Windows.Forms.DataGridView();
            this.panelBorder.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).BeginInit();
            this.SuspendLayout();
            // 
            // panelBorder
            // 
            this.panelBorder.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(84)))), ((int)(((byte)(25)))));
            this.panelBorder.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelBorder.Controls.Add(this.panel1);
            this.panelBorder.Controls.Add(this.dgvSearch);
            this.panelBorder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBorder.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.panelBorder.Location = new System.Drawing.Point(0, 0);
            this.panelBorder.Name = "panelBorder";
            this.panelBorder.Size = new System.Drawing.Size(565, 418);
            this.panelBorder.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BackgroundImage = global::BelmeRix.Properties.Resources.grp_fourth;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.cmbVendor);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.btnOk);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.txtSearch);
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(558, 411);
            this.panel1.TabIndex = 485;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(17, 376);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 13);
            this.label3.TabIndex = 767564962;
            this.label3.Text = "Vendor";
            // 
            // cmbVendor
            // 
            this.cmbVendor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVendor.FormattingEnabled = true;
            this.cmbVendor.ImeMode = System.Windows.Forms.ImeMode.AlphaFull;
            this.cmbVendor.Location = new System.Drawing.Point(70, 374);
            this.cmbVendor.Name = "cmbVendor";
            this.cmbVendor.Size = new System.Drawing.Size(123, 21);
            this.cmbVendor.TabIndex = 767564961;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.lblPackagecost1);
            this.groupBox1.Controls.Add(this.lblPackageCost);
            this.groupBox1.Controls.Add(this.lblPackaging1);
            this.groupBox1.Controls.Add(this.lblPackaging);
            this.groupBox1.Controls.Add(this.lblNarcotic1);
            this.groupBox1.Controls.Add(this.lblNarcotic);
            this.groupBox1.Controls.Add(this.lblform1);
            this.groupBox1.Controls.Add(this.lblForm);
            this.groupBox1.Controls.Add(this.lblUnitCost1);
            this.groupBox1.Controls.Add(this.lblStrength1);
            this.groupBox1.Controls.Add(this.lblUnitCost);
            this.groupBox1.Controls.Add(this.lblStrength);
            this.groupBox1.Controls.Add(this.lblDin1);
            this.groupBox1.Controls.Add(this.lblDrugName1);
            this.groupBox1.Controls.Add(this.lblDin);
            this.groupBox1.Controls.Add(this.lblDrugName);
            this.groupBox1.Location = new System.Drawing.Point(3, 9);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(544, 155);
            this.groupBox1.TabIndex = 483;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Drug Ordering";
            // 
            // lblPackagecost1
            // 
            this.lblPackagecost1.AutoSize = true;
            this.lblPackagecost1.ForeColor = System.Drawing.Color.Firebrick;
            this.lblPackagecost1.Location = new System.Drawing.Point(422, 113);
            this.lblPackagecost1.Name = "lblPackagecost1";
            this.lblPackagecost1.Size = new System.Drawing.Size(58, 13);
            this.lblPackagecost1.TabIndex = 15;
            this.lblPackagecost1.Text = "Packaging";
            // 
            // lblPackageCost
            // 
            this.lblPackageCost.AutoSize = true;
            this.lblPackageCost.Location = new System.Drawing.Point(331, 113);
            this.lblPackageCost.Name = "lblPackageCost";
            this.lblPackageCost.Size = new System.Drawing.Size(88, 13);
            this.lblPackageCost.TabIndex = 14;
            this.lblPackageCost.Text = "Packaging Cost :";
            // 
            // lblPackaging1
            // 
            this.lblPackaging1.AutoSize = true;
            this.lblPackaging1.ForeColor = System.Drawing.Color.Firebrick;
            this.lblPackaging1.Location = new System.Drawing.Point(108, 113);
            this.lblPackaging1.Name = "lblPackaging1";
            this.lblPackaging1.Size = new System.Drawing.Size(58, 13);
            this.lblPackaging1.TabIndex = 13;
            this.lblPackaging1.Text = "Packaging";
            // 
            // lblPackaging
            // 
            this.lblPackaging.AutoSize = true;
            this.lblPackaging.Location = new System.Drawing.Point(30, 113);
            this.lblPackaging.Name = "lblPackaging";
            this.lblPackaging.Size = new System.Drawing.Size(64, 13);
            this.lblPackaging.TabIndex = 12;
            this.lblPackaging.Text = "Packaging :";
            // 
            // lblNarcotic1
            // 
            this.lblNarcotic1.AutoSize = true;
            this.lblNarcotic1.ForeColor = System.Drawing.Color.Firebrick;
            this.lblNarcotic1.Location = new System.Drawing.Point(422, 84);
            this.lblNarcotic1.Name = "lblNarcotic1";
            this.lblNarcotic1.Size = new System.Drawing.Size(47, 13);
            this.lblNarcotic1.TabIndex = 11;
            this.lblNarcotic1.Text = "Narcotic";
            // 
            // lblNarcotic
            // 
            this.lblNarcotic.AutoSize = true;
            this.lblNarcotic.Location = new System.Drawing.Point(366, 84);
            this.lblNarcotic.Name = "lblNarcotic";
            this.lblNarcotic.Size = new System.Drawing.Size(53, 13);
            this.lblNarcotic.TabIndex = 10;
            this.lblNarcotic.Text = "Narcotic :";
            // 
            // lblform1
            // 
            this.lblform1.AutoSize = true;
            this.lblform1.ForeColor = System.Drawing.Color.Firebrick;
            this.lblform1.Location = new System.Drawing.Point(108, 84);
            this.lblform1.Name = "lblform1";
            this.lblform1.Size = new System.Drawing.Size(30, 13);
            this.lblform1.TabIndex = 9;
            this.lblform1.Text = "Form";
            // 
            // lblForm
            // 
            this.lblForm.AutoSize = true;
            this.lblForm.Location = new System.Drawing.Point(58, 84);
            this.lblForm.Name = "lblForm";
            this.lblForm.Size = new System.Drawing.Size(36, 13);
            this.lblForm.TabIndex = 8;
            this.lblForm.Text = "Form :";
            // 
            // lblUnitCost1
            // 
            this.lblUnitCost1.AutoSize = true;
            this.lblUnitCost1.ForeColor = System.Drawing.Color.Firebrick;
            this.lblUnitCost1.Location = new System.Drawing.Point(422, 58);
            this.lblUnitCost1.Name = "lblUnitCost1";
            this.lblUnitCost1.Size = new System.Drawing.Size(50, 13);
            this.lblUnitCost1.TabIndex = 7;
            this.lblUnitCost1.Text = "Unit Cost";
            // 
            // lblStrength1
            // 
            this.lblStrength1.AutoSize = true;
            this.lblStrength1.ForeColor = System.Drawing.Color.Firebrick;
            this.lblStrength1.Location = new System.Drawing.Point(108, 58);
            this.lblStrength1.Name = "lblStrength1";
            this.lblStrength1.Size = new System.Drawing.Size(47, 13);
            this.lblStrength1.TabIndex = 6;
            this.lblStrength1.Text = "Strength";
            // 
            // lblUnitCost
            // 
            this.lblUnitCost.AutoSize = true;
            this.lblUnitCost.Location = new System.Drawing.Point(363, 58);
            this.lblUnitCost.Name = "lblUnitCost";
            this.lblUnitCost.Size = new System.Drawing.Size(56, 13);
            this.lblUnitCost.TabIndex = 5;
            this.lblUnitCost.Text = "Unit Cost :";
            // 
            // lblStrength
            // 
            this.lblStrength.AutoSize = true;
            this.lblStrength.Location = new System.Drawing.Point(41, 58);
            this.lblStrength.Name = "lblStrength";
            this.lblStrength.Size = new System.Drawing.Size(53, 13);
            this.lblStrength.TabIndex = 4;
            this.lblStrength.Text = "Strength :";
            // 
            // lblDin1
            // 
            this.lblDin1.AutoSize = true;
            this.lblDin1.ForeColor = System.Drawing.Color.Firebrick;
            this.lblDin1.Location = new System.Drawing.Point(422, 30);
            this.lblDin1.Name = "lblDin1";
            this.lblDin1.Size = new System.Drawing.Size(23, 13);
            this.lblDin1.TabIndex = 3;
            this.lblDin1.Text = "Din";
            // 
            // lblDrugName1
            // 
            this.lblDrugName1.AutoSize = true;
            this.lblDrugName1.ForeColor = System.Drawing.Color.Firebrick;
            this.lblDrugName1.Location = new System.Drawing.Point(108, 30);
            this.lblDrugName1.Name = "lblDrugName1";
            this.lblDrugName1.Size = new System.Drawing.Size(61, 13);
            this.lblDrugName1.TabIndex = 2;
            this.lblDrugName1.Text = "Drug Name";
            // 
            // lblDin
            // 
            this.lblDin.AutoSize = true;
            this.lblDin.Location = new System.Drawing.Point(390, 30);
            this.lblDin.Name = "lblDin";
            this.lblDin.Size = new System.Drawing.Size(29, 13);
            this.lblDin.TabIndex = 1;
            this.lblDin.Text = "Din :";
            // 
            // lblDrugName
            // 
            this.lblDrugName.AutoSize = true;
            this.lblDrugName.Location = new System.Drawing.Point(27, 30);
            this.lblDrugName.Name = "lblDrugName";
            this.lblDrugName.Size = new System.Drawing.Size(67, 13);
            this.lblDrugName.TabIndex = 0;
            this.lblDrugName.Text = "Drug Name :";
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Orange;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Orange;
            this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.OrangeRed;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Location = new System.Drawing.Point(300, 374);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(62, 24);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Ca&ncel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnSearch_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Leave += new System.EventHandler(this.btnSearch_Leave);
            this.btnCancel.Enter += new System.EventHandler(this.btnSearch_Enter);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnSearch_MouseEnter);
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.radaddexisting);
            this.groupBox2.Controls.Add(this.radoverwrite);
            this.groupBox2.Controls.Add(this.lblMemo);
            this.groupBox2.Controls.Add(this.textBox2);
            this.groupBox2.Controls.Add(this.lblPack);
            this.groupBox2.Controls.Add(this.txtPack);
            this.groupBox2.Controls.Add(this.lblOrderQty);
            this.groupBox2.Controls.Add(this.lblMax);
            this.groupBox2.Controls.Add(this.lblmin);
            this.groupBox2.Controls.Add(this.lblQOH);
            this.groupBox2.Controls.Add(this.txtOrderqty);
            this.groupBox2.Controls.Add(this.txtMax);
            this.groupBox2.Controls.Add(this.txtMin);
            this.groupBox2.Controls.Add(this.txtQOH);
            this.groupBox2.Location = new System.Drawing.Point(3, 166);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(544, 198);
            this.groupBox2.TabIndex = 484;
            this.groupBox2.TabStop = false;
            // 
            // radaddexisting
            // 
            this.radaddexisting.AutoSize = true;
            this.radaddexisting.Location = new System.Drawing.Point(325, 175);
            this.radaddexisting.Name = "radaddexisting";
            this.radaddexisting.Size = new System.Drawing.Size(124, 17);
            this.radaddexisting.TabIndex = 22;
            this.radaddexisting.TabStop = true;
            this.radaddexisting.Text = "Add to Existing Order";
            this.radaddexisting.UseVisualStyleBackColor = true;
            // 
            // radoverwrite
            // 
            this.radoverwrite.AutoSize = true;
            this.radoverwrite.Location = new System.Drawing.Point(159, 175);
            this.radoverwrite.Name = "radoverwrite";
            this.radoverwrite.Size = new System.Drawing.Size(151, 17);
            this.radoverwrite.TabIndex = 21;
            this.radoverwrite.TabStop = true;
            this.radoverwrite.Text = "Overwrite with this Number";
            this.radoverwrite.UseVisualStyleBackColor = true;
            // 
            // lblMemo
            // 
            this.lblMemo.AutoSize = true;
            this.lblMemo.Location = new System.Drawing.Point(43, 80);
            this.lblMemo.Name = "lblMemo";
            this.lblMemo.Size = new System.Drawing.Size(36, 13);
            this.lblMemo.TabIndex = 20;
            this.lblMemo.Text = "Memo";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(123, 77);
            this.textBox2.Multiline = true;
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(409, 33);
            this.textBox2.TabIndex = 19;
            // 
            // lblPack
            // 
            this.lblPack.AutoSize = true;
            this.lblPack.Location = new System.Drawing.Point(464, 16);
            this.lblPack.Name = "lblPack";
            this.lblPack.Size = new System.Drawing.Size(46, 13);
            this.lblPack.TabIndex = 18;
            this.lblPack.Text = "Or Pack";
            // 
            // txtPack
            // 
            this.txtPack.Location = new System.Drawing.Point(447, 36);
            this.txtPack.Name = "txtPack";
            this.txtPack.Size = new System.Drawing.Size(83, 20);
            this.txtPack.TabIndex = 17;
            this.txtPack.Leave += new System.EventHandler(this.txtPack_Leave);
            this.txtPack.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPack_KeyPress);
            // 
            // lblOrderQty
            // 
            this.lblOrderQty.AutoSize = true;
            this.lblOrderQty.Location = new System.Drawing.Point(345, 16);
            this.lblOrderQty.Name = "lblOrderQty";
            this.lblOrderQty.Size = new System.Drawing.Size(52, 13);
            this.lblOrderQty.TabIndex = 16;
            this.lblOrderQty.Text = "Order Qty";
            // 
            // lblMax
            // 
            this.lblMax.AutoSize = true;
            this.lblMax.Location = new System.Drawing.Point(260, 16);
            this.lblMax.Name = "lblMax";
            this.lblMax.Size = new System.Drawing.Size(27, 13);
            this.lblMax.TabIndex = 15;
            this.lblMax.Text = "Max";
            // 
            // lblmin
            // 
            this.lblmin.AutoSize = true;
            this.lblmin.Location = new System.Drawing.Point(143, 16);
            this.lblmin.Name = "lblmin";
            this.lblmin.Size = new System.Drawing.Size(24, 13);
            this.lblmin.TabIndex = 14;
            this.lblmin.Text = "Min";
            // 
            // lblQOH
            // 
            this.lblQOH.AutoSize = true;
            this.lblQOH.Location = new System.Drawing.Point(21, 16);
            this.lblQOH.Name = "lblQOH";
            this.lblQOH.Size = new System.Drawing.Size(69, 13);
            this.lblQOH.TabIndex = 13;
            this.lblQOH.Text = "Qty On Hand";
            // 
            // txtOrderqty
            // 
            this.txtOrderqty.Location = new System.Drawing.Point(339, 36);
            this.txtOrderqty.Name = "txtOrderqty";
            this.txtOrderqty.Size = new System.Drawing.Size(83, 20);
            this.txtOrderqty.TabIndex = 3;
            this.txtOrderqty.Leave += new System.EventHandler(this.txtOrderqty_Leave);
            // 
            // txtMax
            // 
            this.txtMax.Location = new System.Drawing.Point(231, 36);
            this.txtMax.Name = "txtMax";
            this.txtMax.ReadOnly = true;
            this.txtMax.Size = new System.Drawing.Size(83, 20);
            this.txtMax.TabIndex = 2;
            // 
            // txtMin
            // 
            this.txtMin.Location = new System.Drawing.Point(123, 36);
            this.txtMin.Name = "txtMin";
            this.txtMin.ReadOnly = true;
            this.txtMin.Size = new System.Drawing.Size(83, 20);
            this.txtMin.TabIndex = 1;
            // 
            // txtQOH
            // 
            this.txtQOH.Location = new System.Drawing.Point(15, 36);
            this.txtQOH.Name = "txtQOH";
            this.txtQOH.ReadOnly = true;
            this.txtQOH.Size = new System.Drawing.Size(83, 20);
            this.txtQOH.TabIndex = 0;
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.Color.Orange;
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnOk.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Orange;
            this.btnOk.FlatAppearance.MouseOverBackColor = System.Drawing.Color.OrangeRed;
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOk.Location = new System.Drawing.Point(217, 374);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(62, 24);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "O&k";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.MouseLeave += new System.EventHandler(this.btnSearch_MouseLeave);
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            this.btnOk.Leave += new System.EventHandler(this.btnSearch_Leave);
            this.btnOk.Enter += new System.EventHandler(this.btnSearch_Enter);
            this.btnOk.MouseEnter += new System.EventHandler(this.btnSearch_MouseEnter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(169, 380);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(34, 13);
            this.label1.TabIndex = 47;
            this.label1.Text = "Drug";
            this.label1.Visible = false;
            // 
            // txtSearch
            // 
            this.txtSearch.AllowThreading = 0;
            this.txtSearch.AutoScroll = true;
            this.txtSearch.BackColor = System.Drawing.Color.Transparent;
            this.txtSearch.CtrlType = "";
            this.txtSearch.DatabaseName = "";
            this.txtSearch.DirectSearch = true;
            this.txtSearch.DisplayMember = "Drug";
            this.txtSearch.Filter = "";
            this.txtSearch.HidenMember = "RecordId";
            this.txtSearch.LoadProfileData = false;
            this.txtSearch.Location = new System.Drawing.Point(217, 378);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Password = "";
            this.txtSearch.Query = "  ";
            this.txtSearch.QueryName = "";
            this.txtSearch.SearchingMember = "NDC_ProductID,Drug_Name";
            this.txtSearch.ServerName = "";
            this.txtSearch.SetCtr = this.dgvSearch;
            this.txtSearch.Size = new System.Drawing.Size(311, 25);
            this.txtSearch.TabIndex = 0;
            this.txtSearch.Tag = "";
            this.txtSearch.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtSearch.TotalRowAllowed = 10;
            this.txtSearch.UserId = "";
            this.txtSearch.ValueMember = "RecordId";
            this.txtSearch.Visible = false;
            this.txtSearch.x = 50;
            this.txtSearch.XMLFieldDisplay = "";
            this.txtSearch.XmlFilePath = "";
            this.txtSearch.y = 50;
            this.txtSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearch_KeyPress);
            // 
            // dgvSearch
            // 
            this.dgvSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSearch.Location = new System.Drawing.Point(5, 95);
            this.dgvSearch.Name = "dgvSearch";
            this.dgvSearch.Size = new System.Drawing.Size(370, 110);
            this.dgvSearch.TabIndex = 482;
            this.dgvSearch.Visible = false;
            // 
            // OrderPopUp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(84)))), ((int)(((byte)(25)))));
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(565, 418);
            this.ControlBox = false;
            this.Controls.Add(this.panelBorder);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "OrderPopUp";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.Load += new System.EventHandler(this.SearchCopyDrug_Load);
            this.panelBorder.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panelBorder;
        public System.Windows.Forms.Button btnOk;
        public System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dgvSearch;
        public GARLADOR.Controls.SearchCombo txtSearch;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblDin;
        private System.Windows.Forms.Label lblDrugName;
        private System.Windows.Forms.Label lblPackaging;
        private System.Windows.Forms.Label lblNarcotic1;
        private System.Windows.Forms.Label lblNarcotic;
        private System.Windows.Forms.Label lblform1;
        private System.Windows.Forms.Label lblForm;
        private System.Windows.Forms.Label lblUnitCost1;
        private System.Windows.Forms.Label lblStrength1;
        private System.Windows.Forms.Label lblUnitCost;
        private System.Windows.Forms.Label lblStrength;
        private System.Windows.Forms.Label lblDin1;
        private System.Windows.Forms.Label lblDrugName1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label lblOrderQty;
        private System.Windows.Forms.Label lblMax;
        private System.Windows.Forms.Label lblmin;
        private System.Windows.Forms.Label lblQOH;
        private System.Windows.Forms.TextBox txtOrderqty;
        private System.Windows.Forms.TextBox txtMax;
        private System.Windows.Forms.TextBox txtMin;
        private System.Windows.Forms.TextBox txtQOH;
        private System.Windows.Forms.Label lblPackagecost1;
        private System.Windows.Forms.Label lblPackageCost;
        private System.Windows.Forms.Label lblPackaging1;
        private System.Windows.Forms.Label lblMemo;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label lblPack;
        private System.Windows.Forms.TextBox txtPack;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton radaddexisting;
        private System.Windows.Forms.RadioButton radoverwrite;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbVendor;
    }
}
