namespace BelmeRix.Inventory
{
    partial class InventoryType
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
            this.components = new System.ComponentModel.Container();
            this.grpHeader = new System.Windows.Forms.Panel();
            this.btnDesplay = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.lblHeader = new System.Windows.Forms.Label();
            this.btnAdd = new System.Windows.Forms.Button();
            this.grpDetails = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.chkStatus = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.txtInventoryType = new System.Windows.Forms.TextBox();
            this.lblFormName = new System.Windows.Forms.Label();
            this.grpList = new System.Windows.Forms.Panel();
            this.grdListAll = new System.Windows.Forms.DataGridView();
            this.btnsearchiconSearch = new System.Windows.Forms.Button();
            this.txtSearchFormName = new System.Windows.Forms.TextBox();
            this.lblSearchFormName = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnDisplayAll = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.grpHeader.SuspendLayout();
            this.grpDetails.SuspendLayout();
            this.panel1.SuspendLayout();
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
            this.grpHeader.Location = new System.Drawing.Point(7, 8);
            this.grpHeader.Name = "grpHeader";
            this.grpHeader.Size = new System.Drawing.Size(1094, 34);
            this.grpHeader.TabIndex = 1;
            // 
            // btnDesplay
            // 
            this.btnDesplay.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDesplay.Location = new System.Drawing.Point(499, 2);
            this.btnDesplay.Name = "btnDesplay";
            this.btnDesplay.Size = new System.Drawing.Size(107, 27);
            this.btnDesplay.TabIndex = 8;
            this.btnDesplay.Text = "&Display";
            this.toolTip1.SetToolTip(this.btnDesplay, "Display Mode\r\nAlt + D");
            this.btnDesplay.UseVisualStyleBackColor = true;
            this.btnDesplay.MouseLeave += new System.EventHandler(this.btnDisplayAll_MouseLeave);
            this.btnDesplay.Click += new System.EventHandler(this.btnDesplay_Click);
            this.btnDesplay.Leave += new System.EventHandler(this.btnDisplayAll_Leave);
            this.btnDesplay.Enter += new System.EventHandler(this.btnDisplayAll_Enter);
            this.btnDesplay.MouseEnter += new System.EventHandler(this.btnDisplayAll_MouseEnter);
            // 
            // btnEdit
            // 
            this.btnEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEdit.Location = new System.Drawing.Point(373, 2);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(107, 27);
            this.btnEdit.TabIndex = 7;
            this.btnEdit.Text = "&Edit";
            this.toolTip1.SetToolTip(this.btnEdit, "Edit Mode\r\nAlt + E");
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.MouseLeave += new System.EventHandler(this.btnDisplayAll_MouseLeave);
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            this.btnEdit.Leave += new System.EventHandler(this.btnDisplayAll_Leave);
            this.btnEdit.Enter += new System.EventHandler(this.btnDisplayAll_Enter);
            this.btnEdit.MouseEnter += new System.EventHandler(this.btnDisplayAll_MouseEnter);
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.BackColor = System.Drawing.Color.Transparent;
            this.lblHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(12, 5);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(165, 20);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "Inventory Type Master";
            // 
            // btnAdd
            // 
            this.btnAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.Location = new System.Drawing.Point(248, 2);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(107, 27);
            this.btnAdd.TabIndex = 6;
            this.btnAdd.Text = "&Add";
            this.toolTip1.SetToolTip(this.btnAdd, "Add mode \r\nAlt + A");
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.MouseLeave += new System.EventHandler(this.btnDisplayAll_MouseLeave);
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            this.btnAdd.Leave += new System.EventHandler(this.btnDisplayAll_Leave);
            this.btnAdd.Enter += new System.EventHandler(this.btnDisplayAll_Enter);
            this.btnAdd.MouseEnter += new System.EventHandler(this.btnDisplayAll_MouseEnter);
            // 
            // grpDetails
            // 
            this.grpDetails.BackColor = System.Drawing.SystemColors.Control;
            this.grpDetails.Controls.Add(this.label2);
            this.grpDetails.Controls.Add(this.txtDescription);
            this.grpDetails.Controls.Add(this.label1);
            this.grpDetails.Controls.Add(this.chkStatus);
            this.grpDetails.Controls.Add(this.panel1);
            this.grpDetails.Controls.Add(this.txtInventoryType);
            this.grpDetails.Controls.Add(this.lblFormName);
            this.grpDetails.Location = new System.Drawing.Point(7, 43);
            this.grpDetails.Name = "grpDetails";
            this.grpDetails.Size = new System.Drawing.Size(1094, 219);
            this.grpDetails.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(232, 63);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 13);
            this.label2.TabIndex = 38;
            this.label2.Text = "Active";
            // 
            // txtDescription
            // 
            this.txtDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDescription.Location = new System.Drawing.Point(280, 91);
            this.txtDescription.MaxLength = 200;
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDescription.Size = new System.Drawing.Size(276, 58);
            this.txtDescription.TabIndex = 3;
            this.txtDescription.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtDescription.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(212, 95);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.TabIndex = 37;
            this.label1.Text = "Description";
            // 
            // chkStatus
            // 
            this.chkStatus.AutoSize = true;
            this.chkStatus.Checked = true;
            this.chkStatus.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkStatus.Location = new System.Drawing.Point(280, 63);
            this.chkStatus.Name = "chkStatus";
            this.chkStatus.Size = new System.Drawing.Size(15, 14);
            this.chkStatus.TabIndex = 2;
            this.chkStatus.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnSave);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Location = new System.Drawing.Point(48, 172);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(646, 40);
            this.panel1.TabIndex = 34;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(246, 6);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(107, 27);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "&Save";
            this.toolTip1.SetToolTip(this.btnSave, "Save data\r\nAlt + S");
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.MouseLeave += new System.EventHandler(this.btnDisplayAll_MouseLeave);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.Leave += new System.EventHandler(this.btnDisplayAll_Leave);
            this.btnSave.Enter += new System.EventHandler(this.btnDisplayAll_Enter);
            this.btnSave.MouseEnter += new System.EventHandler(this.btnDisplayAll_MouseEnter);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(368, 6);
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
            // txtInventoryType
            // 
            this.txtInventoryType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInventoryType.Location = new System.Drawing.Point(280, 31);
            this.txtInventoryType.MaxLength = 50;
            this.txtInventoryType.Name = "txtInventoryType";
            this.txtInventoryType.Size = new System.Drawing.Size(257, 20);
            this.txtInventoryType.TabIndex = 1;
            this.txtInventoryType.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtInventoryType.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // lblFormName
            // 
            this.lblFormName.AutoSize = true;
            this.lblFormName.BackColor = System.Drawing.Color.Transparent;
            this.lblFormName.Location = new System.Drawing.Point(194, 34);
            this.lblFormName.Name = "lblFormName";
            this.lblFormName.Size = new System.Drawing.Size(78, 13);
            this.lblFormName.TabIndex = 25;
            this.lblFormName.Text = "Inventory Type";
            // 
            // grpList
            // 
            this.grpList.Controls.Add(this.btnsearchiconSearch);
            this.grpList.Controls.Add(this.txtSearchFormName);
            this.grpList.Controls.Add(this.lblSearchFormName);
            this.grpList.Controls.Add(this.btnClose);
            this.grpList.Controls.Add(this.btnDisplayAll);
            this.grpList.Controls.Add(this.grdListAll);
            this.grpList.Location = new System.Drawing.Point(7, 47);
            this.grpList.Name = "grpList";
            this.grpList.Size = new System.Drawing.Size(1094, 554);
            this.grpList.TabIndex = 19;
            // 
            // grdListAll
            // 
            this.grdListAll.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdListAll.Location = new System.Drawing.Point(7, 37);
            this.grdListAll.Name = "grdListAll";
            this.grdListAll.Size = new System.Drawing.Size(1081, 514);
            this.grdListAll.TabIndex = 20;
            this.grdListAll.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grdListAll_ColumnHeaderMouseClick);
            this.grdListAll.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdListAll_CellClick);
            // 
            // btnsearchiconSearch
            // 
            this.btnsearchiconSearch.Location = new System.Drawing.Point(334, 7);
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
            this.txtSearchFormName.Location = new System.Drawing.Point(102, 11);
            this.txtSearchFormName.Name = "txtSearchFormName";
            this.txtSearchFormName.Size = new System.Drawing.Size(226, 20);
            this.txtSearchFormName.TabIndex = 1;
            // 
            // lblSearchFormName
            // 
            this.lblSearchFormName.AutoSize = true;
            this.lblSearchFormName.Location = new System.Drawing.Point(16, 14);
            this.lblSearchFormName.Name = "lblSearchFormName";
            this.lblSearchFormName.Size = new System.Drawing.Size(78, 13);
            this.lblSearchFormName.TabIndex = 3;
            this.lblSearchFormName.Text = "Inventory Type";
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(464, 7);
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
            // btnDisplayAll
            // 
            this.btnDisplayAll.Location = new System.Drawing.Point(373, 7);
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
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // InventoryType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(1189, 684);
            this.Controls.Add(this.grpHeader);
            this.Controls.Add(this.grpList);
            this.Controls.Add(this.grpDetails);
            this.Name = "InventoryType";
            this.Text = "NursingHomeFormManager";
            this.Load += new System.EventHandler(this.InventoryType_Load);
            this.grpHeader.ResumeLayout(false);
            this.grpHeader.PerformLayout();
            this.grpDetails.ResumeLayout(false);
            this.grpDetails.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.grpList.ResumeLayout(false);
            this.grpList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdListAll)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel grpHeader;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Panel grpDetails;
        private System.Windows.Forms.Panel grpList;
        private System.Windows.Forms.Button btnDisplayAll;
        private System.Windows.Forms.Button btnsearchiconSearch;
        private System.Windows.Forms.TextBox txtSearchFormName;
        private System.Windows.Forms.Label lblSearchFormName;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.DataGridView grdListAll;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.Button btnDesplay;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.TextBox txtInventoryType;
        private System.Windows.Forms.Label lblFormName;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox chkStatus;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
    }
}
