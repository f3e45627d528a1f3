namespace GARLADOR
{
    partial class EzMarAlertBox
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EzMarAlertBox));
            this.groupBox1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.grpInbox = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.btn3 = new System.Windows.Forms.Button();
            this.txtSNo = new System.Windows.Forms.TextBox();
            this.btnViewall = new System.Windows.Forms.Button();
            this.btnRead2 = new System.Windows.Forms.Button();
            this.btnRead = new System.Windows.Forms.Button();
            this.dgvInbox = new System.Windows.Forms.DataGridView();
            this.grpDetails = new System.Windows.Forms.Panel();
            this.btnreturn = new System.Windows.Forms.Button();
            this.lblRecID = new System.Windows.Forms.Label();
            this.lblfrom = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtMsg = new System.Windows.Forms.TextBox();
            this.lbltxtSubject = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.Panel();
            this.btn1 = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox1.SuspendLayout();
            this.grpInbox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInbox)).BeginInit();
            this.grpDetails.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(13, 11);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(794, 40);
            this.groupBox1.TabIndex = 10;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(9, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(123, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "EzMar Alert Box";
            // 
            // grpInbox
            // 
            this.grpInbox.Controls.Add(this.label5);
            this.grpInbox.Controls.Add(this.btn3);
            this.grpInbox.Controls.Add(this.txtSNo);
            this.grpInbox.Controls.Add(this.btnViewall);
            this.grpInbox.Controls.Add(this.btnRead2);
            this.grpInbox.Controls.Add(this.btnRead);
            this.grpInbox.Controls.Add(this.dgvInbox);
            this.grpInbox.Location = new System.Drawing.Point(13, 56);
            this.grpInbox.Name = "grpInbox";
            this.grpInbox.Size = new System.Drawing.Size(794, 514);
            this.grpInbox.TabIndex = 16;
            this.grpInbox.Paint += new System.Windows.Forms.PaintEventHandler(this.grpInbox_Paint);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(349, 22);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(27, 13);
            this.label5.TabIndex = 767564947;
            this.label5.Text = "Find";
            // 
            // btn3
            // 
            this.btn3.Location = new System.Drawing.Point(166, 472);
            this.btn3.Name = "btn3";
            this.btn3.Size = new System.Drawing.Size(136, 27);
            this.btn3.TabIndex = 564258;
            this.btn3.Text = "&View All";
            this.toolTip1.SetToolTip(this.btn3, "View All Alerts\r\nAlt + V");
            this.btn3.UseVisualStyleBackColor = true;
            this.btn3.MouseLeave += new System.EventHandler(this.btnRead_MouseLeave);
            this.btn3.Click += new System.EventHandler(this.button3_Click);
            this.btn3.Leave += new System.EventHandler(this.btnRead_Leave);
            this.btn3.Enter += new System.EventHandler(this.btnRead_Enter);
            this.btn3.MouseEnter += new System.EventHandler(this.btnRead_MouseEnter);
            // 
            // txtSNo
            // 
            this.txtSNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSNo.Location = new System.Drawing.Point(380, 19);
            this.txtSNo.Name = "txtSNo";
            this.txtSNo.Size = new System.Drawing.Size(71, 20);
            this.txtSNo.TabIndex = 767564946;
            this.txtSNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSNo_KeyPress);
            // 
            // btnViewall
            // 
            this.btnViewall.Location = new System.Drawing.Point(166, 14);
            this.btnViewall.Name = "btnViewall";
            this.btnViewall.Size = new System.Drawing.Size(136, 27);
            this.btnViewall.TabIndex = 564257;
            this.btnViewall.Text = "&View All";
            this.toolTip1.SetToolTip(this.btnViewall, "View All Alerts\r\nAlt + V");
            this.btnViewall.UseVisualStyleBackColor = true;
            this.btnViewall.MouseLeave += new System.EventHandler(this.btnRead_MouseLeave);
            this.btnViewall.Click += new System.EventHandler(this.btnViewall_Click);
            this.btnViewall.Leave += new System.EventHandler(this.btnRead_Leave);
            this.btnViewall.Enter += new System.EventHandler(this.btnRead_Enter);
            this.btnViewall.MouseEnter += new System.EventHandler(this.btnRead_MouseEnter);
            // 
            // btnRead2
            // 
            this.btnRead2.Location = new System.Drawing.Point(13, 472);
            this.btnRead2.Name = "btnRead2";
            this.btnRead2.Size = new System.Drawing.Size(144, 27);
            this.btnRead2.TabIndex = 564256;
            this.btnRead2.Text = "&Read";
            this.toolTip1.SetToolTip(this.btnRead2, "Read Alert\r\nAlt + R");
            this.btnRead2.UseVisualStyleBackColor = true;
            this.btnRead2.MouseLeave += new System.EventHandler(this.btnRead_MouseLeave);
            this.btnRead2.Click += new System.EventHandler(this.btnRead2_Click);
            this.btnRead2.Leave += new System.EventHandler(this.btnRead_Leave);
            this.btnRead2.Enter += new System.EventHandler(this.btnRead_Enter);
            this.btnRead2.MouseEnter += new System.EventHandler(this.btnRead_MouseEnter);
            // 
            // btnRead
            // 
            this.btnRead.Location = new System.Drawing.Point(17, 14);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(140, 27);
            this.btnRead.TabIndex = 564252;
            this.btnRead.Text = "&Read";
            this.toolTip1.SetToolTip(this.btnRead, "Read Alert\r\nAlt + R");
            this.btnRead.UseVisualStyleBackColor = true;
            this.btnRead.MouseLeave += new System.EventHandler(this.btnRead_MouseLeave);
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click_1);
            this.btnRead.Leave += new System.EventHandler(this.btnRead_Leave);
            this.btnRead.Enter += new System.EventHandler(this.btnRead_Enter);
            this.btnRead.MouseEnter += new System.EventHandler(this.btnRead_MouseEnter);
            // 
            // dgvInbox
            // 
            this.dgvInbox.ColumnHeadersHeight = 35;
            this.dgvInbox.Location = new System.Drawing.Point(13, 61);
            this.dgvInbox.Name = "dgvInbox";
            this.dgvInbox.Size = new System.Drawing.Size(764, 400);
            this.dgvInbox.TabIndex = 564249;
            this.dgvInbox.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInbox_CellDoubleClick_1);
            // 
            // grpDetails
            // 
            this.grpDetails.Controls.Add(this.btnreturn);
            this.grpDetails.Controls.Add(this.lblRecID);
            this.grpDetails.Controls.Add(this.lblfrom);
            this.grpDetails.Controls.Add(this.label6);
            this.grpDetails.Controls.Add(this.txtMsg);
            this.grpDetails.Controls.Add(this.lbltxtSubject);
            this.grpDetails.Controls.Add(this.label3);
            this.grpDetails.Location = new System.Drawing.Point(13, 58);
            this.grpDetails.Name = "grpDetails";
            this.grpDetails.Size = new System.Drawing.Size(794, 514);
            this.grpDetails.TabIndex = 15;
            // 
            // btnreturn
            // 
            this.btnreturn.Location = new System.Drawing.Point(17, 477);
            this.btnreturn.Name = "btnreturn";
            this.btnreturn.Size = new System.Drawing.Size(140, 23);
            this.btnreturn.TabIndex = 2;
            this.btnreturn.Text = "&Return";
            this.toolTip1.SetToolTip(this.btnreturn, "Return  \r\n Alt + R");
            this.btnreturn.UseVisualStyleBackColor = true;
            this.btnreturn.Click += new System.EventHandler(this.button2_Click);
            this.btnreturn.Leave += new System.EventHandler(this.button2_Leave);
            // 
            // lblRecID
            // 
            this.lblRecID.AutoSize = true;
            this.lblRecID.Location = new System.Drawing.Point(259, 61);
            this.lblRecID.Name = "lblRecID";
            this.lblRecID.Size = new System.Drawing.Size(13, 13);
            this.lblRecID.TabIndex = 11;
            this.lblRecID.Text = "0";
            this.lblRecID.Visible = false;
            // 
            // lblfrom
            // 
            this.lblfrom.AutoSize = true;
            this.lblfrom.Location = new System.Drawing.Point(87, 28);
            this.lblfrom.Name = "lblfrom";
            this.lblfrom.Size = new System.Drawing.Size(10, 13);
            this.lblfrom.TabIndex = 10;
            this.lblfrom.Text = "-";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(25, 28);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(36, 13);
            this.label6.TabIndex = 9;
            this.label6.Text = "From :";
            // 
            // txtMsg
            // 
            this.txtMsg.BackColor = System.Drawing.Color.White;
            this.txtMsg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMsg.Location = new System.Drawing.Point(20, 82);
            this.txtMsg.MaxLength = 2000;
            this.txtMsg.Multiline = true;
            this.txtMsg.Name = "txtMsg";
            this.txtMsg.ReadOnly = true;
            this.txtMsg.Size = new System.Drawing.Size(758, 388);
            this.txtMsg.TabIndex = 1;
            // 
            // lbltxtSubject
            // 
            this.lbltxtSubject.AutoSize = true;
            this.lbltxtSubject.Location = new System.Drawing.Point(87, 57);
            this.lbltxtSubject.Name = "lbltxtSubject";
            this.lbltxtSubject.Size = new System.Drawing.Size(43, 13);
            this.lbltxtSubject.TabIndex = 5;
            this.lbltxtSubject.Text = "Subject";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(25, 55);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Subject :";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btn1);
            this.groupBox2.Location = new System.Drawing.Point(13, 573);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(794, 38);
            this.groupBox2.TabIndex = 564255;
            // 
            // btn1
            // 
            this.btn1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn1.Location = new System.Drawing.Point(301, 6);
            this.btn1.Name = "btn1";
            this.btn1.Size = new System.Drawing.Size(150, 27);
            this.btn1.TabIndex = 564254;
            this.btn1.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btn1, "Close Form\r\nAlt + C");
            this.btn1.UseVisualStyleBackColor = true;
            this.btn1.MouseLeave += new System.EventHandler(this.btnRead_MouseLeave);
            this.btn1.Click += new System.EventHandler(this.button1_Click_1);
            this.btn1.Leave += new System.EventHandler(this.btnRead_Leave);
            this.btn1.Enter += new System.EventHandler(this.btnRead_Enter);
            this.btn1.MouseEnter += new System.EventHandler(this.btnRead_MouseEnter);
            // 
            // EzMarAlertBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn1;
            this.ClientSize = new System.Drawing.Size(824, 670);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.grpInbox);
            this.Controls.Add(this.grpDetails);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "EzMarAlertBox";
            this.Load += new System.EventHandler(this.EzMarAlertBox_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.grpInbox.ResumeLayout(false);
            this.grpInbox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInbox)).EndInit();
            this.grpDetails.ResumeLayout(false);
            this.grpDetails.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel grpInbox;
        private System.Windows.Forms.Button btnRead2;
        private System.Windows.Forms.Button btnRead;
        private System.Windows.Forms.DataGridView dgvInbox;
        private System.Windows.Forms.Panel grpDetails;
        private System.Windows.Forms.Label lblRecID;
        private System.Windows.Forms.Label lblfrom;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtMsg;
        private System.Windows.Forms.Label lbltxtSubject;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel groupBox2;
        private System.Windows.Forms.Button btn1;
        private System.Windows.Forms.Button btnreturn;
        private System.Windows.Forms.Button btn3;
        private System.Windows.Forms.Button btnViewall;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtSNo;
    }
}
