namespace GARLADOR
{
    partial class InventoryUpdate
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InventoryUpdate));
            this.lblHeader = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnSave = new System.Windows.Forms.Button();
            this.btnSaveAndExit = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnDisplay = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnCancelDisplay = new System.Windows.Forms.Button();
            this.grpInvntoryDetails = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbInventoryType = new System.Windows.Forms.ComboBox();
            this.btnDelete = new System.Windows.Forms.Button();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblqty = new System.Windows.Forms.Label();
            this.lblDrugClass = new System.Windows.Forms.Label();
            this.txt222FormNo = new System.Windows.Forms.TextBox();
            this.lblCurrentQoh = new System.Windows.Forms.Label();
            this.lblDrugNDC = new System.Windows.Forms.Label();
            this.lbl222FormNo = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbVendor = new System.Windows.Forms.ComboBox();
            this.txtInvoiceNo = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.DGVsearchDrug = new System.Windows.Forms.DataGridView();
            this.btnSearch = new System.Windows.Forms.Button();
            this.grpHeader = new System.Windows.Forms.Panel();
            this.lblHeaderInventory = new System.Windows.Forms.Label();
            this.grpDisplayResult = new System.Windows.Forms.Panel();
            this.txtSNo = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.lblDrug = new System.Windows.Forms.Label();
            this.dgvSearch1 = new System.Windows.Forms.DataGridView();
            this.dgvSearch = new System.Windows.Forms.DataGridView();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.txtDrugSearch = new GARLADOR.Controls.SearchCombo();
            this.txtCredited = new GARLADOR.Controls.NumGARLADORCtrl();
            this.dtpPurchseDate = new Date();
            this.txtAcqCost = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtDrugName = new GARLADOR.Controls.SearchCombo();
            this.grpInvntoryDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVsearchDrug)).BeginInit();
            this.grpHeader.SuspendLayout();
            this.grpDisplayResult.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).BeginInit();
            this.SuspendLayout();
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Location = new System.Drawing.Point(18, 13);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(89, 13);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "Inventory Update";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 600;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            // 
            // btnSave
            // 
            this.btnSave.FlatAppearance.BorderSize = 0;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Location = new System.Drawing.Point(239, 274);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(82, 27);
            this.btnSave.TabIndex = 9;
            this.btnSave.Text = "&Save";
            this.toolTip1.SetToolTip(this.btnSave, "Save Inventory\r\nAlt + S");
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click_1);
            this.btnSave.Leave += new System.EventHandler(this.btnCancel_Leave_1);
            this.btnSave.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnSave.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            // 
            // btnSaveAndExit
            // 
            this.btnSaveAndExit.FlatAppearance.BorderSize = 0;
            this.btnSaveAndExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSaveAndExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSaveAndExit.Location = new System.Drawing.Point(328, 274);
            this.btnSaveAndExit.Name = "btnSaveAndExit";
            this.btnSaveAndExit.Size = new System.Drawing.Size(95, 27);
            this.btnSaveAndExit.TabIndex = 10;
            this.btnSaveAndExit.Text = "Save && &Exit";
            this.toolTip1.SetToolTip(this.btnSaveAndExit, "Save & Exit\r\nAlt + E");
            this.btnSaveAndExit.UseVisualStyleBackColor = true;
            this.btnSaveAndExit.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnSaveAndExit.Click += new System.EventHandler(this.btnSaveAndExit_Click_1);
            this.btnSaveAndExit.Leave += new System.EventHandler(this.btnCancel_Leave_1);
            this.btnSaveAndExit.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnSaveAndExit.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(521, 274);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(107, 27);
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnCancel, "Cancel\r\nAlt + C");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click_1);
            this.btnCancel.Leave += new System.EventHandler(this.btnCancel_Leave_1);
            this.btnCancel.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            // 
            // btnDisplay
            // 
            this.btnDisplay.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDisplay.Location = new System.Drawing.Point(503, 6);
            this.btnDisplay.Name = "btnDisplay";
            this.btnDisplay.Size = new System.Drawing.Size(107, 30);
            this.btnDisplay.TabIndex = 15;
            this.btnDisplay.Text = "&Display";
            this.toolTip1.SetToolTip(this.btnDisplay, "Display mode \r\nAlt + D");
            this.btnDisplay.UseVisualStyleBackColor = true;
            this.btnDisplay.Click += new System.EventHandler(this.btnDisplay_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEdit.Location = new System.Drawing.Point(377, 6);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(107, 30);
            this.btnEdit.TabIndex = 14;
            this.btnEdit.Text = "&Edit";
            this.toolTip1.SetToolTip(this.btnEdit, "Edit mode \r\nAlt + T");
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.Location = new System.Drawing.Point(257, 6);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(107, 30);
            this.btnAdd.TabIndex = 13;
            this.btnAdd.Text = "&Add";
            this.toolTip1.SetToolTip(this.btnAdd, "Add mode \r\nAlt + A");
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(634, 11);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(106, 27);
            this.btnPrint.TabIndex = 3;
            this.btnPrint.Text = "&Print Summary";
            this.toolTip1.SetToolTip(this.btnPrint, "Print Summary\r\nAlt + P");
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.MouseLeave += new System.EventHandler(this.btnCancelDisplay_MouseLeave);
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click_1);
            this.btnPrint.Leave += new System.EventHandler(this.btnCancelDisplay_Leave);
            this.btnPrint.Enter += new System.EventHandler(this.btnCancelDisplay_Enter);
            this.btnPrint.MouseEnter += new System.EventHandler(this.btnCancelDisplay_MouseEnter);
            // 
            // btnCancelDisplay
            // 
            this.btnCancelDisplay.Location = new System.Drawing.Point(537, 11);
            this.btnCancelDisplay.Name = "btnCancelDisplay";
            this.btnCancelDisplay.Size = new System.Drawing.Size(60, 27);
            this.btnCancelDisplay.TabIndex = 2;
            this.btnCancelDisplay.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnCancelDisplay, "Close\r\nAlt + C");
            this.btnCancelDisplay.UseVisualStyleBackColor = true;
            this.btnCancelDisplay.MouseLeave += new System.EventHandler(this.btnCancelDisplay_MouseLeave);
            this.btnCancelDisplay.Click += new System.EventHandler(this.btnCancelDisplay_Click_1);
            this.btnCancelDisplay.Leave += new System.EventHandler(this.btnCancelDisplay_Leave);
            this.btnCancelDisplay.Enter += new System.EventHandler(this.btnCancelDisplay_Enter);
            this.btnCancelDisplay.MouseEnter += new System.EventHandler(this.btnCancelDisplay_MouseEnter);
            // 
            // grpInvntoryDetails
            // 
            this.grpInvntoryDetails.BackColor = System.Drawing.Color.WhiteSmoke;
            this.grpInvntoryDetails.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.grpInvntoryDetails.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.grpInvntoryDetails.Controls.Add(this.label1);
            this.grpInvntoryDetails.Controls.Add(this.cmbInventoryType);
            this.grpInvntoryDetails.Controls.Add(this.btnDelete);
            this.grpInvntoryDetails.Controls.Add(this.label19);
            this.grpInvntoryDetails.Controls.Add(this.label18);
            this.grpInvntoryDetails.Controls.Add(this.label9);
            this.grpInvntoryDetails.Controls.Add(this.txtCredited);
            this.grpInvntoryDetails.Controls.Add(this.dtpPurchseDate);
            this.grpInvntoryDetails.Controls.Add(this.btnSave);
            this.grpInvntoryDetails.Controls.Add(this.btnSaveAndExit);
            this.grpInvntoryDetails.Controls.Add(this.btnCancel);
            this.grpInvntoryDetails.Controls.Add(this.txtRemark);
            this.grpInvntoryDetails.Controls.Add(this.label8);
            this.grpInvntoryDetails.Controls.Add(this.label7);
            this.grpInvntoryDetails.Controls.Add(this.txtAcqCost);
            this.grpInvntoryDetails.Controls.Add(this.lblqty);
            this.grpInvntoryDetails.Controls.Add(this.lblDrugClass);
            this.grpInvntoryDetails.Controls.Add(this.txt222FormNo);
            this.grpInvntoryDetails.Controls.Add(this.lblCurrentQoh);
            this.grpInvntoryDetails.Controls.Add(this.lblDrugNDC);
            this.grpInvntoryDetails.Controls.Add(this.lbl222FormNo);
            this.grpInvntoryDetails.Controls.Add(this.label3);
            this.grpInvntoryDetails.Controls.Add(this.label2);
            this.grpInvntoryDetails.Controls.Add(this.cmbVendor);
            this.grpInvntoryDetails.Controls.Add(this.txtInvoiceNo);
            this.grpInvntoryDetails.Controls.Add(this.label13);
            this.grpInvntoryDetails.Controls.Add(this.label5);
            this.grpInvntoryDetails.Controls.Add(this.txtDrugName);
            this.grpInvntoryDetails.Location = new System.Drawing.Point(13, 56);
            this.grpInvntoryDetails.Name = "grpInvntoryDetails";
            this.grpInvntoryDetails.Size = new System.Drawing.Size(1090, 386);
            this.grpInvntoryDetails.TabIndex = 564242;
            this.toolTip1.SetToolTip(this.grpInvntoryDetails, "Close Display\r\nAlt + C");
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(624, 161);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(78, 13);
            this.label1.TabIndex = 564276;
            this.label1.Text = "Inventory Type";
            // 
            // cmbInventoryType
            // 
            this.cmbInventoryType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInventoryType.FormattingEnabled = true;
            this.cmbInventoryType.ImeMode = System.Windows.Forms.ImeMode.AlphaFull;
            this.cmbInventoryType.Location = new System.Drawing.Point(711, 157);
            this.cmbInventoryType.Name = "cmbInventoryType";
            this.cmbInventoryType.Size = new System.Drawing.Size(113, 21);
            this.cmbInventoryType.TabIndex = 7;
            // 
            // btnDelete
            // 
            this.btnDelete.FlatAppearance.BorderSize = 0;
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDelete.Location = new System.Drawing.Point(430, 274);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(84, 27);
            this.btnDelete.TabIndex = 11;
            this.btnDelete.Text = "De&lete";
            this.toolTip1.SetToolTip(this.btnDelete, "Delete\r\nAlt + L");
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnDelete.Click += new System.EventHandler(this.button1_Click);
            this.btnDelete.Leave += new System.EventHandler(this.btnCancel_Leave_1);
            this.btnDelete.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnDelete.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(741, 168);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(0, 13);
            this.label19.TabIndex = 564274;
            this.label19.Visible = false;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(728, 168);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(0, 13);
            this.label18.TabIndex = 564273;
            this.label18.Visible = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(147, 164);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(77, 13);
            this.label9.TabIndex = 564258;
            this.label9.Text = "Qty Purchased";
            // 
            // txtRemark
            // 
            this.txtRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRemark.Location = new System.Drawing.Point(239, 199);
            this.txtRemark.MaxLength = 200;
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(372, 52);
            this.txtRemark.TabIndex = 8;
            this.txtRemark.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtRemark.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRemark_KeyPress);
            this.txtRemark.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(182, 202);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(44, 13);
            this.label8.TabIndex = 43;
            this.label8.Text = "Remark";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(448, 161);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(50, 13);
            this.label7.TabIndex = 41;
            this.label7.Text = "Acq Cost";
            // 
            // lblqty
            // 
            this.lblqty.AutoSize = true;
            this.lblqty.BackColor = System.Drawing.Color.Transparent;
            this.lblqty.ForeColor = System.Drawing.Color.Red;
            this.lblqty.Location = new System.Drawing.Point(707, 122);
            this.lblqty.Name = "lblqty";
            this.lblqty.Size = new System.Drawing.Size(23, 13);
            this.lblqty.TabIndex = 564243;
            this.lblqty.Text = "Qty";
            // 
            // lblDrugClass
            // 
            this.lblDrugClass.AutoSize = true;
            this.lblDrugClass.BackColor = System.Drawing.Color.Transparent;
            this.lblDrugClass.Location = new System.Drawing.Point(631, 82);
            this.lblDrugClass.Name = "lblDrugClass";
            this.lblDrugClass.Size = new System.Drawing.Size(58, 13);
            this.lblDrugClass.TabIndex = 564240;
            this.lblDrugClass.Text = "Drug Class";
            // 
            // txt222FormNo
            // 
            this.txt222FormNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt222FormNo.Location = new System.Drawing.Point(512, 118);
            this.txt222FormNo.MaxLength = 50;
            this.txt222FormNo.Name = "txt222FormNo";
            this.txt222FormNo.Size = new System.Drawing.Size(97, 20);
            this.txt222FormNo.TabIndex = 4;
            this.txt222FormNo.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txt222FormNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt222FormNo_KeyPress);
            this.txt222FormNo.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // lblCurrentQoh
            // 
            this.lblCurrentQoh.AutoSize = true;
            this.lblCurrentQoh.BackColor = System.Drawing.Color.Transparent;
            this.lblCurrentQoh.Location = new System.Drawing.Point(630, 121);
            this.lblCurrentQoh.Name = "lblCurrentQoh";
            this.lblCurrentQoh.Size = new System.Drawing.Size(69, 13);
            this.lblCurrentQoh.TabIndex = 47;
            this.lblCurrentQoh.Text = "Qty in Hand :";
            // 
            // lblDrugNDC
            // 
            this.lblDrugNDC.AutoSize = true;
            this.lblDrugNDC.BackColor = System.Drawing.Color.Transparent;
            this.lblDrugNDC.Location = new System.Drawing.Point(635, 40);
            this.lblDrugNDC.Name = "lblDrugNDC";
            this.lblDrugNDC.Size = new System.Drawing.Size(52, 13);
            this.lblDrugNDC.TabIndex = 45;
            this.lblDrugNDC.Text = "Drug DIN";
            // 
            // lbl222FormNo
            // 
            this.lbl222FormNo.AutoSize = true;
            this.lbl222FormNo.BackColor = System.Drawing.Color.Transparent;
            this.lbl222FormNo.Location = new System.Drawing.Point(430, 122);
            this.lbl222FormNo.Name = "lbl222FormNo";
            this.lbl222FormNo.Size = new System.Drawing.Size(71, 13);
            this.lbl222FormNo.TabIndex = 564242;
            this.lbl222FormNo.Text = "222 Form No.";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(186, 83);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 13);
            this.label3.TabIndex = 35;
            this.label3.Text = "Vendor";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(169, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(57, 13);
            this.label2.TabIndex = 33;
            this.label2.Text = "Drug /DIN";
            // 
            // cmbVendor
            // 
            this.cmbVendor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVendor.FormattingEnabled = true;
            this.cmbVendor.ImeMode = System.Windows.Forms.ImeMode.AlphaFull;
            this.cmbVendor.Location = new System.Drawing.Point(239, 79);
            this.cmbVendor.Name = "cmbVendor";
            this.cmbVendor.Size = new System.Drawing.Size(123, 21);
            this.cmbVendor.TabIndex = 1;
            this.cmbVendor.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbVendor.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbVendor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbVendor_KeyPress);
            // 
            // txtInvoiceNo
            // 
            this.txtInvoiceNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInvoiceNo.Location = new System.Drawing.Point(239, 119);
            this.txtInvoiceNo.MaxLength = 50;
            this.txtInvoiceNo.Name = "txtInvoiceNo";
            this.txtInvoiceNo.Size = new System.Drawing.Size(123, 20);
            this.txtInvoiceNo.TabIndex = 3;
            this.txtInvoiceNo.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtInvoiceNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtInvoiceNo_KeyPress);
            this.txtInvoiceNo.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Location = new System.Drawing.Point(144, 122);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(82, 13);
            this.label13.TabIndex = 61;
            this.label13.Text = "Invoice Number";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(423, 83);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(78, 13);
            this.label5.TabIndex = 38;
            this.label5.Text = "Purchase Date";
            // 
            // DGVsearchDrug
            // 
            this.DGVsearchDrug.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGVsearchDrug.DefaultCellStyle = dataGridViewCellStyle1;
            this.DGVsearchDrug.Location = new System.Drawing.Point(17, 120);
            this.DGVsearchDrug.Name = "DGVsearchDrug";
            this.DGVsearchDrug.Size = new System.Drawing.Size(748, 485);
            this.DGVsearchDrug.TabIndex = 564261;
            this.DGVsearchDrug.Visible = false;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(436, 12);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(76, 27);
            this.btnSearch.TabIndex = 1;
            this.btnSearch.Text = "&Get Data";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.MouseLeave += new System.EventHandler(this.btnCancelDisplay_MouseLeave);
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.btnSearch.Leave += new System.EventHandler(this.btnCancelDisplay_Leave);
            this.btnSearch.Enter += new System.EventHandler(this.btnCancelDisplay_Enter);
            this.btnSearch.MouseEnter += new System.EventHandler(this.btnCancelDisplay_MouseEnter);
            // 
            // grpHeader
            // 
            this.grpHeader.BackColor = System.Drawing.Color.Transparent;
            this.grpHeader.Controls.Add(this.btnDisplay);
            this.grpHeader.Controls.Add(this.btnEdit);
            this.grpHeader.Controls.Add(this.lblHeaderInventory);
            this.grpHeader.Controls.Add(this.btnAdd);
            this.grpHeader.Location = new System.Drawing.Point(13, 7);
            this.grpHeader.Name = "grpHeader";
            this.grpHeader.Size = new System.Drawing.Size(1090, 43);
            this.grpHeader.TabIndex = 105;
            // 
            // lblHeaderInventory
            // 
            this.lblHeaderInventory.AutoSize = true;
            this.lblHeaderInventory.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeaderInventory.Location = new System.Drawing.Point(14, 11);
            this.lblHeaderInventory.Name = "lblHeaderInventory";
            this.lblHeaderInventory.Size = new System.Drawing.Size(131, 20);
            this.lblHeaderInventory.TabIndex = 564272;
            this.lblHeaderInventory.Text = "Inventory Update";
            // 
            // grpDisplayResult
            // 
            this.grpDisplayResult.Controls.Add(this.btnSearch);
            this.grpDisplayResult.Controls.Add(this.txtSNo);
            this.grpDisplayResult.Controls.Add(this.label4);
            this.grpDisplayResult.Controls.Add(this.btnPrint);
            this.grpDisplayResult.Controls.Add(this.btnCancelDisplay);
            this.grpDisplayResult.Controls.Add(this.lblDrug);
            this.grpDisplayResult.Controls.Add(this.txtDrugSearch);
            this.grpDisplayResult.Controls.Add(this.dgvSearch);
            this.grpDisplayResult.Location = new System.Drawing.Point(13, 56);
            this.grpDisplayResult.Name = "grpDisplayResult";
            this.grpDisplayResult.Size = new System.Drawing.Size(1090, 553);
            this.grpDisplayResult.TabIndex = 564243;
            this.grpDisplayResult.Visible = false;
            // 
            // txtSNo
            // 
            this.txtSNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSNo.Location = new System.Drawing.Point(818, 15);
            this.txtSNo.Name = "txtSNo";
            this.txtSNo.Size = new System.Drawing.Size(71, 20);
            this.txtSNo.TabIndex = 4;
            this.txtSNo.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtSNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSNo_KeyPress);
            this.txtSNo.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(786, 18);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(27, 13);
            this.label4.TabIndex = 767564943;
            this.label4.Text = "Find";
            // 
            // lblDrug
            // 
            this.lblDrug.AutoSize = true;
            this.lblDrug.Location = new System.Drawing.Point(76, 19);
            this.lblDrug.Name = "lblDrug";
            this.lblDrug.Size = new System.Drawing.Size(91, 13);
            this.lblDrug.TabIndex = 564246;
            this.lblDrug.Text = "Drug Name / DIN";
            // 
            // dgvSearch1
            // 
            this.dgvSearch1.AllowUserToDeleteRows = false;
            this.dgvSearch1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSearch1.Location = new System.Drawing.Point(16, 105);
            this.dgvSearch1.Name = "dgvSearch1";
            this.dgvSearch1.Size = new System.Drawing.Size(754, 505);
            this.dgvSearch1.TabIndex = 564260;
            this.dgvSearch1.Visible = false;
            this.dgvSearch1.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSearch1_ColumnHeaderMouseClick);
            // 
            // dgvSearch
            // 
            this.dgvSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSearch.Location = new System.Drawing.Point(0, 47);
            this.dgvSearch.Name = "dgvSearch";
            this.dgvSearch.Size = new System.Drawing.Size(1077, 504);
            this.dgvSearch.TabIndex = 564262;
            this.dgvSearch.TabStop = false;
            this.dgvSearch.Visible = false;
            this.dgvSearch.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSearch_ColumnHeaderMouseClick);
            this.dgvSearch.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSearch_CellClick);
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
            // txtDrugSearch
            // 
            this.txtDrugSearch.AllowThreading = 0;
            this.txtDrugSearch.BackColor = System.Drawing.Color.Transparent;
            this.txtDrugSearch.CtrlType = "drug";
            this.txtDrugSearch.DatabaseName = "";
            this.txtDrugSearch.DirectSearch = true;
            this.txtDrugSearch.DisplayMember = "DrugName";
            this.txtDrugSearch.Filter = "";
            this.txtDrugSearch.HidenMember = "Recordid";
            this.txtDrugSearch.LoadProfileData = false;
            this.txtDrugSearch.Location = new System.Drawing.Point(181, 16);
            this.txtDrugSearch.Name = "txtDrugSearch";
            this.txtDrugSearch.Password = "";
            this.txtDrugSearch.Query = "  ";
            this.txtDrugSearch.QueryName = "";
            this.txtDrugSearch.SearchingMember = "DrugName,NDC_ProductID";
            this.txtDrugSearch.ServerName = "";
            this.txtDrugSearch.SetCtr = this.dgvSearch1;
            this.txtDrugSearch.Size = new System.Drawing.Size(231, 22);
            this.txtDrugSearch.TabIndex = 0;
            this.txtDrugSearch.Tag = "";
            this.txtDrugSearch.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtDrugSearch.TotalRowAllowed = 10;
            this.txtDrugSearch.UserId = "";
            this.txtDrugSearch.ValueMember = "RecordID";
            this.txtDrugSearch.x = 0;
            this.txtDrugSearch.XMLFieldDisplay = "";
            this.txtDrugSearch.XmlFilePath = "";
            this.txtDrugSearch.y = 0;
            this.txtDrugSearch.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtDrugSearch.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // txtCredited
            // 
            this.txtCredited.BackColor = System.Drawing.Color.Transparent;
            this.txtCredited.IsValidateFired = true;
            this.txtCredited.Location = new System.Drawing.Point(239, 161);
            this.txtCredited.MinValue = ((long)(0));
            this.txtCredited.Name = "txtCredited";
            this.txtCredited.Size = new System.Drawing.Size(125, 22);
            this.txtCredited.TabIndex = 5;
            // 
            // dtpPurchseDate
            // 
            this.dtpPurchseDate.CustomFormat = "MM/dd/yyyy";
            this.dtpPurchseDate.Direction = "right";
            this.dtpPurchseDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtpPurchseDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpPurchseDate.Location = new System.Drawing.Point(512, 79);
            this.dtpPurchseDate.Name = "dtpPurchseDate";
            this.dtpPurchseDate.Size = new System.Drawing.Size(98, 20);
            this.dtpPurchseDate.TabIndex = 2;
            this.dtpPurchseDate.ValueChanged += new System.EventHandler(this.dtpPurchseDate_ValueChanged);
            this.dtpPurchseDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpPurchseDate_KeyPress);
            // 
            // txtAcqCost
            // 
            this.txtAcqCost.BackColor = System.Drawing.Color.Transparent;
            this.txtAcqCost.IsValidateFired = true;
            this.txtAcqCost.Location = new System.Drawing.Point(512, 157);
            this.txtAcqCost.MinValue = ((long)(0));
            this.txtAcqCost.Name = "txtAcqCost";
            this.txtAcqCost.Size = new System.Drawing.Size(97, 23);
            this.txtAcqCost.TabIndex = 6;
            // 
            // txtDrugName
            // 
            this.txtDrugName.AllowThreading = 0;
            this.txtDrugName.BackColor = System.Drawing.Color.Transparent;
            this.txtDrugName.CtrlType = "drug";
            this.txtDrugName.DatabaseName = "";
            this.txtDrugName.DirectSearch = true;
            this.txtDrugName.DisplayMember = "DrugName";
            this.txtDrugName.Filter = "";
            this.txtDrugName.HidenMember = "Recordid";
            this.txtDrugName.LoadProfileData = false;
            this.txtDrugName.Location = new System.Drawing.Point(239, 38);
            this.txtDrugName.Name = "txtDrugName";
            this.txtDrugName.Password = "";
            this.txtDrugName.Query = "  ";
            this.txtDrugName.QueryName = "";
            this.txtDrugName.SearchingMember = "DrugName,NDC_ProductID";
            this.txtDrugName.ServerName = "";
            this.txtDrugName.SetCtr = this.DGVsearchDrug;
            this.txtDrugName.Size = new System.Drawing.Size(372, 22);
            this.txtDrugName.TabIndex = 0;
            this.txtDrugName.Tag = "";
            this.txtDrugName.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtDrugName.TotalRowAllowed = 10;
            this.txtDrugName.UserId = "";
            this.txtDrugName.ValueMember = "RecordID";
            this.txtDrugName.x = 0;
            this.txtDrugName.XMLFieldDisplay = "";
            this.txtDrugName.XmlFilePath = "";
            this.txtDrugName.y = 0;
            this.txtDrugName.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtDrugName.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // InventoryUpdate
            // 
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1214, 611);
            this.Controls.Add(this.grpHeader);
            this.Controls.Add(this.DGVsearchDrug);
            this.Controls.Add(this.dgvSearch1);
            this.Controls.Add(this.grpInvntoryDetails);
            this.Controls.Add(this.grpDisplayResult);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "InventoryUpdate";
            this.Load += new System.EventHandler(this.InventoryUpdate_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.InventoryUpdate_KeyPress);
            this.grpInvntoryDetails.ResumeLayout(false);
            this.grpInvntoryDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVsearchDrug)).EndInit();
            this.grpHeader.ResumeLayout(false);
            this.grpHeader.PerformLayout();
            this.grpDisplayResult.ResumeLayout(false);
            this.grpDisplayResult.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel grpHeader;
        private System.Windows.Forms.Panel grpInvntoryDetails;
        private GARLADOR.Controls.SearchCombo txtDrugName;
        private System.Windows.Forms.Button btnSaveAndExit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Label label7;
        private GARLADOR.Controls.NumGARLADORCtrl txtAcqCost;
        private System.Windows.Forms.Label lblqty;
        private System.Windows.Forms.Label lblDrugClass;
        private System.Windows.Forms.TextBox txt222FormNo;
        private System.Windows.Forms.Label lblCurrentQoh;
        private System.Windows.Forms.Label lblDrugNDC;
        private System.Windows.Forms.Label lbl222FormNo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbVendor;
        private System.Windows.Forms.TextBox txtInvoiceNo;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Panel grpDisplayResult;
        private GARLADOR.Controls.SearchCombo txtDrugSearch;
        private System.Windows.Forms.Label lblDrug;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Button btnCancelDisplay;
        private System.Windows.Forms.DataGridView dgvSearch1;
        private System.Windows.Forms.DataGridView DGVsearchDrug;
        private System.Windows.Forms.DataGridView dgvSearch;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnDisplay;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnAdd;
        private Date dtpPurchseDate;
        private System.Windows.Forms.Label lblHeaderInventory;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtSNo;
        private System.Windows.Forms.Label label9;
        private GARLADOR.Controls.NumGARLADORCtrl txtCredited;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbInventoryType;
    }
}
