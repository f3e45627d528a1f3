namespace GARLADOR
{
    partial class ShowInsPlan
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
            this.btnBack = new System.Windows.Forms.Button();
            this.dgvSearch = new System.Windows.Forms.DataGridView();
            this.btnSearch = new System.Windows.Forms.Button();
            this.txtInsSearch = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnDisplay = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.txtSNo = new System.Windows.Forms.TextBox();
            this.label67 = new System.Windows.Forms.Label();
            this.grpInsurancePannel = new System.Windows.Forms.Panel();
            this.lblHeader = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).BeginInit();
            this.grpInsurancePannel.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnBack
            // 
            this.btnBack.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnBack.Location = new System.Drawing.Point(565, 39);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(87, 25);
            this.btnBack.TabIndex = 16;
            this.btnBack.Text = "&Back";
            this.toolTip1.SetToolTip(this.btnBack, "Cancel\r\nAlt + C\r\n");
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.MouseLeave += new System.EventHandler(this.btnBack_MouseLeave);
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click_1);
            this.btnBack.Leave += new System.EventHandler(this.btnBack_Leave_1);
            this.btnBack.Enter += new System.EventHandler(this.btnDisplay_Enter);
            this.btnBack.MouseEnter += new System.EventHandler(this.btnBack_MouseEnter);
            // 
            // dgvSearch
            // 
            this.dgvSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSearch.Location = new System.Drawing.Point(12, 79);
            this.dgvSearch.Name = "dgvSearch";
            this.dgvSearch.Size = new System.Drawing.Size(1074, 525);
            this.dgvSearch.TabIndex = 9;
            this.dgvSearch.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSearch_CellDoubleClick);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(345, 39);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(87, 25);
            this.btnSearch.TabIndex = 12;
            this.btnSearch.Text = "Searc&h";
            this.toolTip1.SetToolTip(this.btnSearch, "Search Insurance plan\r\nAlt + S");
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.MouseLeave += new System.EventHandler(this.btnBack_MouseLeave);
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click_1);
            this.btnSearch.Leave += new System.EventHandler(this.btnBack_Leave_1);
            this.btnSearch.Enter += new System.EventHandler(this.btnDisplay_Enter);
            this.btnSearch.MouseEnter += new System.EventHandler(this.btnBack_MouseEnter);
            // 
            // txtInsSearch
            // 
            this.txtInsSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInsSearch.Location = new System.Drawing.Point(145, 42);
            this.txtInsSearch.Name = "txtInsSearch";
            this.txtInsSearch.Size = new System.Drawing.Size(167, 20);
            this.txtInsSearch.TabIndex = 10;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(54, 44);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(78, 13);
            this.label1.TabIndex = 11;
            this.label1.Text = "Insurance Plan";
            // 
            // btnDisplay
            // 
            this.btnDisplay.Location = new System.Drawing.Point(455, 39);
            this.btnDisplay.Name = "btnDisplay";
            this.btnDisplay.Size = new System.Drawing.Size(87, 25);
            this.btnDisplay.TabIndex = 17;
            this.btnDisplay.Text = "DisplayAl&l";
            this.toolTip1.SetToolTip(this.btnDisplay, "Display All Insurance Plan\r\nAlt + L\r\n");
            this.btnDisplay.UseVisualStyleBackColor = true;
            this.btnDisplay.MouseLeave += new System.EventHandler(this.btnBack_MouseLeave);
            this.btnDisplay.Click += new System.EventHandler(this.btnDisplay_Click);
            this.btnDisplay.Leave += new System.EventHandler(this.btnBack_Leave_1);
            this.btnDisplay.Enter += new System.EventHandler(this.btnDisplay_Enter);
            this.btnDisplay.MouseEnter += new System.EventHandler(this.btnBack_MouseEnter);
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            // 
            // txtSNo
            // 
            this.txtSNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSNo.Location = new System.Drawing.Point(854, 14);
            this.txtSNo.Name = "txtSNo";
            this.txtSNo.Size = new System.Drawing.Size(78, 20);
            this.txtSNo.TabIndex = 566;
            this.txtSNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSNo_KeyPress);
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(808, 17);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(27, 13);
            this.label67.TabIndex = 565;
            this.label67.Text = "Find";
            // 
            // grpInsurancePannel
            // 
            this.grpInsurancePannel.Controls.Add(this.txtSNo);
            this.grpInsurancePannel.Controls.Add(this.label67);
            this.grpInsurancePannel.Location = new System.Drawing.Point(12, 28);
            this.grpInsurancePannel.Name = "grpInsurancePannel";
            this.grpInsurancePannel.Size = new System.Drawing.Size(1074, 46);
            this.grpInsurancePannel.TabIndex = 567;
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(15, 5);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(115, 20);
            this.lblHeader.TabIndex = 564252;
            this.lblHeader.Text = "Insurance Plan";
            // 
            // ShowInsPlan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.CancelButton = this.btnBack;
            this.ClientSize = new System.Drawing.Size(1098, 618);
            this.ControlBox = false;
            this.Controls.Add(this.lblHeader);
            this.Controls.Add(this.btnDisplay);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.dgvSearch);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.txtInsSearch);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.grpInsurancePannel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "ShowInsPlan";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.InsPlan_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).EndInit();
            this.grpInsurancePannel.ResumeLayout(false);
            this.grpInsurancePannel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button btnBack;
        public System.Windows.Forms.DataGridView dgvSearch;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnDisplay;
        public System.Windows.Forms.TextBox txtInsSearch;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TextBox txtSNo;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Panel grpInsurancePannel;
        private System.Windows.Forms.Label lblHeader;
    }
}
