namespace GARLADOR
{
    partial class NursingHomeMaster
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
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.grpHeader = new System.Windows.Forms.Panel();
            this.lblHeader = new System.Windows.Forms.Label();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnDesplay = new System.Windows.Forms.Button();
            this.grpDetails = new System.Windows.Forms.Panel();
            this.grpInfo = new System.Windows.Forms.GroupBox();
            this.lblNursingHomeName = new System.Windows.Forms.Label();
            this.txtNursingHomeName = new System.Windows.Forms.TextBox();
            this.lblFacilityCode = new System.Windows.Forms.Label();
            this.txtFacilityCode = new System.Windows.Forms.TextBox();
            this.lblAddress1 = new System.Windows.Forms.Label();
            this.txtAddress1 = new System.Windows.Forms.TextBox();
            this.lblPhone = new System.Windows.Forms.Label();
            this.txtPhone = new System.Windows.Forms.TextBox();
            this.lblDefaultForm = new System.Windows.Forms.Label();
            this.cmbDefaultForm = new System.Windows.Forms.ComboBox();
            this.lblHighCopayTrackLimit = new System.Windows.Forms.Label();
            this.txtHighCopayTrackLimit = new System.Windows.Forms.TextBox();
            this.chkActive = new System.Windows.Forms.CheckBox();
            this.chkLoadMarFromSig = new System.Windows.Forms.CheckBox();
            this.grpTimeSlot = new System.Windows.Forms.GroupBox();
            this.chkDispillTimeSlot = new System.Windows.Forms.CheckBox();
            this.lblFrom = new System.Windows.Forms.Label();
            this.lblTo = new System.Windows.Forms.Label();
            this.lblMorningSlot = new System.Windows.Forms.Label();
            this.txtMorningFrom = new System.Windows.Forms.TextBox();
            this.txtMorningTo = new System.Windows.Forms.TextBox();
            this.lblNoonSlot = new System.Windows.Forms.Label();
            this.txtNoonFrom = new System.Windows.Forms.TextBox();
            this.txtNoonTo = new System.Windows.Forms.TextBox();
            this.lblEveningSlot = new System.Windows.Forms.Label();
            this.txtEveningFrom = new System.Windows.Forms.TextBox();
            this.txtEveningTo = new System.Windows.Forms.TextBox();
            this.lblBedSlot = new System.Windows.Forms.Label();
            this.txtBedFrom = new System.Windows.Forms.TextBox();
            this.txtBedTo = new System.Windows.Forms.TextBox();
            this.grpSchedule = new System.Windows.Forms.GroupBox();
            this.lblOneDay = new System.Windows.Forms.Label();
            this.txtOneDay = new System.Windows.Forms.TextBox();
            this.lblTwoDay = new System.Windows.Forms.Label();
            this.txtTwoDay = new System.Windows.Forms.TextBox();
            this.lblThreeDay = new System.Windows.Forms.Label();
            this.txtThreeDay = new System.Windows.Forms.TextBox();
            this.lblFourDay = new System.Windows.Forms.Label();
            this.txtFourDay = new System.Windows.Forms.TextBox();
            this.lblFiveDay = new System.Windows.Forms.Label();
            this.txtFiveDay = new System.Windows.Forms.TextBox();
            this.lblSixDay = new System.Windows.Forms.Label();
            this.txtSixDay = new System.Windows.Forms.TextBox();
            this.lblMorning = new System.Windows.Forms.Label();
            this.txtMorning = new System.Windows.Forms.TextBox();
            this.lblBedtime = new System.Windows.Forms.Label();
            this.txtBedtime = new System.Windows.Forms.TextBox();
            this.lblBeforeMeals = new System.Windows.Forms.Label();
            this.txtBeforeMeals = new System.Windows.Forms.TextBox();
            this.lblAfterMeals = new System.Windows.Forms.Label();
            this.txtAfterMeals = new System.Windows.Forms.TextBox();
            this.lblPRN = new System.Windows.Forms.Label();
            this.txtPRN = new System.Windows.Forms.TextBox();
            this.lblNONE = new System.Windows.Forms.Label();
            this.txtNONE = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpList = new System.Windows.Forms.Panel();
            this.lblSearchName = new System.Windows.Forms.Label();
            this.txtSearchName = new System.Windows.Forms.TextBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnDisplayAll = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.txtSNo = new System.Windows.Forms.TextBox();
            this.grdListAll = new System.Windows.Forms.DataGridView();
            this.grpHeader.SuspendLayout();
            this.grpDetails.SuspendLayout();
            this.grpInfo.SuspendLayout();
            this.grpTimeSlot.SuspendLayout();
            this.grpSchedule.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grpList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdListAll)).BeginInit();
            this.SuspendLayout();
            // 
            // grpHeader
            // 
            this.grpHeader.Controls.Add(this.lblHeader);
            this.grpHeader.Controls.Add(this.btnAdd);
            this.grpHeader.Controls.Add(this.btnEdit);
            this.grpHeader.Controls.Add(this.btnDesplay);
            this.grpHeader.Location = new System.Drawing.Point(13, 3);
            this.grpHeader.Name = "grpHeader";
            this.grpHeader.Size = new System.Drawing.Size(900, 35);
            this.grpHeader.TabIndex = 0;
            // 
            // grpDetails
            // 
            this.grpDetails.Controls.Add(this.grpInfo);
            this.grpDetails.Controls.Add(this.grpTimeSlot);
            this.grpDetails.Controls.Add(this.grpSchedule);
            this.grpDetails.Controls.Add(this.panel1);
            this.grpDetails.Location = new System.Drawing.Point(13, 45);
            this.grpDetails.Name = "grpDetails";
            this.grpDetails.Size = new System.Drawing.Size(900, 420);
            this.grpDetails.TabIndex = 1;
            // 
            // grpInfo
            // 
            this.grpInfo.Controls.Add(this.lblNursingHomeName);
            this.grpInfo.Controls.Add(this.txtNursingHomeName);
            this.grpInfo.Controls.Add(this.lblFacilityCode);
            this.grpInfo.Controls.Add(this.txtFacilityCode);
            this.grpInfo.Controls.Add(this.lblAddress1);
            this.grpInfo.Controls.Add(this.txtAddress1);
            this.grpInfo.Controls.Add(this.lblPhone);
            this.grpInfo.Controls.Add(this.txtPhone);
            this.grpInfo.Controls.Add(this.lblDefaultForm);
            this.grpInfo.Controls.Add(this.cmbDefaultForm);
            this.grpInfo.Controls.Add(this.lblHighCopayTrackLimit);
            this.grpInfo.Controls.Add(this.txtHighCopayTrackLimit);
            this.grpInfo.Controls.Add(this.chkActive);
            this.grpInfo.Controls.Add(this.chkLoadMarFromSig);
            this.grpInfo.Location = new System.Drawing.Point(16, 10);
            this.grpInfo.Name = "grpInfo";
            this.grpInfo.Size = new System.Drawing.Size(300, 330);
            this.grpInfo.TabIndex = 0;
            this.grpInfo.TabStop = false;
            this.grpInfo.Text = "Nursing Home";
            // 
            // grpTimeSlot
            // 
            this.grpTimeSlot.Controls.Add(this.chkDispillTimeSlot);
            this.grpTimeSlot.Controls.Add(this.lblFrom);
            this.grpTimeSlot.Controls.Add(this.lblTo);
            this.grpTimeSlot.Controls.Add(this.lblMorningSlot);
            this.grpTimeSlot.Controls.Add(this.txtMorningFrom);
            this.grpTimeSlot.Controls.Add(this.txtMorningTo);
            this.grpTimeSlot.Controls.Add(this.lblNoonSlot);
            this.grpTimeSlot.Controls.Add(this.txtNoonFrom);
            this.grpTimeSlot.Controls.Add(this.txtNoonTo);
            this.grpTimeSlot.Controls.Add(this.lblEveningSlot);
            this.grpTimeSlot.Controls.Add(this.txtEveningFrom);
            this.grpTimeSlot.Controls.Add(this.txtEveningTo);
            this.grpTimeSlot.Controls.Add(this.lblBedSlot);
            this.grpTimeSlot.Controls.Add(this.txtBedFrom);
            this.grpTimeSlot.Controls.Add(this.txtBedTo);
            this.grpTimeSlot.Location = new System.Drawing.Point(326, 10);
            this.grpTimeSlot.Name = "grpTimeSlot";
            this.grpTimeSlot.Size = new System.Drawing.Size(250, 330);
            this.grpTimeSlot.TabIndex = 1;
            this.grpTimeSlot.TabStop = false;
            this.grpTimeSlot.Text = "Dispill Time Slots";
            // 
            // grpSchedule
            // 
            this.grpSchedule.Controls.Add(this.lblOneDay);
            this.grpSchedule.Controls.Add(this.txtOneDay);
            this.grpSchedule.Controls.Add(this.lblTwoDay);
            this.grpSchedule.Controls.Add(this.txtTwoDay);
            this.grpSchedule.Controls.Add(this.lblThreeDay);
            this.grpSchedule.Controls.Add(this.txtThreeDay);
            this.grpSchedule.Controls.Add(this.lblFourDay);
            this.grpSchedule.Controls.Add(this.txtFourDay);
            this.grpSchedule.Controls.Add(this.lblFiveDay);
            this.grpSchedule.Controls.Add(this.txtFiveDay);
            this.grpSchedule.Controls.Add(this.lblSixDay);
            this.grpSchedule.Controls.Add(this.txtSixDay);
            this.grpSchedule.Controls.Add(this.lblMorning);
            this.grpSchedule.Controls.Add(this.txtMorning);
            this.grpSchedule.Controls.Add(this.lblBedtime);
            this.grpSchedule.Controls.Add(this.txtBedtime);
            this.grpSchedule.Controls.Add(this.lblBeforeMeals);
            this.grpSchedule.Controls.Add(this.txtBeforeMeals);
            this.grpSchedule.Controls.Add(this.lblAfterMeals);
            this.grpSchedule.Controls.Add(this.txtAfterMeals);
            this.grpSchedule.Controls.Add(this.lblPRN);
            this.grpSchedule.Controls.Add(this.txtPRN);
            this.grpSchedule.Controls.Add(this.lblNONE);
            this.grpSchedule.Controls.Add(this.txtNONE);
            this.grpSchedule.Location = new System.Drawing.Point(586, 10);
            this.grpSchedule.Name = "grpSchedule";
            this.grpSchedule.Size = new System.Drawing.Size(300, 330);
            this.grpSchedule.TabIndex = 2;
            this.grpSchedule.TabStop = false;
            this.grpSchedule.Text = "Medication Schedule";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnSave);
            this.panel1.Controls.Add(this.btnDelete);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Location = new System.Drawing.Point(16, 350);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(870, 58);
            this.panel1.TabIndex = 3;
            // 
            // grpList
            // 
            this.grpList.Controls.Add(this.lblSearchName);
            this.grpList.Controls.Add(this.txtSearchName);
            this.grpList.Controls.Add(this.btnSearch);
            this.grpList.Controls.Add(this.btnDisplayAll);
            this.grpList.Controls.Add(this.btnClose);
            this.grpList.Controls.Add(this.label4);
            this.grpList.Controls.Add(this.txtSNo);
            this.grpList.Controls.Add(this.grdListAll);
            this.grpList.Location = new System.Drawing.Point(13, 45);
            this.grpList.Name = "grpList";
            this.grpList.Size = new System.Drawing.Size(900, 500);
            this.grpList.TabIndex = 2;
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Location = new System.Drawing.Point(12, 5);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "Nursing Home Master";
            this.lblHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // btnAdd
            // 
            this.btnAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.Location = new System.Drawing.Point(355, 3);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(107, 27);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Text = "&Add";
            this.toolTip1.SetToolTip(this.btnAdd, "Add mode \r\nAlt + A");
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEdit.Location = new System.Drawing.Point(480, 3);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(107, 27);
            this.btnEdit.TabIndex = 2;
            this.btnEdit.Text = "&Edit";
            this.toolTip1.SetToolTip(this.btnEdit, "Edit Mode\r\nAlt + E");
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDesplay
            // 
            this.btnDesplay.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDesplay.Location = new System.Drawing.Point(606, 3);
            this.btnDesplay.Name = "btnDesplay";
            this.btnDesplay.Size = new System.Drawing.Size(107, 27);
            this.btnDesplay.TabIndex = 3;
            this.btnDesplay.Text = "&Display";
            this.toolTip1.SetToolTip(this.btnDesplay, "Display Mode\r\nAlt + D");
            this.btnDesplay.UseVisualStyleBackColor = true;
            this.btnDesplay.Click += new System.EventHandler(this.btnDesplay_Click);
            // 
            // lblNursingHomeName
            // 
            this.lblNursingHomeName.AutoSize = true;
            this.lblNursingHomeName.Location = new System.Drawing.Point(10, 28);
            this.lblNursingHomeName.Name = "lblNursingHomeName";
            this.lblNursingHomeName.TabIndex = 0;
            this.lblNursingHomeName.Text = "Nursing Home *";
            // 
            // txtNursingHomeName
            // 
            this.txtNursingHomeName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNursingHomeName.Location = new System.Drawing.Point(110, 25);
            this.txtNursingHomeName.MaxLength = 255;
            this.txtNursingHomeName.Name = "txtNursingHomeName";
            this.txtNursingHomeName.Size = new System.Drawing.Size(175, 20);
            this.txtNursingHomeName.TabIndex = 1;
            this.txtNursingHomeName.Enter += new System.EventHandler(this.obj_Enter);
            this.txtNursingHomeName.Leave += new System.EventHandler(this.obj_Leave);
            this.txtNursingHomeName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.obj_KeyPress);
            // 
            // lblFacilityCode
            // 
            this.lblFacilityCode.AutoSize = true;
            this.lblFacilityCode.Location = new System.Drawing.Point(10, 58);
            this.lblFacilityCode.Name = "lblFacilityCode";
            this.lblFacilityCode.TabIndex = 2;
            this.lblFacilityCode.Text = "Facility Code";
            // 
            // txtFacilityCode
            // 
            this.txtFacilityCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFacilityCode.Location = new System.Drawing.Point(110, 55);
            this.txtFacilityCode.MaxLength = 50;
            this.txtFacilityCode.Name = "txtFacilityCode";
            this.txtFacilityCode.Size = new System.Drawing.Size(175, 20);
            this.txtFacilityCode.TabIndex = 3;
            this.txtFacilityCode.Enter += new System.EventHandler(this.obj_Enter);
            this.txtFacilityCode.Leave += new System.EventHandler(this.obj_Leave);
            this.txtFacilityCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.obj_KeyPress);
            // 
            // lblAddress1
            // 
            this.lblAddress1.AutoSize = true;
            this.lblAddress1.Location = new System.Drawing.Point(10, 88);
            this.lblAddress1.Name = "lblAddress1";
            this.lblAddress1.TabIndex = 4;
            this.lblAddress1.Text = "Address";
            // 
            // txtAddress1
            // 
            this.txtAddress1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAddress1.Location = new System.Drawing.Point(110, 85);
            this.txtAddress1.MaxLength = 255;
            this.txtAddress1.Name = "txtAddress1";
            this.txtAddress1.Size = new System.Drawing.Size(175, 20);
            this.txtAddress1.TabIndex = 5;
            this.txtAddress1.Enter += new System.EventHandler(this.obj_Enter);
            this.txtAddress1.Leave += new System.EventHandler(this.obj_Leave);
            this.txtAddress1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.obj_KeyPress);
            // 
            // lblPhone
            // 
            this.lblPhone.AutoSize = true;
            this.lblPhone.Location = new System.Drawing.Point(10, 118);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.TabIndex = 6;
            this.lblPhone.Text = "Phone";
            // 
            // txtPhone
            // 
            this.txtPhone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPhone.Location = new System.Drawing.Point(110, 115);
            this.txtPhone.MaxLength = 255;
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(175, 20);
            this.txtPhone.TabIndex = 7;
            this.txtPhone.Enter += new System.EventHandler(this.obj_Enter);
            this.txtPhone.Leave += new System.EventHandler(this.obj_Leave);
            this.txtPhone.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.obj_KeyPress);
            // 
            // lblDefaultForm
            // 
            this.lblDefaultForm.AutoSize = true;
            this.lblDefaultForm.Location = new System.Drawing.Point(10, 148);
            this.lblDefaultForm.Name = "lblDefaultForm";
            this.lblDefaultForm.TabIndex = 8;
            this.lblDefaultForm.Text = "Default MAR Form";
            // 
            // cmbDefaultForm
            // 
            this.cmbDefaultForm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDefaultForm.FormattingEnabled = true;
            this.cmbDefaultForm.Location = new System.Drawing.Point(110, 145);
            this.cmbDefaultForm.Name = "cmbDefaultForm";
            this.cmbDefaultForm.Size = new System.Drawing.Size(175, 21);
            this.cmbDefaultForm.TabIndex = 9;
            this.cmbDefaultForm.Enter += new System.EventHandler(this.obj_Enter);
            this.cmbDefaultForm.Leave += new System.EventHandler(this.obj_Leave);
            this.cmbDefaultForm.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.obj_KeyPress);
            // 
            // lblHighCopayTrackLimit
            // 
            this.lblHighCopayTrackLimit.AutoSize = true;
            this.lblHighCopayTrackLimit.Location = new System.Drawing.Point(10, 178);
            this.lblHighCopayTrackLimit.Name = "lblHighCopayTrackLimit";
            this.lblHighCopayTrackLimit.TabIndex = 10;
            this.lblHighCopayTrackLimit.Text = "High Copay Limit";
            // 
            // txtHighCopayTrackLimit
            // 
            this.txtHighCopayTrackLimit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHighCopayTrackLimit.Location = new System.Drawing.Point(110, 175);
            this.txtHighCopayTrackLimit.MaxLength = 12;
            this.txtHighCopayTrackLimit.Name = "txtHighCopayTrackLimit";
            this.txtHighCopayTrackLimit.Size = new System.Drawing.Size(80, 20);
            this.txtHighCopayTrackLimit.TabIndex = 11;
            this.txtHighCopayTrackLimit.Enter += new System.EventHandler(this.obj_Enter);
            this.txtHighCopayTrackLimit.Leave += new System.EventHandler(this.obj_Leave);
            this.txtHighCopayTrackLimit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.obj_KeyPress);
            // 
            // chkActive
            // 
            this.chkActive.AutoSize = true;
            this.chkActive.Location = new System.Drawing.Point(110, 210);
            this.chkActive.Name = "chkActive";
            this.chkActive.TabIndex = 12;
            this.chkActive.Text = "Active";
            this.chkActive.UseVisualStyleBackColor = true;
            this.chkActive.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.obj_KeyPress);
            // 
            // chkLoadMarFromSig
            // 
            this.chkLoadMarFromSig.AutoSize = true;
            this.chkLoadMarFromSig.Location = new System.Drawing.Point(110, 238);
            this.chkLoadMarFromSig.Name = "chkLoadMarFromSig";
            this.chkLoadMarFromSig.TabIndex = 13;
            this.chkLoadMarFromSig.Text = "Load MAR From Home Sig";
            this.chkLoadMarFromSig.UseVisualStyleBackColor = true;
            this.chkLoadMarFromSig.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.obj_KeyPress);
            // 
            // chkDispillTimeSlot
            // 
            this.chkDispillTimeSlot.AutoSize = true;
            this.chkDispillTimeSlot.Location = new System.Drawing.Point(75, 22);
            this.chkDispillTimeSlot.Name = "chkDispillTimeSlot";
            this.chkDispillTimeSlot.TabIndex = 0;
            this.chkDispillTimeSlot.Text = "Use These Time Slots";
            this.chkDispillTimeSlot.UseVisualStyleBackColor = true;
            this.chkDispillTimeSlot.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.obj_KeyPress);
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new System.Drawing.Point(75, 55);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.TabIndex = 1;
            this.lblFrom.Text = "From (hh:mm)";
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(160, 55);
            this.lblTo.Name = "lblTo";
            this.lblTo.TabIndex = 2;
            this.lblTo.Text = "To (hh:mm)";
            // 
            // lblMorningSlot
            // 
            this.lblMorningSlot.AutoSize = true;
            this.lblMorningSlot.Location = new System.Drawing.Point(10, 78);
            this.lblMorningSlot.Name = "lblMorningSlot";
            this.lblMorningSlot.TabIndex = 3;
            this.lblMorningSlot.Text = "Morning";
            // 
            // txtMorningFrom
            // 
            this.txtMorningFrom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMorningFrom.Location = new System.Drawing.Point(75, 75);
            this.txtMorningFrom.MaxLength = 255;
            this.txtMorningFrom.Name = "txtMorningFrom";
            this.txtMorningFrom.Size = new System.Drawing.Size(75, 20);
            this.txtMorningFrom.TabIndex = 4;
            this.txtMorningFrom.Enter += new System.EventHandler(this.obj_Enter);
            this.txtMorningFrom.Leave += new System.EventHandler(this.obj_Leave);
            this.txtMorningFrom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.obj_KeyPress);
            // 
            // txtMorningTo
            // 
            this.txtMorningTo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMorningTo.Location = new System.Drawing.Point(160, 75);
            this.txtMorningTo.MaxLength = 255;
            this.txtMorningTo.Name = "txtMorningTo";
            this.txtMorningTo.Size = new System.Drawing.Size(75, 20);
            this.txtMorningTo.TabIndex = 5;
            this.txtMorningTo.Enter += new System.EventHandler(this.obj_Enter);
            this.txtMorningTo.Leave += new System.EventHandler(this.obj_Leave);
            this.txtMorningTo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.obj_KeyPress);
            // 
            // lblNoonSlot
            // 
            this.lblNoonSlot.AutoSize = true;
            this.lblNoonSlot.Location = new System.Drawing.Point(10, 108);
            this.lblNoonSlot.Name = "lblNoonSlot";
            this.lblNoonSlot.TabIndex = 6;
            this.lblNoonSlot.Text = "Noon";
            // 
            // txtNoonFrom
            // 
            this.txtNoonFrom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNoonFrom.Location = new System.Drawing.Point(75, 105);
            this.txtNoonFrom.MaxLength = 255;
            this.txtNoonFrom.Name = "txtNoonFrom";
            this.txtNoonFrom.Size = new System.Drawing.Size(75, 20);
            this.txtNoonFrom.TabIndex = 7;
            this.txtNoonFrom.Enter += new System.EventHandler(this.obj_Enter);
            this.txtNoonFrom.Leave += new System.EventHandler(this.obj_Leave);
            this.txtNoonFrom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.obj_KeyPress);
            // 
            // txtNoonTo
            // 
            this.txtNoonTo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNoonTo.Location = new System.Drawing.Point(160, 105);
            this.txtNoonTo.MaxLength = 255;
            this.txtNoonTo.Name = "txtNoonTo";
            this.txtNoonTo.Size = new System.Drawing.Size(75, 20);
            this.txtNoonTo.TabIndex = 8;
            this.txtNoonTo.Enter += new System.EventHandler(this.obj_Enter);
            this.txtNoonTo.Leave += new System.EventHandler(this.obj_Leave);
            this.txtNoonTo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.obj_KeyPress);
            // 
            // lblEveningSlot
            // 
            this.lblEveningSlot.AutoSize = true;
            this.lblEveningSlot.Location = new System.Drawing.Point(10, 138);
            this.lblEveningSlot.Name = "lblEveningSlot";
            this.lblEveningSlot.TabIndex = 9;
            this.lblEveningSlot.Text = "Evening";
            // 
            // txtEveningFrom
            // 
            this.txtEveningFrom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEveningFrom.Location = new System.Drawing.Point(75, 135);
            this.txtEveningFrom.MaxLength = 255;
            this.txtEveningFrom.Name = "txtEveningFrom";
            this.txtEveningFrom.Size = new System.Drawing.Size(75, 20);
            this.txtEveningFrom.TabIndex = 10;
            this.txtEveningFrom.Enter += new System.EventHandler(this.obj_Enter);
            this.txtEveningFrom.Leave += new System.EventHandler(this.obj_Leave);
            this.txtEveningFrom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.obj_KeyPress);
            // 
            // txtEveningTo
            // 
            this.txtEveningTo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEveningTo.Location = new System.Drawing.Point(160, 135);
            this.txtEveningTo.MaxLength = 255;
            this.txtEveningTo.Name = "txtEveningTo";
            this.txtEveningTo.Size = new System.Drawing.Size(75, 20);
            this.txtEveningTo.TabIndex = 11;
            this.txtEveningTo.Enter += new System.EventHandler(this.obj_Enter);
            this.txtEveningTo.Leave += new System.EventHandler(this.obj_Leave);
            this.txtEveningTo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.obj_KeyPress);
            // 
            // lblBedSlot
            // 
            this.lblBedSlot.AutoSize = true;
            this.lblBedSlot.Location = new System.Drawing.Point(10, 168);
            this.lblBedSlot.Name = "lblBedSlot";
            this.lblBedSlot.TabIndex = 12;
            this.lblBedSlot.Text = "Bed";
            // 
            // txtBedFrom
            // 
            this.txtBedFrom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBedFrom.Location = new System.Drawing.Point(75, 165);
            this.txtBedFrom.MaxLength = 255;
            this.txtBedFrom.Name = "txtBedFrom";
            this.txtBedFrom.Size = new System.Drawing.Size(75, 20);
            this.txtBedFrom.TabIndex = 13;
            this.txtBedFrom.Enter += new System.EventHandler(this.obj_Enter);
            this.txtBedFrom.Leave += new System.EventHandler(this.obj_Leave);
            this.txtBedFrom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.obj_KeyPress);
            // 
            // txtBedTo
            // 
            this.txtBedTo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBedTo.Location = new System.Drawing.Point(160, 165);
            this.txtBedTo.MaxLength = 255;
            this.txtBedTo.Name = "txtBedTo";
            this.txtBedTo.Size = new System.Drawing.Size(75, 20);
            this.txtBedTo.TabIndex = 14;
            this.txtBedTo.Enter += new System.EventHandler(this.obj_Enter);
            this.txtBedTo.Leave += new System.EventHandler(this.obj_Leave);
            this.txtBedTo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.obj_KeyPress);
            // 
            // lblOneDay
            // 
            this.lblOneDay.AutoSize = true;
            this.lblOneDay.Location = new System.Drawing.Point(10, 25);
            this.lblOneDay.Name = "lblOneDay";
            this.lblOneDay.TabIndex = 0;
            this.lblOneDay.Text = "One/Day";
            // 
            // txtOneDay
            // 
            this.txtOneDay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOneDay.Location = new System.Drawing.Point(100, 22);
            this.txtOneDay.MaxLength = 255;
            this.txtOneDay.Name = "txtOneDay";
            this.txtOneDay.Size = new System.Drawing.Size(185, 20);
            this.txtOneDay.TabIndex = 1;
            this.txtOneDay.Enter += new System.EventHandler(this.obj_Enter);
            this.txtOneDay.Leave += new System.EventHandler(this.obj_Leave);
            this.txtOneDay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.obj_KeyPress);
            // 
            // lblTwoDay
            // 
            this.lblTwoDay.AutoSize = true;
            this.lblTwoDay.Location = new System.Drawing.Point(10, 50);
            this.lblTwoDay.Name = "lblTwoDay";
            this.lblTwoDay.TabIndex = 2;
            this.lblTwoDay.Text = "Two/Day";
            // 
            // txtTwoDay
            // 
            this.txtTwoDay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTwoDay.Location = new System.Drawing.Point(100, 47);
            this.txtTwoDay.MaxLength = 255;
            this.txtTwoDay.Name = "txtTwoDay";
            this.txtTwoDay.Size = new System.Drawing.Size(185, 20);
            this.txtTwoDay.TabIndex = 3;
            this.txtTwoDay.Enter += new System.EventHandler(this.obj_Enter);
            this.txtTwoDay.Leave += new System.EventHandler(this.obj_Leave);
            this.txtTwoDay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.obj_KeyPress);
            // 
            // lblThreeDay
            // 
            this.lblThreeDay.AutoSize = true;
            this.lblThreeDay.Location = new System.Drawing.Point(10, 75);
            this.lblThreeDay.Name = "lblThreeDay";
            this.lblThreeDay.TabIndex = 4;
            this.lblThreeDay.Text = "Three/Day";
            // 
            // txtThreeDay
            // 
            this.txtThreeDay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtThreeDay.Location = new System.Drawing.Point(100, 72);
            this.txtThreeDay.MaxLength = 255;
            this.txtThreeDay.Name = "txtThreeDay";
            this.txtThreeDay.Size = new System.Drawing.Size(185, 20);
            this.txtThreeDay.TabIndex = 5;
            this.txtThreeDay.Enter += new System.EventHandler(this.obj_Enter);
            this.txtThreeDay.Leave += new System.EventHandler(this.obj_Leave);
            this.txtThreeDay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.obj_KeyPress);
            // 
            // lblFourDay
            // 
            this.lblFourDay.AutoSize = true;
            this.lblFourDay.Location = new System.Drawing.Point(10, 100);
            this.lblFourDay.Name = "lblFourDay";
            this.lblFourDay.TabIndex = 6;
            this.lblFourDay.Text = "Four/Day";
            // 
            // txtFourDay
            // 
            this.txtFourDay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFourDay.Location = new System.Drawing.Point(100, 97);
            this.txtFourDay.MaxLength = 255;
            this.txtFourDay.Name = "txtFourDay";
            this.txtFourDay.Size = new System.Drawing.Size(185, 20);
            this.txtFourDay.TabIndex = 7;
            this.txtFourDay.Enter += new System.EventHandler(this.obj_Enter);
            this.txtFourDay.Leave += new System.EventHandler(this.obj_Leave);
            this.txtFourDay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.obj_KeyPress);
            // 
            // lblFiveDay
            // 
            this.lblFiveDay.AutoSize = true;
            this.lblFiveDay.Location = new System.Drawing.Point(10, 125);
            this.lblFiveDay.Name = "lblFiveDay";
            this.lblFiveDay.TabIndex = 8;
            this.lblFiveDay.Text = "Five/Day";
            // 
            // txtFiveDay
            // 
            this.txtFiveDay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFiveDay.Location = new System.Drawing.Point(100, 122);
            this.txtFiveDay.MaxLength = 255;
            this.txtFiveDay.Name = "txtFiveDay";
            this.txtFiveDay.Size = new System.Drawing.Size(185, 20);
            this.txtFiveDay.TabIndex = 9;
            this.txtFiveDay.Enter += new System.EventHandler(this.obj_Enter);
            this.txtFiveDay.Leave += new System.EventHandler(this.obj_Leave);
            this.txtFiveDay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.obj_KeyPress);
            // 
            // lblSixDay
            // 
            this.lblSixDay.AutoSize = true;
            this.lblSixDay.Location = new System.Drawing.Point(10, 150);
            this.lblSixDay.Name = "lblSixDay";
            this.lblSixDay.TabIndex = 10;
            this.lblSixDay.Text = "Six/Day";
            // 
            // txtSixDay
            // 
            this.txtSixDay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSixDay.Location = new System.Drawing.Point(100, 147);
            this.txtSixDay.MaxLength = 255;
            this.txtSixDay.Name = "txtSixDay";
            this.txtSixDay.Size = new System.Drawing.Size(185, 20);
            this.txtSixDay.TabIndex = 11;
            this.txtSixDay.Enter += new System.EventHandler(this.obj_Enter);
            this.txtSixDay.Leave += new System.EventHandler(this.obj_Leave);
            this.txtSixDay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.obj_KeyPress);
            // 
            // lblMorning
            // 
            this.lblMorning.AutoSize = true;
            this.lblMorning.Location = new System.Drawing.Point(10, 175);
            this.lblMorning.Name = "lblMorning";
            this.lblMorning.TabIndex = 12;
            this.lblMorning.Text = "Morning";
            // 
            // txtMorning
            // 
            this.txtMorning.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMorning.Location = new System.Drawing.Point(100, 172);
            this.txtMorning.MaxLength = 255;
            this.txtMorning.Name = "txtMorning";
            this.txtMorning.Size = new System.Drawing.Size(185, 20);
            this.txtMorning.TabIndex = 13;
            this.txtMorning.Enter += new System.EventHandler(this.obj_Enter);
            this.txtMorning.Leave += new System.EventHandler(this.obj_Leave);
            this.txtMorning.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.obj_KeyPress);
            // 
            // lblBedtime
            // 
            this.lblBedtime.AutoSize = true;
            this.lblBedtime.Location = new System.Drawing.Point(10, 200);
            this.lblBedtime.Name = "lblBedtime";
            this.lblBedtime.TabIndex = 14;
            this.lblBedtime.Text = "Bedtime";
            // 
            // txtBedtime
            // 
            this.txtBedtime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBedtime.Location = new System.Drawing.Point(100, 197);
            this.txtBedtime.MaxLength = 255;
            this.txtBedtime.Name = "txtBedtime";
            this.txtBedtime.Size = new System.Drawing.Size(185, 20);
            this.txtBedtime.TabIndex = 15;
            this.txtBedtime.Enter += new System.EventHandler(this.obj_Enter);
            this.txtBedtime.Leave += new System.EventHandler(this.obj_Leave);
            this.txtBedtime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.obj_KeyPress);
            // 
            // lblBeforeMeals
            // 
            this.lblBeforeMeals.AutoSize = true;
            this.lblBeforeMeals.Location = new System.Drawing.Point(10, 225);
            this.lblBeforeMeals.Name = "lblBeforeMeals";
            this.lblBeforeMeals.TabIndex = 16;
            this.lblBeforeMeals.Text = "Before Meals";
            // 
            // txtBeforeMeals
            // 
            this.txtBeforeMeals.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBeforeMeals.Location = new System.Drawing.Point(100, 222);
            this.txtBeforeMeals.MaxLength = 255;
            this.txtBeforeMeals.Name = "txtBeforeMeals";
            this.txtBeforeMeals.Size = new System.Drawing.Size(185, 20);
            this.txtBeforeMeals.TabIndex = 17;
            this.txtBeforeMeals.Enter += new System.EventHandler(this.obj_Enter);
            this.txtBeforeMeals.Leave += new System.EventHandler(this.obj_Leave);
            this.txtBeforeMeals.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.obj_KeyPress);
            // 
            // lblAfterMeals
            // 
            this.lblAfterMeals.AutoSize = true;
            this.lblAfterMeals.Location = new System.Drawing.Point(10, 250);
            this.lblAfterMeals.Name = "lblAfterMeals";
            this.lblAfterMeals.TabIndex = 18;
            this.lblAfterMeals.Text = "After Meals";
            // 
            // txtAfterMeals
            // 
            this.txtAfterMeals.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAfterMeals.Location = new System.Drawing.Point(100, 247);
            this.txtAfterMeals.MaxLength = 255;
            this.txtAfterMeals.Name = "txtAfterMeals";
            this.txtAfterMeals.Size = new System.Drawing.Size(185, 20);
            this.txtAfterMeals.TabIndex = 19;
            this.txtAfterMeals.Enter += new System.EventHandler(this.obj_Enter);
            this.txtAfterMeals.Leave += new System.EventHandler(this.obj_Leave);
            this.txtAfterMeals.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.obj_KeyPress);
            // 
            // lblPRN
            // 
            this.lblPRN.AutoSize = true;
            this.lblPRN.Location = new System.Drawing.Point(10, 275);
            this.lblPRN.Name = "lblPRN";
            this.lblPRN.TabIndex = 20;
            this.lblPRN.Text = "PRN";
            // 
            // txtPRN
            // 
            this.txtPRN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPRN.Location = new System.Drawing.Point(100, 272);
            this.txtPRN.MaxLength = 255;
            this.txtPRN.Name = "txtPRN";
            this.txtPRN.Size = new System.Drawing.Size(185, 20);
            this.txtPRN.TabIndex = 21;
            this.txtPRN.Enter += new System.EventHandler(this.obj_Enter);
            this.txtPRN.Leave += new System.EventHandler(this.obj_Leave);
            this.txtPRN.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.obj_KeyPress);
            // 
            // lblNONE
            // 
            this.lblNONE.AutoSize = true;
            this.lblNONE.Location = new System.Drawing.Point(10, 300);
            this.lblNONE.Name = "lblNONE";
            this.lblNONE.TabIndex = 22;
            this.lblNONE.Text = "None";
            // 
            // txtNONE
            // 
            this.txtNONE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNONE.Location = new System.Drawing.Point(100, 297);
            this.txtNONE.MaxLength = 255;
            this.txtNONE.Name = "txtNONE";
            this.txtNONE.Size = new System.Drawing.Size(185, 20);
            this.txtNONE.TabIndex = 23;
            this.txtNONE.Enter += new System.EventHandler(this.obj_Enter);
            this.txtNONE.Leave += new System.EventHandler(this.obj_Leave);
            this.txtNONE.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.obj_KeyPress);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(255, 16);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(107, 27);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "&Save";
            this.toolTip1.SetToolTip(this.btnSave, "Save data\r\nAlt + S");
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.Enter += new System.EventHandler(this.btnDisplayAll_Enter);
            this.btnSave.Leave += new System.EventHandler(this.btnDisplayAll_Leave);
            this.btnSave.MouseEnter += new System.EventHandler(this.btnDisplayAll_MouseEnter);
            this.btnSave.MouseLeave += new System.EventHandler(this.btnDisplayAll_MouseLeave);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(380, 16);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(107, 27);
            this.btnDelete.TabIndex = 1;
            this.btnDelete.Text = "D&elete";
            this.toolTip1.SetToolTip(this.btnDelete, "Delete data\r\nAlt + E");
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnDelete.Enter += new System.EventHandler(this.btnDisplayAll_Enter);
            this.btnDelete.Leave += new System.EventHandler(this.btnDisplayAll_Leave);
            this.btnDelete.MouseEnter += new System.EventHandler(this.btnDisplayAll_MouseEnter);
            this.btnDelete.MouseLeave += new System.EventHandler(this.btnDisplayAll_MouseLeave);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(505, 16);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(107, 27);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnCancel, "Close this form\r\nAlt + C");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Enter += new System.EventHandler(this.btnDisplayAll_Enter);
            this.btnCancel.Leave += new System.EventHandler(this.btnDisplayAll_Leave);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnDisplayAll_MouseEnter);
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnDisplayAll_MouseLeave);
            // 
            // lblSearchName
            // 
            this.lblSearchName.AutoSize = true;
            this.lblSearchName.Location = new System.Drawing.Point(6, 14);
            this.lblSearchName.Name = "lblSearchName";
            this.lblSearchName.TabIndex = 0;
            this.lblSearchName.Text = "Nursing Home";
            // 
            // txtSearchName
            // 
            this.txtSearchName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearchName.Location = new System.Drawing.Point(90, 11);
            this.txtSearchName.MaxLength = 255;
            this.txtSearchName.Name = "txtSearchName";
            this.txtSearchName.Size = new System.Drawing.Size(214, 20);
            this.txtSearchName.TabIndex = 1;
            this.txtSearchName.Enter += new System.EventHandler(this.obj_Enter);
            this.txtSearchName.Leave += new System.EventHandler(this.obj_Leave);
            this.txtSearchName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearchName_KeyPress);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(310, 7);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(70, 27);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.Text = "Searc&h";
            this.toolTip1.SetToolTip(this.btnSearch, "Search Nursing Home\r\nAlt + H");
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.btnSearch.Enter += new System.EventHandler(this.btnDisplayAll_Enter);
            this.btnSearch.Leave += new System.EventHandler(this.btnDisplayAll_Leave);
            this.btnSearch.MouseEnter += new System.EventHandler(this.btnDisplayAll_MouseEnter);
            this.btnSearch.MouseLeave += new System.EventHandler(this.btnDisplayAll_MouseLeave);
            // 
            // btnDisplayAll
            // 
            this.btnDisplayAll.Location = new System.Drawing.Point(386, 7);
            this.btnDisplayAll.Name = "btnDisplayAll";
            this.btnDisplayAll.Size = new System.Drawing.Size(85, 27);
            this.btnDisplayAll.TabIndex = 3;
            this.btnDisplayAll.Text = "Displa&y All";
            this.toolTip1.SetToolTip(this.btnDisplayAll, "Display All\r\nAlt + Y");
            this.btnDisplayAll.UseVisualStyleBackColor = true;
            this.btnDisplayAll.Click += new System.EventHandler(this.btnDisplayAll_Click);
            this.btnDisplayAll.Enter += new System.EventHandler(this.btnDisplayAll_Enter);
            this.btnDisplayAll.Leave += new System.EventHandler(this.btnDisplayAll_Leave);
            this.btnDisplayAll.MouseEnter += new System.EventHandler(this.btnDisplayAll_MouseEnter);
            this.btnDisplayAll.MouseLeave += new System.EventHandler(this.btnDisplayAll_MouseLeave);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(477, 7);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(70, 27);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnClose, "Close Form\r\nAlt + C");
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnClose.Enter += new System.EventHandler(this.btnDisplayAll_Enter);
            this.btnClose.Leave += new System.EventHandler(this.btnDisplayAll_Leave);
            this.btnClose.MouseEnter += new System.EventHandler(this.btnDisplayAll_MouseEnter);
            this.btnClose.MouseLeave += new System.EventHandler(this.btnDisplayAll_MouseLeave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(560, 14);
            this.label4.Name = "label4";
            this.label4.TabIndex = 5;
            this.label4.Text = "Find";
            // 
            // txtSNo
            // 
            this.txtSNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSNo.Location = new System.Drawing.Point(593, 11);
            this.txtSNo.MaxLength = 5;
            this.txtSNo.Name = "txtSNo";
            this.txtSNo.Size = new System.Drawing.Size(52, 20);
            this.txtSNo.TabIndex = 6;
            this.txtSNo.Enter += new System.EventHandler(this.obj_Enter);
            this.txtSNo.Leave += new System.EventHandler(this.obj_Leave);
            this.txtSNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSNo_KeyPress);
            // 
            // grdListAll
            // 
            this.grdListAll.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdListAll.Location = new System.Drawing.Point(6, 45);
            this.grdListAll.Name = "grdListAll";
            this.grdListAll.Size = new System.Drawing.Size(885, 445);
            this.grdListAll.TabIndex = 7;
            this.grdListAll.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdListAll_CellClick);
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // NursingHomeMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(926, 560);
            this.Controls.Add(this.grpHeader);
            this.Controls.Add(this.grpDetails);
            this.Controls.Add(this.grpList);
            this.KeyPreview = true;
            this.Name = "NursingHomeMaster";
            this.Text = "NursingHomeMaster";
            this.Load += new System.EventHandler(this.NursingHomeMaster_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NursingHomeMaster_KeyDown);
            this.grpHeader.ResumeLayout(false);
            this.grpHeader.PerformLayout();
            this.grpDetails.ResumeLayout(false);
            this.grpDetails.PerformLayout();
            this.grpInfo.ResumeLayout(false);
            this.grpInfo.PerformLayout();
            this.grpTimeSlot.ResumeLayout(false);
            this.grpTimeSlot.PerformLayout();
            this.grpSchedule.ResumeLayout(false);
            this.grpSchedule.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.grpList.ResumeLayout(false);
            this.grpList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdListAll)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel grpHeader;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnDesplay;
        private System.Windows.Forms.Panel grpDetails;
        private System.Windows.Forms.GroupBox grpInfo;
        private System.Windows.Forms.Label lblNursingHomeName;
        private System.Windows.Forms.TextBox txtNursingHomeName;
        private System.Windows.Forms.Label lblFacilityCode;
        private System.Windows.Forms.TextBox txtFacilityCode;
        private System.Windows.Forms.Label lblAddress1;
        private System.Windows.Forms.TextBox txtAddress1;
        private System.Windows.Forms.Label lblPhone;
        private System.Windows.Forms.TextBox txtPhone;
        private System.Windows.Forms.Label lblDefaultForm;
        private System.Windows.Forms.ComboBox cmbDefaultForm;
        private System.Windows.Forms.Label lblHighCopayTrackLimit;
        private System.Windows.Forms.TextBox txtHighCopayTrackLimit;
        private System.Windows.Forms.CheckBox chkActive;
        private System.Windows.Forms.CheckBox chkLoadMarFromSig;
        private System.Windows.Forms.GroupBox grpTimeSlot;
        private System.Windows.Forms.CheckBox chkDispillTimeSlot;
        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.Label lblTo;
        private System.Windows.Forms.Label lblMorningSlot;
        private System.Windows.Forms.TextBox txtMorningFrom;
        private System.Windows.Forms.TextBox txtMorningTo;
        private System.Windows.Forms.Label lblNoonSlot;
        private System.Windows.Forms.TextBox txtNoonFrom;
        private System.Windows.Forms.TextBox txtNoonTo;
        private System.Windows.Forms.Label lblEveningSlot;
        private System.Windows.Forms.TextBox txtEveningFrom;
        private System.Windows.Forms.TextBox txtEveningTo;
        private System.Windows.Forms.Label lblBedSlot;
        private System.Windows.Forms.TextBox txtBedFrom;
        private System.Windows.Forms.TextBox txtBedTo;
        private System.Windows.Forms.GroupBox grpSchedule;
        private System.Windows.Forms.Label lblOneDay;
        private System.Windows.Forms.TextBox txtOneDay;
        private System.Windows.Forms.Label lblTwoDay;
        private System.Windows.Forms.TextBox txtTwoDay;
        private System.Windows.Forms.Label lblThreeDay;
        private System.Windows.Forms.TextBox txtThreeDay;
        private System.Windows.Forms.Label lblFourDay;
        private System.Windows.Forms.TextBox txtFourDay;
        private System.Windows.Forms.Label lblFiveDay;
        private System.Windows.Forms.TextBox txtFiveDay;
        private System.Windows.Forms.Label lblSixDay;
        private System.Windows.Forms.TextBox txtSixDay;
        private System.Windows.Forms.Label lblMorning;
        private System.Windows.Forms.TextBox txtMorning;
        private System.Windows.Forms.Label lblBedtime;
        private System.Windows.Forms.TextBox txtBedtime;
        private System.Windows.Forms.Label lblBeforeMeals;
        private System.Windows.Forms.TextBox txtBeforeMeals;
        private System.Windows.Forms.Label lblAfterMeals;
        private System.Windows.Forms.TextBox txtAfterMeals;
        private System.Windows.Forms.Label lblPRN;
        private System.Windows.Forms.TextBox txtPRN;
        private System.Windows.Forms.Label lblNONE;
        private System.Windows.Forms.TextBox txtNONE;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Panel grpList;
        private System.Windows.Forms.Label lblSearchName;
        private System.Windows.Forms.TextBox txtSearchName;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Button btnDisplayAll;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtSNo;
        private System.Windows.Forms.DataGridView grdListAll;
    }
}
