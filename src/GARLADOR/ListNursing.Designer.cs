namespace GARLADOR
{
    partial class ListNursing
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
            this.lblResult = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.Panel();
            this.chkNursingHomeAll = new System.Windows.Forms.CheckBox();
            this.ccbNursingHome = new CheckedComboBox();
            this.btnSendToEmar = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbPatientStatus = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.cmbNhStatus = new System.Windows.Forms.ComboBox();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btnExport = new System.Windows.Forms.Button();
            this.lblHeader = new System.Windows.Forms.Label();
            this.btnGenerate = new System.Windows.Forms.Button();
            this.cmbNursingHome = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
            this.lblTotal = new System.Windows.Forms.Label();
            this.lblTotalCount = new System.Windows.Forms.Label();
            this.dgvSearch = new System.Windows.Forms.DataGridView();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).BeginInit();
            this.SuspendLayout();
            // 
            // lblResult
            // 
            this.lblResult.Location = new System.Drawing.Point(316, 3);
            this.lblResult.Name = "lblResult";
            this.lblResult.Size = new System.Drawing.Size(462, 25);
            this.lblResult.TabIndex = 64;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chkNursingHomeAll);
            this.groupBox2.Controls.Add(this.ccbNursingHome);
            this.groupBox2.Controls.Add(this.btnSendToEmar);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.cmbPatientStatus);
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.cmbNhStatus);
            this.groupBox2.Controls.Add(this.progressBar1);
            this.groupBox2.Controls.Add(this.btnExport);
            this.groupBox2.Controls.Add(this.lblHeader);
            this.groupBox2.Controls.Add(this.lblResult);
            this.groupBox2.Controls.Add(this.btnGenerate);
            this.groupBox2.Controls.Add(this.cmbNursingHome);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.btnExit);
            this.groupBox2.Controls.Add(this.btnPrint);
            this.groupBox2.Location = new System.Drawing.Point(10, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1084, 601);
            this.groupBox2.TabIndex = 72;
            // 
            // chkNursingHomeAll
            // 
            this.chkNursingHomeAll.AutoSize = true;
            this.chkNursingHomeAll.BackColor = System.Drawing.Color.Transparent;
            this.chkNursingHomeAll.Location = new System.Drawing.Point(296, 35);
            this.chkNursingHomeAll.Name = "chkNursingHomeAll";
            this.chkNursingHomeAll.Size = new System.Drawing.Size(37, 17);
            this.chkNursingHomeAll.TabIndex = 767564973;
            this.chkNursingHomeAll.Text = "All";
            this.chkNursingHomeAll.UseVisualStyleBackColor = false;
            this.chkNursingHomeAll.CheckedChanged += new System.EventHandler(this.chkNursingHomeAll_CheckedChanged);
            // 
            // ccbNursingHome
            // 
            this.ccbNursingHome.BackColor = System.Drawing.Color.Lavender;
            this.ccbNursingHome.CheckOnClick = true;
            this.ccbNursingHome.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.ccbNursingHome.DropDownHeight = 1;
            this.ccbNursingHome.FormattingEnabled = true;
            this.ccbNursingHome.IntegralHeight = false;
            this.ccbNursingHome.Location = new System.Drawing.Point(36, 33);
            this.ccbNursingHome.Name = "ccbNursingHome";
            this.ccbNursingHome.Size = new System.Drawing.Size(256, 21);
            this.ccbNursingHome.TabIndex = 767564972;
            this.ccbNursingHome.ValueSeparator = ", ";
            this.ccbNursingHome.Leave += new System.EventHandler(this.cmbNursingHome_Leave);
            this.ccbNursingHome.Enter += new System.EventHandler(this.cmbNursingHome_Enter);
            this.ccbNursingHome.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbNursingHome_KeyPress);
            // 
            // btnSendToEmar
            // 
            this.btnSendToEmar.Location = new System.Drawing.Point(728, 30);
            this.btnSendToEmar.Name = "btnSendToEmar";
            this.btnSendToEmar.Size = new System.Drawing.Size(121, 27);
            this.btnSendToEmar.TabIndex = 5;
            this.btnSendToEmar.Text = "Send &To eMar";
            this.toolTip1.SetToolTip(this.btnSendToEmar, "Send To eMar");
            this.btnSendToEmar.UseVisualStyleBackColor = true;
            this.btnSendToEmar.Click += new System.EventHandler(this.btnSendToEmar_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(480, 37);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(73, 13);
            this.label3.TabIndex = 767564971;
            this.label3.Text = "Patient Status";
            // 
            // cmbPatientStatus
            // 
            this.cmbPatientStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPatientStatus.DropDownWidth = 80;
            this.cmbPatientStatus.FormattingEnabled = true;
            this.cmbPatientStatus.Items.AddRange(new object[] {
            "All",
            "Active",
            "InActive"});
            this.cmbPatientStatus.Location = new System.Drawing.Point(560, 33);
            this.cmbPatientStatus.Name = "cmbPatientStatus";
            this.cmbPatientStatus.Size = new System.Drawing.Size(76, 21);
            this.cmbPatientStatus.TabIndex = 3;
            this.cmbPatientStatus.Leave += new System.EventHandler(this.cmbNursingHome_Leave);
            this.cmbPatientStatus.Enter += new System.EventHandler(this.cmbNursingHome_Enter);
            this.cmbPatientStatus.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbPatientStatus_KeyPress);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(339, 37);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(56, 13);
            this.label19.TabIndex = 767564967;
            this.label19.Text = "NH Status";
            // 
            // cmbNhStatus
            // 
            this.cmbNhStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNhStatus.DropDownWidth = 80;
            this.cmbNhStatus.FormattingEnabled = true;
            this.cmbNhStatus.Items.AddRange(new object[] {
            "All",
            "Active",
            "InActive"});
            this.cmbNhStatus.Location = new System.Drawing.Point(400, 33);
            this.cmbNhStatus.Name = "cmbNhStatus";
            this.cmbNhStatus.Size = new System.Drawing.Size(76, 21);
            this.cmbNhStatus.TabIndex = 2;
            this.cmbNhStatus.Leave += new System.EventHandler(this.cmbNursingHome_Leave);
            this.cmbNhStatus.Enter += new System.EventHandler(this.cmbNursingHome_Enter);
            this.cmbNhStatus.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbNhStatus_KeyPress);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(235, 6);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(843, 13);
            this.progressBar1.TabIndex = 767564965;
            this.progressBar1.Visible = false;
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(926, 30);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(73, 27);
            this.btnExport.TabIndex = 7;
            this.btnExport.Text = "&Export";
            this.toolTip1.SetToolTip(this.btnExport, "Excel Export\r\nAlt + E");
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.MouseLeave += new System.EventHandler(this.btnGenerate_MouseLeave);
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.Leave += new System.EventHandler(this.btnGenerate_Leave);
            this.btnExport.Enter += new System.EventHandler(this.btnGenerate_Enter);
            this.btnExport.MouseEnter += new System.EventHandler(this.btnGenerate_MouseEnter);
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(3, 3);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(142, 20);
            this.lblHeader.TabIndex = 8;
            this.lblHeader.Text = "LTC Patient Listing";
            // 
            // btnGenerate
            // 
            this.btnGenerate.Location = new System.Drawing.Point(641, 30);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(82, 27);
            this.btnGenerate.TabIndex = 4;
            this.btnGenerate.Text = "Gene&rate";
            this.toolTip1.SetToolTip(this.btnGenerate, "Generate  Report");
            this.btnGenerate.UseVisualStyleBackColor = true;
            this.btnGenerate.MouseLeave += new System.EventHandler(this.btnGenerate_MouseLeave);
            this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click_1);
            this.btnGenerate.Leave += new System.EventHandler(this.btnGenerate_Leave);
            this.btnGenerate.Enter += new System.EventHandler(this.btnGenerate_Enter);
            this.btnGenerate.MouseEnter += new System.EventHandler(this.btnGenerate_MouseEnter);
            // 
            // cmbNursingHome
            // 
            this.cmbNursingHome.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNursingHome.FormattingEnabled = true;
            this.cmbNursingHome.Location = new System.Drawing.Point(162, 7);
            this.cmbNursingHome.Name = "cmbNursingHome";
            this.cmbNursingHome.Size = new System.Drawing.Size(48, 21);
            this.cmbNursingHome.TabIndex = 1;
            this.cmbNursingHome.Visible = false;
            this.cmbNursingHome.Leave += new System.EventHandler(this.cmbNursingHome_Leave);
            this.cmbNursingHome.Enter += new System.EventHandler(this.cmbNursingHome_Enter);
            this.cmbNursingHome.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbNursingHome_KeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(5, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(27, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "LTC";
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(1004, 30);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(76, 27);
            this.btnExit.TabIndex = 8;
            this.btnExit.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnExit, "Close this form");
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.MouseLeave += new System.EventHandler(this.btnGenerate_MouseLeave);
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            this.btnExit.Leave += new System.EventHandler(this.btnGenerate_Leave);
            this.btnExit.Enter += new System.EventHandler(this.btnGenerate_Enter);
            this.btnExit.MouseEnter += new System.EventHandler(this.btnGenerate_MouseEnter);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(854, 30);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(67, 27);
            this.btnPrint.TabIndex = 6;
            this.btnPrint.Text = "&Print";
            this.toolTip1.SetToolTip(this.btnPrint, "Print Profile");
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.MouseLeave += new System.EventHandler(this.btnGenerate_MouseLeave);
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnPrint.Leave += new System.EventHandler(this.btnGenerate_Leave);
            this.btnPrint.Enter += new System.EventHandler(this.btnGenerate_Enter);
            this.btnPrint.MouseEnter += new System.EventHandler(this.btnGenerate_MouseEnter);
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Location = new System.Drawing.Point(14, 610);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(73, 13);
            this.lblTotal.TabIndex = 74;
            this.lblTotal.Text = "Total Patient :";
            this.lblTotal.Visible = false;
            // 
            // lblTotalCount
            // 
            this.lblTotalCount.AutoSize = true;
            this.lblTotalCount.Location = new System.Drawing.Point(97, 610);
            this.lblTotalCount.Name = "lblTotalCount";
            this.lblTotalCount.Size = new System.Drawing.Size(105, 13);
            this.lblTotalCount.TabIndex = 75;
            this.lblTotalCount.Text = "Nursing Home Name";
            this.lblTotalCount.Visible = false;
            // 
            // dgvSearch
            // 
            this.dgvSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSearch.Location = new System.Drawing.Point(10, 70);
            this.dgvSearch.Name = "dgvSearch";
            this.dgvSearch.Size = new System.Drawing.Size(1079, 537);
            this.dgvSearch.TabIndex = 73;
            this.dgvSearch.TabStop = false;
            this.dgvSearch.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSearch_CellClick);
            // 
            // ListNursing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1109, 656);
            this.Controls.Add(this.lblTotalCount);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.dgvSearch);
            this.Controls.Add(this.groupBox2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ListNursing";
            this.Text = "ListNursing";
            this.Load += new System.EventHandler(this.ListNursing_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ListNursing_KeyDown);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblResult;
        private System.Windows.Forms.Panel groupBox2;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btnGenerate;
        private System.Windows.Forms.ComboBox cmbNursingHome;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PageSetupDialog pageSetupDialog1;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Label lblTotalCount;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.DataGridView dgvSearch;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbPatientStatus;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox cmbNhStatus;
        private System.Windows.Forms.Button btnSendToEmar;
        private CheckedComboBox ccbNursingHome;
        private System.Windows.Forms.CheckBox chkNursingHomeAll;
    }
}
