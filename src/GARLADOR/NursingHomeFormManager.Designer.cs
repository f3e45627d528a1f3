namespace GARLADOR
{
    partial class NursingHomeFormManager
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
            this.grpHeader = new System.Windows.Forms.Panel();
            this.btnDesplay = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.lblHeader = new System.Windows.Forms.Label();
            this.btnAdd = new System.Windows.Forms.Button();
            this.grpDetails = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpforminfo = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.Panel();
            this.cmbPrinterlabel = new System.Windows.Forms.ComboBox();
            this.cmbPaperSource = new System.Windows.Forms.ComboBox();
            this.txtRec = new System.Windows.Forms.TextBox();
            this.lblRec = new System.Windows.Forms.Label();
            this.lblPaperSource = new System.Windows.Forms.Label();
            this.lblFormType = new System.Windows.Forms.Label();
            this.lblDefaultPrinter = new System.Windows.Forms.Label();
            this.cmbFormType = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtTopMargin = new GARLADOR.Controls.NumGARLADORCtrl();
            this.lblRightMargin = new System.Windows.Forms.Label();
            this.txtRightMargin = new GARLADOR.Controls.NumGARLADORCtrl();
            this.lblLeftMargin = new System.Windows.Forms.Label();
            this.txtLeftMargin = new GARLADOR.Controls.NumGARLADORCtrl();
            this.cmbFormCode = new System.Windows.Forms.ComboBox();
            this.lblFormCode = new System.Windows.Forms.Label();
            this.txtFormName = new System.Windows.Forms.TextBox();
            this.lblFormName = new System.Windows.Forms.Label();
            this.grpList = new System.Windows.Forms.Panel();
            this.btnDisplayAll = new System.Windows.Forms.Button();
            this.btnsearchiconSearch = new System.Windows.Forms.Button();
            this.txtSearchFormName = new System.Windows.Forms.TextBox();
            this.lblSearchFormName = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnClose = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.txtSNo = new System.Windows.Forms.TextBox();
            this.btnPrint = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.grdListAll = new System.Windows.Forms.DataGridView();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.grpHeader.SuspendLayout();
            this.grpDetails.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grpforminfo.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.grpList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdListAll)).BeginInit();
            this.SuspendLayout();
            // 
            // grpHeader
            // 
            this.grpHeader.BackColor = System.Drawing.SystemColors.Control;
            this.grpHeader.Controls.Add(this.btnDesplay);
            this.grpHeader.Controls.Add(this.btnEdit);
            this.grpHeader.Controls.Add(this.lblHeader);
            this.grpHeader.Controls.Add(this.btnAdd);
            this.grpHeader.Location = new System.Drawing.Point(13, 3);
            this.grpHeader.Name = "grpHeader";
            this.grpHeader.Size = new System.Drawing.Size(1090, 35);
            this.grpHeader.TabIndex = 1;
            // 
            // btnDesplay
            // 
            this.btnDesplay.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDesplay.Location = new System.Drawing.Point(606, 3);
            this.btnDesplay.Name = "btnDesplay";
            this.btnDesplay.Size = new System.Drawing.Size(107, 27);
            this.btnDesplay.TabIndex = 8;
            this.btnDesplay.Text = "&Display";
            this.toolTip1.SetToolTip(this.btnDesplay, "Display Mode\r\nAlt + D");
            this.btnDesplay.UseVisualStyleBackColor = true;
            this.btnDesplay.Click += new System.EventHandler(this.btnDesplay_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEdit.Location = new System.Drawing.Point(480, 3);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(107, 27);
            this.btnEdit.TabIndex = 7;
            this.btnEdit.Text = "&Edit";
            this.toolTip1.SetToolTip(this.btnEdit, "Edit Mode\r\nAlt + E");
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.BackColor = System.Drawing.Color.Transparent;
            this.lblHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(12, 5);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(218, 20);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "Nursing Home Form Manager";
            // 
            // btnAdd
            // 
            this.btnAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.Location = new System.Drawing.Point(355, 3);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(107, 27);
            this.btnAdd.TabIndex = 6;
            this.btnAdd.Text = "&Add";
            this.toolTip1.SetToolTip(this.btnAdd, "Add mode \r\nAlt + A");
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // grpDetails
            // 
            this.grpDetails.BackColor = System.Drawing.SystemColors.Control;
            this.grpDetails.Controls.Add(this.panel1);
            this.grpDetails.Controls.Add(this.grpforminfo);
            this.grpDetails.Location = new System.Drawing.Point(13, 45);
            this.grpDetails.Name = "grpDetails";
            this.grpDetails.Size = new System.Drawing.Size(1090, 271);
            this.grpDetails.TabIndex = 2;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnDelete);
            this.panel1.Controls.Add(this.btnSave);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Location = new System.Drawing.Point(16, 194);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1055, 58);
            this.panel1.TabIndex = 34;
            // 
            // btnDelete
            // 
            this.btnDelete.Enabled = false;
            this.btnDelete.Location = new System.Drawing.Point(464, 16);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(107, 27);
            this.btnDelete.TabIndex = 4;
            this.btnDelete.Text = "D&elete";
            this.toolTip1.SetToolTip(this.btnDelete, "Delete data\r\nAlt + E");
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.MouseLeave += new System.EventHandler(this.btnDisplayAll_MouseLeave);
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click_1);
            this.btnDelete.Leave += new System.EventHandler(this.btnDisplayAll_Leave);
            this.btnDelete.Enter += new System.EventHandler(this.btnDisplayAll_Enter);
            this.btnDelete.MouseEnter += new System.EventHandler(this.btnDisplayAll_MouseEnter);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(339, 16);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(107, 27);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "&Save";
            this.toolTip1.SetToolTip(this.btnSave, "Save data\r\nAlt + S");
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.MouseLeave += new System.EventHandler(this.btnDisplayAll_MouseLeave);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click_1);
            this.btnSave.Leave += new System.EventHandler(this.btnDisplayAll_Leave);
            this.btnSave.Enter += new System.EventHandler(this.btnDisplayAll_Enter);
            this.btnSave.MouseEnter += new System.EventHandler(this.btnDisplayAll_MouseEnter);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(590, 16);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(107, 27);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnCancel, "Close this form\r\nAlt + C");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnDisplayAll_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Leave += new System.EventHandler(this.btnDisplayAll_Leave);
            this.btnCancel.Enter += new System.EventHandler(this.btnDisplayAll_Enter);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnDisplayAll_MouseEnter);
            // 
            // grpforminfo
            // 
            this.grpforminfo.Controls.Add(this.txtTopMargin);
            this.grpforminfo.Controls.Add(this.groupBox1);
            this.grpforminfo.Controls.Add(this.txtRightMargin);
            this.grpforminfo.Controls.Add(this.txtLeftMargin);
            this.grpforminfo.Controls.Add(this.label1);
            this.grpforminfo.Controls.Add(this.lblRightMargin);
            this.grpforminfo.Controls.Add(this.lblLeftMargin);
            this.grpforminfo.Controls.Add(this.cmbFormCode);
            this.grpforminfo.Controls.Add(this.lblFormCode);
            this.grpforminfo.Controls.Add(this.txtFormName);
            this.grpforminfo.Controls.Add(this.lblFormName);
            this.grpforminfo.Location = new System.Drawing.Point(16, 17);
            this.grpforminfo.Name = "grpforminfo";
            this.grpforminfo.Size = new System.Drawing.Size(1055, 163);
            this.grpforminfo.TabIndex = 22;
            this.grpforminfo.Text = "Form Info";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmbPrinterlabel);
            this.groupBox1.Controls.Add(this.cmbPaperSource);
            this.groupBox1.Controls.Add(this.txtRec);
            this.groupBox1.Controls.Add(this.lblRec);
            this.groupBox1.Controls.Add(this.lblPaperSource);
            this.groupBox1.Controls.Add(this.lblFormType);
            this.groupBox1.Controls.Add(this.lblDefaultPrinter);
            this.groupBox1.Controls.Add(this.cmbFormType);
            this.groupBox1.Location = new System.Drawing.Point(156, 88);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(49, 17);
            this.groupBox1.TabIndex = 33;
            this.groupBox1.Visible = false;
            // 
            // cmbPrinterlabel
            // 
            this.cmbPrinterlabel.FormattingEnabled = true;
            this.cmbPrinterlabel.Location = new System.Drawing.Point(90, 73);
            this.cmbPrinterlabel.Name = "cmbPrinterlabel";
            this.cmbPrinterlabel.Size = new System.Drawing.Size(100, 21);
            this.cmbPrinterlabel.TabIndex = 5;
            this.cmbPrinterlabel.Visible = false;
            // 
            // cmbPaperSource
            // 
            this.cmbPaperSource.FormattingEnabled = true;
            this.cmbPaperSource.Location = new System.Drawing.Point(90, 113);
            this.cmbPaperSource.Name = "cmbPaperSource";
            this.cmbPaperSource.Size = new System.Drawing.Size(100, 21);
            this.cmbPaperSource.TabIndex = 6;
            this.cmbPaperSource.Visible = false;
            // 
            // txtRec
            // 
            this.txtRec.Location = new System.Drawing.Point(90, 20);
            this.txtRec.Name = "txtRec";
            this.txtRec.Size = new System.Drawing.Size(100, 20);
            this.txtRec.TabIndex = 21;
            this.txtRec.TabStop = false;
            this.txtRec.Visible = false;
            // 
            // lblRec
            // 
            this.lblRec.AutoSize = true;
            this.lblRec.Location = new System.Drawing.Point(47, 23);
            this.lblRec.Name = "lblRec";
            this.lblRec.Size = new System.Drawing.Size(37, 13);
            this.lblRec.TabIndex = 20;
            this.lblRec.Text = "Rec #";
            this.lblRec.Visible = false;
            // 
            // lblPaperSource
            // 
            this.lblPaperSource.AutoSize = true;
            this.lblPaperSource.Location = new System.Drawing.Point(12, 116);
            this.lblPaperSource.Name = "lblPaperSource";
            this.lblPaperSource.Size = new System.Drawing.Size(72, 13);
            this.lblPaperSource.TabIndex = 16;
            this.lblPaperSource.Text = "Paper Source";
            this.lblPaperSource.Visible = false;
            // 
            // lblFormType
            // 
            this.lblFormType.AutoSize = true;
            this.lblFormType.Location = new System.Drawing.Point(27, 49);
            this.lblFormType.Name = "lblFormType";
            this.lblFormType.Size = new System.Drawing.Size(57, 13);
            this.lblFormType.TabIndex = 3;
            this.lblFormType.Text = "Form Type";
            this.lblFormType.Visible = false;
            // 
            // lblDefaultPrinter
            // 
            this.lblDefaultPrinter.AutoSize = true;
            this.lblDefaultPrinter.Location = new System.Drawing.Point(10, 76);
            this.lblDefaultPrinter.Name = "lblDefaultPrinter";
            this.lblDefaultPrinter.Size = new System.Drawing.Size(74, 13);
            this.lblDefaultPrinter.TabIndex = 14;
            this.lblDefaultPrinter.Text = "Default Printer";
            this.lblDefaultPrinter.Visible = false;
            // 
            // cmbFormType
            // 
            this.cmbFormType.FormattingEnabled = true;
            this.cmbFormType.Items.AddRange(new object[] {
            "MAR Form",
            "Other Form"});
            this.cmbFormType.Location = new System.Drawing.Point(90, 46);
            this.cmbFormType.Name = "cmbFormType";
            this.cmbFormType.Size = new System.Drawing.Size(100, 21);
            this.cmbFormType.TabIndex = 1;
            this.cmbFormType.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(477, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 13);
            this.label1.TabIndex = 35;
            this.label1.Text = "Top Margin";
            this.label1.Visible = false;
            // 
            // txtTopMargin
            // 
            this.txtTopMargin.BackColor = System.Drawing.Color.Transparent;
            this.txtTopMargin.IsValidateFired = true;
            this.txtTopMargin.Location = new System.Drawing.Point(546, 20);
            this.txtTopMargin.MinValue = ((long)(0));
            this.txtTopMargin.Name = "txtTopMargin";
            this.txtTopMargin.Size = new System.Drawing.Size(50, 22);
            this.txtTopMargin.TabIndex = 38;
            this.txtTopMargin.Visible = false;
            // 
            // lblRightMargin
            // 
            this.lblRightMargin.AutoSize = true;
            this.lblRightMargin.BackColor = System.Drawing.Color.Transparent;
            this.lblRightMargin.Location = new System.Drawing.Point(310, 23);
            this.lblRightMargin.Name = "lblRightMargin";
            this.lblRightMargin.Size = new System.Drawing.Size(67, 13);
            this.lblRightMargin.TabIndex = 34;
            this.lblRightMargin.Text = "Right Margin";
            this.lblRightMargin.Visible = false;
            // 
            // txtRightMargin
            // 
            this.txtRightMargin.BackColor = System.Drawing.Color.Transparent;
            this.txtRightMargin.IsValidateFired = true;
            this.txtRightMargin.Location = new System.Drawing.Point(386, 20);
            this.txtRightMargin.MinValue = ((long)(0));
            this.txtRightMargin.Name = "txtRightMargin";
            this.txtRightMargin.Size = new System.Drawing.Size(50, 22);
            this.txtRightMargin.TabIndex = 37;
            this.txtRightMargin.Visible = false;
            // 
            // lblLeftMargin
            // 
            this.lblLeftMargin.AutoSize = true;
            this.lblLeftMargin.BackColor = System.Drawing.Color.Transparent;
            this.lblLeftMargin.Location = new System.Drawing.Point(170, 24);
            this.lblLeftMargin.Name = "lblLeftMargin";
            this.lblLeftMargin.Size = new System.Drawing.Size(60, 13);
            this.lblLeftMargin.TabIndex = 33;
            this.lblLeftMargin.Text = "Left Margin";
            this.lblLeftMargin.Visible = false;
            // 
            // txtLeftMargin
            // 
            this.txtLeftMargin.BackColor = System.Drawing.Color.Transparent;
            this.txtLeftMargin.IsValidateFired = true;
            this.txtLeftMargin.Location = new System.Drawing.Point(238, 20);
            this.txtLeftMargin.MinValue = ((long)(0));
            this.txtLeftMargin.Name = "txtLeftMargin";
            this.txtLeftMargin.Size = new System.Drawing.Size(50, 22);
            this.txtLeftMargin.TabIndex = 36;
            this.txtLeftMargin.Visible = false;
            // 
            // cmbFormCode
            // 
            this.cmbFormCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFormCode.FormattingEnabled = true;
            this.cmbFormCode.Location = new System.Drawing.Point(432, 111);
            this.cmbFormCode.Name = "cmbFormCode";
            this.cmbFormCode.Size = new System.Drawing.Size(198, 21);
            this.cmbFormCode.TabIndex = 2;
            this.cmbFormCode.Visible = false;
            this.cmbFormCode.Leave += new System.EventHandler(this.cmbFormCode_Leave);
            this.cmbFormCode.Enter += new System.EventHandler(this.cmbFormCode_Enter);
            // 
            // lblFormCode
            // 
            this.lblFormCode.AutoSize = true;
            this.lblFormCode.BackColor = System.Drawing.Color.Transparent;
            this.lblFormCode.Location = new System.Drawing.Point(365, 115);
            this.lblFormCode.Name = "lblFormCode";
            this.lblFormCode.Size = new System.Drawing.Size(58, 13);
            this.lblFormCode.TabIndex = 29;
            this.lblFormCode.Text = "Form Code";
            this.lblFormCode.Visible = false;
            // 
            // txtFormName
            // 
            this.txtFormName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFormName.Location = new System.Drawing.Point(432, 54);
            this.txtFormName.MaxLength = 50;
            this.txtFormName.Name = "txtFormName";
            this.txtFormName.Size = new System.Drawing.Size(198, 20);
            this.txtFormName.TabIndex = 1;
            this.txtFormName.Leave += new System.EventHandler(this.txtFormName_Leave);
            this.txtFormName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFormName_KeyPress);
            this.txtFormName.Enter += new System.EventHandler(this.txtFormName_Enter);
            // 
            // lblFormName
            // 
            this.lblFormName.AutoSize = true;
            this.lblFormName.BackColor = System.Drawing.Color.Transparent;
            this.lblFormName.Location = new System.Drawing.Point(362, 56);
            this.lblFormName.Name = "lblFormName";
            this.lblFormName.Size = new System.Drawing.Size(61, 13);
            this.lblFormName.TabIndex = 25;
            this.lblFormName.Text = "Form Name";
            // 
            // grpList
            // 
            this.grpList.Controls.Add(this.progressBar1);
            this.grpList.Controls.Add(this.btnExport);
            this.grpList.Controls.Add(this.label4);
            this.grpList.Controls.Add(this.txtSNo);
            this.grpList.Controls.Add(this.btnsearchiconSearch);
            this.grpList.Controls.Add(this.txtSearchFormName);
            this.grpList.Controls.Add(this.lblSearchFormName);
            this.grpList.Controls.Add(this.btnPrint);
            this.grpList.Controls.Add(this.btnClose);
            this.grpList.Controls.Add(this.btnDisplayAll);
            this.grpList.Location = new System.Drawing.Point(13, 45);
            this.grpList.Name = "grpList";
            this.grpList.Size = new System.Drawing.Size(1090, 554);
            this.grpList.TabIndex = 19;
            // 
            // btnDisplayAll
            // 
            this.btnDisplayAll.Location = new System.Drawing.Point(343, 7);
            this.btnDisplayAll.Name = "btnDisplayAll";
            this.btnDisplayAll.Size = new System.Drawing.Size(85, 27);
            this.btnDisplayAll.TabIndex = 3;
            this.btnDisplayAll.Text = "Displa&y All";
            this.toolTip1.SetToolTip(this.btnDisplayAll, "Delete All\r\nAlt + Y");
            this.btnDisplayAll.UseVisualStyleBackColor = true;
            this.btnDisplayAll.MouseLeave += new System.EventHandler(this.btnDisplayAll_MouseLeave);
            this.btnDisplayAll.Click += new System.EventHandler(this.btnDisplayAll_Click);
            this.btnDisplayAll.Leave += new System.EventHandler(this.btnDisplayAll_Leave);
            this.btnDisplayAll.Enter += new System.EventHandler(this.btnDisplayAll_Enter);
            this.btnDisplayAll.MouseEnter += new System.EventHandler(this.btnDisplayAll_MouseEnter);
            // 
            // btnsearchiconSearch
            // 
            this.btnsearchiconSearch.Location = new System.Drawing.Point(310, 7);
            this.btnsearchiconSearch.Name = "btnsearchiconSearch";
            this.btnsearchiconSearch.Size = new System.Drawing.Size(30, 27);
            this.btnsearchiconSearch.TabIndex = 2;
            this.toolTip1.SetToolTip(this.btnsearchiconSearch, "Search Nursing Home\r\nCtrl + S");
            this.btnsearchiconSearch.UseVisualStyleBackColor = true;
            this.btnsearchiconSearch.Click += new System.EventHandler(this.btnsearchiconSearch_Click);
            // 
            // txtSearchFormName
            // 
            this.txtSearchFormName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearchFormName.Location = new System.Drawing.Point(78, 11);
            this.txtSearchFormName.Name = "txtSearchFormName";
            this.txtSearchFormName.Size = new System.Drawing.Size(226, 20);
            this.txtSearchFormName.TabIndex = 1;
            this.txtSearchFormName.Leave += new System.EventHandler(this.txtFormName_Leave);
            this.txtSearchFormName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearchFormName_KeyPress);
            this.txtSearchFormName.Enter += new System.EventHandler(this.txtFormName_Enter);
            // 
            // lblSearchFormName
            // 
            this.lblSearchFormName.AutoSize = true;
            this.lblSearchFormName.Location = new System.Drawing.Point(6, 14);
            this.lblSearchFormName.Name = "lblSearchFormName";
            this.lblSearchFormName.Size = new System.Drawing.Size(61, 13);
            this.lblSearchFormName.TabIndex = 3;
            this.lblSearchFormName.Text = "Form Name";
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(578, 7);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(70, 27);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnClose, "Close Form\r\nAlt + C");
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.MouseLeave += new System.EventHandler(this.btnDisplayAll_MouseLeave);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnClose.Leave += new System.EventHandler(this.btnDisplayAll_Leave);
            this.btnClose.Enter += new System.EventHandler(this.btnDisplayAll_Enter);
            this.btnClose.MouseEnter += new System.EventHandler(this.btnDisplayAll_MouseEnter);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(505, 7);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(70, 27);
            this.btnExport.TabIndex = 5;
            this.btnExport.Text = "&Export";
            this.toolTip1.SetToolTip(this.btnExport, "Excel Export\r\nAlt + E");
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.MouseLeave += new System.EventHandler(this.btnDisplayAll_MouseLeave);
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.Leave += new System.EventHandler(this.btnDisplayAll_Leave);
            this.btnExport.Enter += new System.EventHandler(this.btnDisplayAll_Enter);
            this.btnExport.MouseEnter += new System.EventHandler(this.btnDisplayAll_MouseEnter);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(649, 14);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(27, 13);
            this.label4.TabIndex = 767564945;
            this.label4.Text = "Find";
            // 
            // txtSNo
            // 
            this.txtSNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSNo.Location = new System.Drawing.Point(682, 11);
            this.txtSNo.Name = "txtSNo";
            this.txtSNo.Size = new System.Drawing.Size(52, 20);
            this.txtSNo.TabIndex = 7;
            this.txtSNo.Leave += new System.EventHandler(this.txtFormName_Leave);
            this.txtSNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSNo_KeyPress);
            this.txtSNo.Enter += new System.EventHandler(this.txtFormName_Enter);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(431, 7);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(70, 27);
            this.btnPrint.TabIndex = 4;
            this.btnPrint.Text = "&Print";
            this.toolTip1.SetToolTip(this.btnPrint, "Print Form\r\nAlt + P");
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.MouseLeave += new System.EventHandler(this.btnDisplayAll_MouseLeave);
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnPrint.Leave += new System.EventHandler(this.btnDisplayAll_Leave);
            this.btnPrint.Enter += new System.EventHandler(this.btnDisplayAll_Enter);
            this.btnPrint.MouseEnter += new System.EventHandler(this.btnDisplayAll_MouseEnter);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(9, 37);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(725, 10);
            this.progressBar1.TabIndex = 767564952;
            this.progressBar1.Visible = false;
            // 
            // grdListAll
            // 
            this.grdListAll.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdListAll.Location = new System.Drawing.Point(17, 97);
            this.grdListAll.Name = "grdListAll";
            this.grdListAll.Size = new System.Drawing.Size(1067, 498);
            this.grdListAll.TabIndex = 20;
            this.grdListAll.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdListAll_CellClick);
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // NursingHomeFormManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1186, 684);
            this.Controls.Add(this.grpHeader);
            this.Controls.Add(this.grpDetails);
            this.Controls.Add(this.grdListAll);
            this.Controls.Add(this.grpList);
            this.Name = "NursingHomeFormManager";
            this.Text = "NursingHomeFormManager";
            this.Load += new System.EventHandler(this.NursingHomeFormManager_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NursingHomeFormManager_KeyDown);
            this.grpHeader.ResumeLayout(false);
            this.grpHeader.PerformLayout();
            this.grpDetails.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.grpforminfo.ResumeLayout(false);
            this.grpforminfo.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.grpList.ResumeLayout(false);
            this.grpList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdListAll)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel grpHeader;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Panel grpDetails;
        private System.Windows.Forms.Label lblFormType;
        private System.Windows.Forms.ComboBox cmbFormType;
        private System.Windows.Forms.Label lblPaperSource;
        private System.Windows.Forms.Label lblDefaultPrinter;
        private System.Windows.Forms.ComboBox cmbPaperSource;
        private System.Windows.Forms.ComboBox cmbPrinterlabel;
        private System.Windows.Forms.Panel grpList;
        private System.Windows.Forms.Button btnDisplayAll;
        private System.Windows.Forms.Button btnsearchiconSearch;
        private System.Windows.Forms.TextBox txtSearchFormName;
        private System.Windows.Forms.Label lblSearchFormName;
        private System.Windows.Forms.TextBox txtRec;
        private System.Windows.Forms.Label lblRec;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.DataGridView grdListAll;
        private System.Windows.Forms.Panel groupBox1;
        private System.Windows.Forms.Button btnPrint;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.Button btnDesplay;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Panel grpforminfo;
        private GARLADOR.Controls.NumGARLADORCtrl txtTopMargin;
        private GARLADOR.Controls.NumGARLADORCtrl txtRightMargin;
        private GARLADOR.Controls.NumGARLADORCtrl txtLeftMargin;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblRightMargin;
        private System.Windows.Forms.Label lblLeftMargin;
        private System.Windows.Forms.ComboBox cmbFormCode;
        private System.Windows.Forms.Label lblFormCode;
        private System.Windows.Forms.TextBox txtFormName;
        private System.Windows.Forms.Label lblFormName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtSNo;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.ProgressBar progressBar1;
    }
}
