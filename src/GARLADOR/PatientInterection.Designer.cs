namespace GARLADOR
{
    partial class PatientInterection
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.Panel();
            this.btnPrint = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.txtPatientName = new GARLADOR.Controls.SearchCombo();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSearchRx = new System.Windows.Forms.Button();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.txtEduMsgBox = new System.Windows.Forms.RichTextBox();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnPrint);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtPatientName);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.btnClose);
            this.groupBox1.Controls.Add(this.btnSearchRx);
            this.groupBox1.Location = new System.Drawing.Point(9, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1092, 38);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.Text = "Search Rx";
            // 
            // btnPrint
            // 
            this.btnPrint.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnPrint.Location = new System.Drawing.Point(689, 5);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(141, 27);
            this.btnPrint.TabIndex = 2;
            this.btnPrint.Text = "Print";
            this.toolTip1.SetToolTip(this.btnPrint, "Print");
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.MouseLeave += new System.EventHandler(this.btnSearchRx_MouseLeave);
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnPrint.Leave += new System.EventHandler(this.btnSearchRx_Leave);
            this.btnPrint.Enter += new System.EventHandler(this.btnSearchRx_Enter);
            this.btnPrint.MouseEnter += new System.EventHandler(this.btnSearchRx_MouseEnter);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(6, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(164, 18);
            this.label3.TabIndex = 564259;
            this.label3.Text = "Drug Interaction Review";
            // 
            // txtPatientName
            // 
            this.txtPatientName.AllowThreading = 0;
            this.txtPatientName.BackColor = System.Drawing.Color.Transparent;
            this.txtPatientName.CtrlType = "";
            this.txtPatientName.DatabaseName = "";
            this.txtPatientName.DirectSearch = true;
            this.txtPatientName.DisplayMember = "PName";
            this.txtPatientName.Filter = "";
            this.txtPatientName.HidenMember = "Recordid";
            this.txtPatientName.LoadProfileData = false;
            this.txtPatientName.Location = new System.Drawing.Point(258, 10);
            this.txtPatientName.Name = "txtPatientName";
            this.txtPatientName.Password = "";
            this.txtPatientName.Query = "";
            this.txtPatientName.QueryName = "";
            this.txtPatientName.SearchingMember = "PName";
            this.txtPatientName.ServerName = "";
            this.txtPatientName.SetCtr = this.dataGridView1;
            this.txtPatientName.Size = new System.Drawing.Size(266, 21);
            this.txtPatientName.TabIndex = 0;
            this.txtPatientName.Tag = "";
            this.txtPatientName.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtPatientName.TotalRowAllowed = 10;
            this.txtPatientName.UserId = "";
            this.txtPatientName.ValueMember = "Recordid";
            this.txtPatientName.x = 0;
            this.txtPatientName.XMLFieldDisplay = "";
            this.txtPatientName.XmlFilePath = "";
            this.txtPatientName.y = 0;
            this.txtPatientName.Leave += new System.EventHandler(this.txtDrugName_Leave);
            this.txtPatientName.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // dataGridView1
            // 
            this.dataGridView1.BackgroundColor = System.Drawing.Color.LightGray;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(9, 67);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(940, 500);
            this.dataGridView1.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(212, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 13);
            this.label1.TabIndex = 564257;
            this.label1.Text = "Patient";
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(837, 5);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(106, 27);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnClose, "Close\r\nAlt + C");
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.MouseLeave += new System.EventHandler(this.btnSearchRx_MouseLeave);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnClose.Leave += new System.EventHandler(this.btnSearchRx_Leave);
            this.btnClose.Enter += new System.EventHandler(this.btnSearchRx_Enter);
            this.btnClose.MouseEnter += new System.EventHandler(this.btnSearchRx_MouseEnter);
            // 
            // btnSearchRx
            // 
            this.btnSearchRx.Location = new System.Drawing.Point(534, 5);
            this.btnSearchRx.Name = "btnSearchRx";
            this.btnSearchRx.Size = new System.Drawing.Size(146, 27);
            this.btnSearchRx.TabIndex = 1;
            this.btnSearchRx.Text = "&Search";
            this.toolTip1.SetToolTip(this.btnSearchRx, "Search Interection Alt + S");
            this.btnSearchRx.UseVisualStyleBackColor = true;
            this.btnSearchRx.MouseLeave += new System.EventHandler(this.btnSearchRx_MouseLeave);
            this.btnSearchRx.Click += new System.EventHandler(this.btnSearchRx_Click);
            this.btnSearchRx.Leave += new System.EventHandler(this.btnSearchRx_Leave);
            this.btnSearchRx.Enter += new System.EventHandler(this.btnSearchRx_Enter);
            this.btnSearchRx.MouseEnter += new System.EventHandler(this.btnSearchRx_MouseEnter);
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage_1);
            // 
            // txtEduMsgBox
            // 
            this.txtEduMsgBox.Location = new System.Drawing.Point(9, 49);
            this.txtEduMsgBox.Name = "txtEduMsgBox";
            this.txtEduMsgBox.Size = new System.Drawing.Size(1091, 551);
            this.txtEduMsgBox.TabIndex = 4;
            this.txtEduMsgBox.Text = "";
            // 
            // PatientInterection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1112, 612);
            this.ControlBox = false;
            this.Controls.Add(this.txtEduMsgBox);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.groupBox1);
            this.Name = "PatientInterection";
            this.Text = "PatientInterection";
            this.Load += new System.EventHandler(this.RetailPriceChangeReport_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RetailPriceChangeReport_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel groupBox1;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnSearchRx;
        private GARLADOR.Controls.SearchCombo txtPatientName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.RichTextBox txtEduMsgBox;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Control[] Allctrls;
    }
}
