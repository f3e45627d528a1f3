using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Runtime.Serialization.Json;
using System.ServiceModel;


using System.Xml.Schema;
using GlobalData;
using System.Linq;
using Scanner;
using CrystalDecisions.Shared;
using GARLADOR.Utils;

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;

namespace GARLADOR
{
    using v = Validation.v;

    public class EzmarMailBox : Form
    {
        #region "Variable Decleration"
        public string Flag = "";
        Control[] Allctrls;
        string[] CtrlNames;
        int row_index = -1;
        MultipleSearchPopUp objMultipleSearchPopUp;
        string PharmacyCode = "";
        BelmeRix.GARLADORWebRef.GARLADORWebService GARLADORServiceRef;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnSentMail;
        private System.Windows.Forms.Button btnInbox;
        private System.Windows.Forms.Button btnComposeMail;
        private System.Windows.Forms.Panel grpDetails;
        private System.Windows.Forms.Label lbltxtSubject;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btDelete2;
        private System.Windows.Forms.Button btnReply2;
        private System.Windows.Forms.Button btDelete;
        private System.Windows.Forms.Button btnReply;
        private System.Windows.Forms.TextBox txtMsg;
        private System.Windows.Forms.Label lbltxtTo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel grpInbox;
        private System.Windows.Forms.Button btnSelectAll;
        private System.Windows.Forms.Label lblTo;
        private System.Windows.Forms.ComboBox cmbTo;
        private System.Windows.Forms.Label lblSubject;
        private System.Windows.Forms.TextBox txtSub;
        private System.Windows.Forms.TextBox txtMsgCompose;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel grpCompose;
        private System.Windows.Forms.DataGridView dgvInbox;
        private System.Windows.Forms.Button btnCancelCompose2;
        private System.Windows.Forms.Button btnSend2;
        private System.Windows.Forms.Button btnCancelCompose;
        private System.Windows.Forms.Button btnSend;
        private System.Windows.Forms.Button btnRead;
        private System.Windows.Forms.Button btnDeleteInbox;
        private System.Windows.Forms.Button btnDeSelectAll;
        private System.Windows.Forms.Button btnRead2;
        private System.Windows.Forms.Button btnDeleteInbox2;
        private System.Windows.Forms.Button btnDeselectAll2;
        private System.Windows.Forms.Button btnSelectAll2;
        private System.Windows.Forms.Label lblfrom;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblRecID;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnViewAll;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtSNo;
        #endregion

        #region " Windows Form Designer generated code "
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EzmarMailBox));
            this.groupBox1 = new System.Windows.Forms.Panel();
            this.btnExit = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnViewAll = new System.Windows.Forms.Button();
            this.txtSNo = new System.Windows.Forms.TextBox();
            this.btnComposeMail = new System.Windows.Forms.Button();
            this.btnInbox = new System.Windows.Forms.Button();
            this.btnSentMail = new System.Windows.Forms.Button();
            this.grpDetails = new System.Windows.Forms.Panel();
            this.lblRecID = new System.Windows.Forms.Label();
            this.lblfrom = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtMsg = new System.Windows.Forms.TextBox();
            this.lbltxtTo = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lbltxtSubject = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btDelete2 = new System.Windows.Forms.Button();
            this.btnReply2 = new System.Windows.Forms.Button();
            this.btDelete = new System.Windows.Forms.Button();
            this.btnReply = new System.Windows.Forms.Button();
            this.grpInbox = new System.Windows.Forms.Panel();
            this.dgvInbox = new System.Windows.Forms.DataGridView();
            this.btnRead2 = new System.Windows.Forms.Button();
            this.btnDeleteInbox2 = new System.Windows.Forms.Button();
            this.btnDeselectAll2 = new System.Windows.Forms.Button();
            this.btnSelectAll2 = new System.Windows.Forms.Button();
            this.btnRead = new System.Windows.Forms.Button();
            this.btnDeleteInbox = new System.Windows.Forms.Button();
            this.btnDeSelectAll = new System.Windows.Forms.Button();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.lblTo = new System.Windows.Forms.Label();
            this.cmbTo = new System.Windows.Forms.ComboBox();
            this.lblSubject = new System.Windows.Forms.Label();
            this.txtSub = new System.Windows.Forms.TextBox();
            this.txtMsgCompose = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.grpCompose = new System.Windows.Forms.Panel();
            this.btnCancelCompose2 = new System.Windows.Forms.Button();
            this.btnSend2 = new System.Windows.Forms.Button();
            this.btnCancelCompose = new System.Windows.Forms.Button();
            this.btnSend = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox1.SuspendLayout();
            this.grpDetails.SuspendLayout();
            this.grpInbox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInbox)).BeginInit();
            this.grpCompose.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnExit);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.btnViewAll);
            this.groupBox1.Controls.Add(this.txtSNo);
            this.groupBox1.Controls.Add(this.btnComposeMail);
            this.groupBox1.Controls.Add(this.btnInbox);
            this.groupBox1.Controls.Add(this.btnSentMail);
            this.groupBox1.Location = new System.Drawing.Point(13, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(818, 40);
            this.groupBox1.TabIndex = 0;
            // 
            // btnExit
            // 
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Location = new System.Drawing.Point(734, 7);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(68, 27);
            this.btnExit.TabIndex = 564254;
            this.btnExit.Text = "E&xit";
            this.toolTip1.SetToolTip(this.btnExit, "Close This Form\r\nAlt + C");
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.MouseLeave += new System.EventHandler(this.btnInbox_MouseLeave);
            this.btnExit.Click += new System.EventHandler(this.button1_Click_1);
            this.btnExit.Leave += new System.EventHandler(this.btnInbox_Leave);
            this.btnExit.Enter += new System.EventHandler(this.btnInbox_Enter);
            this.btnExit.MouseEnter += new System.EventHandler(this.btnInbox_MouseEnter);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(616, 14);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(27, 13);
            this.label5.TabIndex = 767564945;
            this.label5.Text = "Find";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(9, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(118, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "EzMar Mail Box";
            // 
            // btnViewAll
            // 
            this.btnViewAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnViewAll.Location = new System.Drawing.Point(497, 7);
            this.btnViewAll.Name = "btnViewAll";
            this.btnViewAll.Size = new System.Drawing.Size(109, 27);
            this.btnViewAll.TabIndex = 4;
            this.btnViewAll.Text = "&View All";
            this.toolTip1.SetToolTip(this.btnViewAll, "View All Mail\r\nAlt + V");
            this.btnViewAll.UseVisualStyleBackColor = true;
            this.btnViewAll.MouseLeave += new System.EventHandler(this.btnInbox_MouseLeave);
            this.btnViewAll.Click += new System.EventHandler(this.btnViewAll_Click);
            this.btnViewAll.Leave += new System.EventHandler(this.btnInbox_Leave);
            this.btnViewAll.Enter += new System.EventHandler(this.btnInbox_Enter);
            this.btnViewAll.MouseEnter += new System.EventHandler(this.btnInbox_MouseEnter);
            // 
            // txtSNo
            // 
            this.txtSNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSNo.Location = new System.Drawing.Point(653, 10);
            this.txtSNo.Name = "txtSNo";
            this.txtSNo.Size = new System.Drawing.Size(71, 20);
            this.txtSNo.TabIndex = 767564944;
            this.txtSNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSNo_KeyPress);
            // 
            // btnComposeMail
            // 
            this.btnComposeMail.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnComposeMail.Location = new System.Drawing.Point(259, 7);
            this.btnComposeMail.Name = "btnComposeMail";
            this.btnComposeMail.Size = new System.Drawing.Size(109, 27);
            this.btnComposeMail.TabIndex = 2;
            this.btnComposeMail.Text = "Com&pose Mail";
            this.toolTip1.SetToolTip(this.btnComposeMail, "New Mail\r\nAlt + P");
            this.btnComposeMail.UseVisualStyleBackColor = true;
            this.btnComposeMail.MouseLeave += new System.EventHandler(this.btnInbox_MouseLeave);
            this.btnComposeMail.Click += new System.EventHandler(this.btnComposeMail_Click);
            this.btnComposeMail.Leave += new System.EventHandler(this.btnInbox_Leave);
            this.btnComposeMail.Enter += new System.EventHandler(this.btnInbox_Enter);
            this.btnComposeMail.MouseEnter += new System.EventHandler(this.btnInbox_MouseEnter);
            // 
            // btnInbox
            // 
            this.btnInbox.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInbox.Location = new System.Drawing.Point(140, 7);
            this.btnInbox.Name = "btnInbox";
            this.btnInbox.Size = new System.Drawing.Size(109, 27);
            this.btnInbox.TabIndex = 1;
            this.btnInbox.Text = "&Inbox";
            this.toolTip1.SetToolTip(this.btnInbox, "Inbox\r\nAlt + I");
            this.btnInbox.UseVisualStyleBackColor = true;
            this.btnInbox.MouseLeave += new System.EventHandler(this.btnInbox_MouseLeave);
            this.btnInbox.Click += new System.EventHandler(this.btnInbox_Click);
            this.btnInbox.Leave += new System.EventHandler(this.btnInbox_Leave);
            this.btnInbox.Enter += new System.EventHandler(this.btnInbox_Enter);
            this.btnInbox.MouseEnter += new System.EventHandler(this.btnInbox_MouseEnter);
            // 
            // btnSentMail
            // 
            this.btnSentMail.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSentMail.Location = new System.Drawing.Point(378, 7);
            this.btnSentMail.Name = "btnSentMail";
            this.btnSentMail.Size = new System.Drawing.Size(109, 27);
            this.btnSentMail.TabIndex = 3;
            this.btnSentMail.Text = "Sent &Mails";
            this.toolTip1.SetToolTip(this.btnSentMail, "Sent Mails\r\nAlt + M");
            this.btnSentMail.UseVisualStyleBackColor = true;
            this.btnSentMail.MouseLeave += new System.EventHandler(this.btnInbox_MouseLeave);
            this.btnSentMail.Click += new System.EventHandler(this.btnSentMail_Click);
            this.btnSentMail.Leave += new System.EventHandler(this.btnInbox_Leave);
            this.btnSentMail.Enter += new System.EventHandler(this.btnInbox_Enter);
            this.btnSentMail.MouseEnter += new System.EventHandler(this.btnInbox_MouseEnter);
            // 
            // grpDetails
            // 
            this.grpDetails.Controls.Add(this.lblRecID);
            this.grpDetails.Controls.Add(this.lblfrom);
            this.grpDetails.Controls.Add(this.label6);
            this.grpDetails.Controls.Add(this.txtMsg);
            this.grpDetails.Controls.Add(this.lbltxtTo);
            this.grpDetails.Controls.Add(this.label4);
            this.grpDetails.Controls.Add(this.lbltxtSubject);
            this.grpDetails.Controls.Add(this.label3);
            this.grpDetails.Controls.Add(this.btDelete2);
            this.grpDetails.Controls.Add(this.btnReply2);
            this.grpDetails.Controls.Add(this.btDelete);
            this.grpDetails.Controls.Add(this.btnReply);
            this.grpDetails.Location = new System.Drawing.Point(13, 52);
            this.grpDetails.Name = "grpDetails";
            this.grpDetails.Size = new System.Drawing.Size(818, 543);
            this.grpDetails.TabIndex = 8;
            // 
            // lblRecID
            // 
            this.lblRecID.AutoSize = true;
            this.lblRecID.Location = new System.Drawing.Point(764, 65);
            this.lblRecID.Name = "lblRecID";
            this.lblRecID.Size = new System.Drawing.Size(13, 13);
            this.lblRecID.TabIndex = 11;
            this.lblRecID.Text = "0";
            this.lblRecID.Visible = false;
            // 
            // lblfrom
            // 
            this.lblfrom.AutoSize = true;
            this.lblfrom.Location = new System.Drawing.Point(87, 98);
            this.lblfrom.Name = "lblfrom";
            this.lblfrom.Size = new System.Drawing.Size(10, 13);
            this.lblfrom.TabIndex = 10;
            this.lblfrom.Text = "-";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(25, 98);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(36, 13);
            this.label6.TabIndex = 9;
            this.label6.Text = "From :";
            // 
            // txtMsg
            // 
            this.txtMsg.BackColor = System.Drawing.Color.White;
            this.txtMsg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMsg.Location = new System.Drawing.Point(20, 163);
            this.txtMsg.Multiline = true;
            this.txtMsg.Name = "txtMsg";
            this.txtMsg.ReadOnly = true;
            this.txtMsg.Size = new System.Drawing.Size(782, 314);
            this.txtMsg.TabIndex = 3;
            // 
            // lbltxtTo
            // 
            this.lbltxtTo.AutoSize = true;
            this.lbltxtTo.Location = new System.Drawing.Point(87, 66);
            this.lbltxtTo.Name = "lbltxtTo";
            this.lbltxtTo.Size = new System.Drawing.Size(20, 13);
            this.lbltxtTo.TabIndex = 7;
            this.lbltxtTo.Text = "To";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(25, 66);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(26, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "To :";
            // 
            // lbltxtSubject
            // 
            this.lbltxtSubject.AutoSize = true;
            this.lbltxtSubject.Location = new System.Drawing.Point(87, 127);
            this.lbltxtSubject.Name = "lbltxtSubject";
            this.lbltxtSubject.Size = new System.Drawing.Size(43, 13);
            this.lbltxtSubject.TabIndex = 5;
            this.lbltxtSubject.Text = "Subject";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(25, 127);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Subject :";
            // 
            // btDelete2
            // 
            this.btDelete2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btDelete2.Location = new System.Drawing.Point(232, 496);
            this.btDelete2.Name = "btDelete2";
            this.btDelete2.Size = new System.Drawing.Size(211, 23);
            this.btDelete2.TabIndex = 5;
            this.btDelete2.Text = "Delete";
            this.btDelete2.UseVisualStyleBackColor = true;
            this.btDelete2.Click += new System.EventHandler(this.btDelete_Click);
            this.btDelete2.Leave += new System.EventHandler(this.btDelete2_Leave);
            // 
            // btnReply2
            // 
            this.btnReply2.Location = new System.Drawing.Point(20, 497);
            this.btnReply2.Name = "btnReply2";
            this.btnReply2.Size = new System.Drawing.Size(184, 23);
            this.btnReply2.TabIndex = 4;
            this.btnReply2.Text = "Reply";
            this.btnReply2.UseVisualStyleBackColor = true;
            this.btnReply2.Click += new System.EventHandler(this.btnReply_Click);
            // 
            // btDelete
            // 
            this.btDelete.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btDelete.Location = new System.Drawing.Point(232, 23);
            this.btDelete.Name = "btDelete";
            this.btDelete.Size = new System.Drawing.Size(211, 23);
            this.btDelete.TabIndex = 2;
            this.btDelete.Text = "Delete";
            this.btDelete.UseVisualStyleBackColor = true;
            this.btDelete.Click += new System.EventHandler(this.btDelete_Click);
            // 
            // btnReply
            // 
            this.btnReply.Location = new System.Drawing.Point(24, 21);
            this.btnReply.Name = "btnReply";
            this.btnReply.Size = new System.Drawing.Size(184, 23);
            this.btnReply.TabIndex = 1;
            this.btnReply.Text = "Reply";
            this.btnReply.UseVisualStyleBackColor = true;
            this.btnReply.Click += new System.EventHandler(this.btnReply_Click);
            // 
            // grpInbox
            // 
            this.grpInbox.Controls.Add(this.dgvInbox);
            this.grpInbox.Controls.Add(this.btnRead2);
            this.grpInbox.Controls.Add(this.btnDeleteInbox2);
            this.grpInbox.Controls.Add(this.btnDeselectAll2);
            this.grpInbox.Controls.Add(this.btnSelectAll2);
            this.grpInbox.Controls.Add(this.btnRead);
            this.grpInbox.Controls.Add(this.btnDeleteInbox);
            this.grpInbox.Controls.Add(this.btnDeSelectAll);
            this.grpInbox.Controls.Add(this.btnSelectAll);
            this.grpInbox.Location = new System.Drawing.Point(13, 52);
            this.grpInbox.Name = "grpInbox";
            this.grpInbox.Size = new System.Drawing.Size(818, 543);
            this.grpInbox.TabIndex = 9;
            // 
            // dgvInbox
            // 
            this.dgvInbox.ColumnHeadersHeight = 35;
            this.dgvInbox.Location = new System.Drawing.Point(17, 25);
            this.dgvInbox.Name = "dgvInbox";
            this.dgvInbox.Size = new System.Drawing.Size(785, 471);
            this.dgvInbox.TabIndex = 564249;
            this.dgvInbox.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInbox_CellDoubleClick);
            // 
            // btnRead2
            // 
            this.btnRead2.Location = new System.Drawing.Point(563, 504);
            this.btnRead2.Name = "btnRead2";
            this.btnRead2.Size = new System.Drawing.Size(161, 23);
            this.btnRead2.TabIndex = 564256;
            this.btnRead2.Text = "Read";
            this.btnRead2.UseVisualStyleBackColor = true;
            this.btnRead2.MouseLeave += new System.EventHandler(this.btnInbox_MouseLeave);
            this.btnRead2.Click += new System.EventHandler(this.btnRead_Click);
            this.btnRead2.Leave += new System.EventHandler(this.btnInbox_Leave);
            this.btnRead2.Enter += new System.EventHandler(this.btnInbox_Enter);
            this.btnRead2.MouseEnter += new System.EventHandler(this.btnInbox_MouseEnter);
            // 
            // btnDeleteInbox2
            // 
            this.btnDeleteInbox2.Location = new System.Drawing.Point(381, 504);
            this.btnDeleteInbox2.Name = "btnDeleteInbox2";
            this.btnDeleteInbox2.Size = new System.Drawing.Size(161, 23);
            this.btnDeleteInbox2.TabIndex = 564255;
            this.btnDeleteInbox2.Text = "Delete";
            this.btnDeleteInbox2.UseVisualStyleBackColor = true;
            this.btnDeleteInbox2.MouseLeave += new System.EventHandler(this.btnInbox_MouseLeave);
            this.btnDeleteInbox2.Click += new System.EventHandler(this.btnDeleteInbox_Click);
            this.btnDeleteInbox2.Leave += new System.EventHandler(this.btnInbox_Leave);
            this.btnDeleteInbox2.Enter += new System.EventHandler(this.btnInbox_Enter);
            this.btnDeleteInbox2.MouseEnter += new System.EventHandler(this.btnInbox_MouseEnter);
            // 
            // btnDeselectAll2
            // 
            this.btnDeselectAll2.Location = new System.Drawing.Point(199, 504);
            this.btnDeselectAll2.Name = "btnDeselectAll2";
            this.btnDeselectAll2.Size = new System.Drawing.Size(161, 23);
            this.btnDeselectAll2.TabIndex = 564254;
            this.btnDeselectAll2.Text = "Deselect All";
            this.btnDeselectAll2.UseVisualStyleBackColor = true;
            this.btnDeselectAll2.MouseLeave += new System.EventHandler(this.btnInbox_MouseLeave);
            this.btnDeselectAll2.Click += new System.EventHandler(this.btnDeSelectAll_Click);
            this.btnDeselectAll2.Leave += new System.EventHandler(this.btnInbox_Leave);
            this.btnDeselectAll2.Enter += new System.EventHandler(this.btnInbox_Enter);
            this.btnDeselectAll2.MouseEnter += new System.EventHandler(this.btnInbox_MouseEnter);
            // 
            // btnSelectAll2
            // 
            this.btnSelectAll2.Location = new System.Drawing.Point(17, 504);
            this.btnSelectAll2.Name = "btnSelectAll2";
            this.btnSelectAll2.Size = new System.Drawing.Size(161, 23);
            this.btnSelectAll2.TabIndex = 564253;
            this.btnSelectAll2.Text = "Select All";
            this.btnSelectAll2.UseVisualStyleBackColor = true;
            this.btnSelectAll2.MouseLeave += new System.EventHandler(this.btnInbox_MouseLeave);
            this.btnSelectAll2.Click += new System.EventHandler(this.btnSelectAll_Click);
            this.btnSelectAll2.Leave += new System.EventHandler(this.btnInbox_Leave);
            this.btnSelectAll2.Enter += new System.EventHandler(this.btnInbox_Enter);
            this.btnSelectAll2.MouseEnter += new System.EventHandler(this.btnInbox_MouseEnter);
            // 
            // btnRead
            // 
            this.btnRead.Location = new System.Drawing.Point(562, 0);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(161, 23);
            this.btnRead.TabIndex = 564252;
            this.btnRead.Text = "&Read";
            this.btnRead.UseVisualStyleBackColor = true;
            this.btnRead.Visible = false;
            this.btnRead.MouseLeave += new System.EventHandler(this.btnInbox_MouseLeave);
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            this.btnRead.Leave += new System.EventHandler(this.btnInbox_Leave);
            this.btnRead.Enter += new System.EventHandler(this.btnInbox_Enter);
            this.btnRead.MouseEnter += new System.EventHandler(this.btnInbox_MouseEnter);
            // 
            // btnDeleteInbox
            // 
            this.btnDeleteInbox.Location = new System.Drawing.Point(380, 0);
            this.btnDeleteInbox.Name = "btnDeleteInbox";
            this.btnDeleteInbox.Size = new System.Drawing.Size(161, 23);
            this.btnDeleteInbox.TabIndex = 564251;
            this.btnDeleteInbox.Text = "&Delete";
            this.btnDeleteInbox.UseVisualStyleBackColor = true;
            this.btnDeleteInbox.Visible = false;
            this.btnDeleteInbox.MouseLeave += new System.EventHandler(this.btnInbox_MouseLeave);
            this.btnDeleteInbox.Click += new System.EventHandler(this.btnDeleteInbox_Click);
            this.btnDeleteInbox.Leave += new System.EventHandler(this.btnInbox_Leave);
            this.btnDeleteInbox.Enter += new System.EventHandler(this.btnInbox_Enter);
            this.btnDeleteInbox.MouseEnter += new System.EventHandler(this.btnInbox_MouseEnter);
            // 
            // btnDeSelectAll
            // 
            this.btnDeSelectAll.Location = new System.Drawing.Point(198, 0);
            this.btnDeSelectAll.Name = "btnDeSelectAll";
            this.btnDeSelectAll.Size = new System.Drawing.Size(161, 23);
            this.btnDeSelectAll.TabIndex = 564250;
            this.btnDeSelectAll.Text = "&Unselect All";
            this.btnDeSelectAll.UseVisualStyleBackColor = true;
            this.btnDeSelectAll.Visible = false;
            this.btnDeSelectAll.MouseLeave += new System.EventHandler(this.btnInbox_MouseLeave);
            this.btnDeSelectAll.Click += new System.EventHandler(this.btnDeSelectAll_Click);
            this.btnDeSelectAll.Leave += new System.EventHandler(this.btnInbox_Leave);
            this.btnDeSelectAll.Enter += new System.EventHandler(this.btnInbox_Enter);
            this.btnDeSelectAll.MouseEnter += new System.EventHandler(this.btnInbox_MouseEnter);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(16, 0);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(161, 23);
            this.btnSelectAll.TabIndex = 0;
            this.btnSelectAll.Text = "&Select All";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Visible = false;
            this.btnSelectAll.MouseLeave += new System.EventHandler(this.btnInbox_MouseLeave);
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            this.btnSelectAll.Leave += new System.EventHandler(this.btnInbox_Leave);
            this.btnSelectAll.Enter += new System.EventHandler(this.btnInbox_Enter);
            this.btnSelectAll.MouseEnter += new System.EventHandler(this.btnInbox_MouseEnter);
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(17, 68);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(20, 13);
            this.lblTo.TabIndex = 10;
            this.lblTo.Text = "To";
            // 
            // cmbTo
            // 
            this.cmbTo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTo.FormattingEnabled = true;
            this.cmbTo.ItemHeight = 13;
            this.cmbTo.Location = new System.Drawing.Point(64, 65);
            this.cmbTo.Name = "cmbTo";
            this.cmbTo.Size = new System.Drawing.Size(591, 21);
            this.cmbTo.TabIndex = 1;
            // 
            // lblSubject
            // 
            this.lblSubject.AutoSize = true;
            this.lblSubject.Location = new System.Drawing.Point(16, 111);
            this.lblSubject.Name = "lblSubject";
            this.lblSubject.Size = new System.Drawing.Size(43, 13);
            this.lblSubject.TabIndex = 12;
            this.lblSubject.Text = "Subject";
            // 
            // txtSub
            // 
            this.txtSub.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSub.Location = new System.Drawing.Point(64, 108);
            this.txtSub.MaxLength = 100;
            this.txtSub.Name = "txtSub";
            this.txtSub.Size = new System.Drawing.Size(591, 20);
            this.txtSub.TabIndex = 2;
            // 
            // txtMsgCompose
            // 
            this.txtMsgCompose.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMsgCompose.Location = new System.Drawing.Point(16, 165);
            this.txtMsgCompose.MaxLength = 2000;
            this.txtMsgCompose.Multiline = true;
            this.txtMsgCompose.Name = "txtMsgCompose";
            this.txtMsgCompose.Size = new System.Drawing.Size(639, 312);
            this.txtMsgCompose.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 145);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 13);
            this.label2.TabIndex = 15;
            this.label2.Text = "Message";
            // 
            // grpCompose
            // 
            this.grpCompose.Controls.Add(this.btnCancelCompose2);
            this.grpCompose.Controls.Add(this.btnSend2);
            this.grpCompose.Controls.Add(this.btnCancelCompose);
            this.grpCompose.Controls.Add(this.btnSend);
            this.grpCompose.Controls.Add(this.label2);
            this.grpCompose.Controls.Add(this.txtMsgCompose);
            this.grpCompose.Controls.Add(this.txtSub);
            this.grpCompose.Controls.Add(this.lblSubject);
            this.grpCompose.Controls.Add(this.cmbTo);
            this.grpCompose.Controls.Add(this.lblTo);
            this.grpCompose.Location = new System.Drawing.Point(13, 52);
            this.grpCompose.Name = "grpCompose";
            this.grpCompose.Size = new System.Drawing.Size(818, 543);
            this.grpCompose.TabIndex = 7;
            // 
            // btnCancelCompose2
            // 
            this.btnCancelCompose2.Location = new System.Drawing.Point(245, 497);
            this.btnCancelCompose2.Name = "btnCancelCompose2";
            this.btnCancelCompose2.Size = new System.Drawing.Size(154, 27);
            this.btnCancelCompose2.TabIndex = 5;
            this.btnCancelCompose2.Text = "&Cancel";
            this.btnCancelCompose2.UseVisualStyleBackColor = true;
            this.btnCancelCompose2.Click += new System.EventHandler(this.btnCancelCompose_Click);
            this.btnCancelCompose2.Leave += new System.EventHandler(this.btnCancelCompose2_Leave);
            // 
            // btnSend2
            // 
            this.btnSend2.Location = new System.Drawing.Point(16, 496);
            this.btnSend2.Name = "btnSend2";
            this.btnSend2.Size = new System.Drawing.Size(146, 27);
            this.btnSend2.TabIndex = 4;
            this.btnSend2.Text = "&Send";
            this.btnSend2.UseVisualStyleBackColor = true;
            this.btnSend2.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // btnCancelCompose
            // 
            this.btnCancelCompose.Location = new System.Drawing.Point(245, 19);
            this.btnCancelCompose.Name = "btnCancelCompose";
            this.btnCancelCompose.Size = new System.Drawing.Size(154, 27);
            this.btnCancelCompose.TabIndex = 6;
            this.btnCancelCompose.Text = "&Cancel";
            this.btnCancelCompose.UseVisualStyleBackColor = true;
            this.btnCancelCompose.Click += new System.EventHandler(this.btnCancelCompose_Click);
            // 
            // btnSend
            // 
            this.btnSend.Location = new System.Drawing.Point(16, 19);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(146, 27);
            this.btnSend.TabIndex = 5;
            this.btnSend.Text = "&Send";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // EzmarMailBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(867, 658);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.grpCompose);
            this.Controls.Add(this.grpDetails);
            this.Controls.Add(this.grpInbox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EzmarMailBox";
            this.Load += new System.EventHandler(this.EzmarMailBox_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.grpDetails.ResumeLayout(false);
            this.grpDetails.PerformLayout();
            this.grpInbox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvInbox)).EndInit();
            this.grpCompose.ResumeLayout(false);
            this.grpCompose.PerformLayout();
            this.ResumeLayout(false);
        }

        public EzmarMailBox(int flag)
        {
          
            try
            {
                if (flag == 1)
                {
                    return;
                }
                this.Tag = this.CheckUserRights();
                if (!Convert.ToBoolean(this.Tag))
                {
                    this.Close();
                }
                else
                {
                    //
                    // Required by the Windows Form Designer
                    //
                    InitializeComponent();
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("EzmarMailBox", "EzmarMailBox", ex.Message, ex);
            }
        }

        private bool CheckUserRights()
        {
            try
            {
                Flag = ClsGeneral.GetUserRights("189");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("EzmarMailBox", System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message, ex);
                return false;
            }
        }

        #region TabFunctionality
        private void ChangeControlonEnter()
        {
            try
            {
                foreach (string item in CtrlNames)
                {
                    Allctrls = this.Controls.Find(item, true);
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                    {

                    }

                    else if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                    {

                    }

                    else if (Allctrls.Length == 1)
                    {
                        if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                        {
                            Allctrls[0].TabStop = false;
                            Allctrls[0].KeyDown += new KeyEventHandler(this.obj_KeyDown);

                            ((TextBox)Allctrls[0]).CharacterCasing = CharacterCasing.Upper;
                            Allctrls[0].Enter += new EventHandler(obj_KeyDown_Enter);
                            Allctrls[0].Leave += new EventHandler(obj_KeyDown_Leave);
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                        {
                            Allctrls[0].TabStop = false;
                            Allctrls[0].KeyDown += new KeyEventHandler(this.obj_KeyDown);
                            Allctrls[0].Enter += new EventHandler(obj_KeyDown_Enter);
                            Allctrls[0].Leave += new EventHandler(obj_KeyDown_Leave);
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                        {
                            Allctrls[0].TabStop = false;
                            Allctrls[0].KeyDown += new KeyEventHandler(this.obj_KeyDown);

                            Allctrls[0].Enter += new EventHandler(obj_KeyDown_Enter);
                            Allctrls[0].Leave += new EventHandler(obj_KeyDown_Leave);
                        }
                        else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                        {
                            ((GARLADOR.Controls.SearchCombo)Allctrls[0]).TextBox1.KeyDown += new KeyEventHandler(this.obj_KeyDown);
                            ((GARLADOR.Controls.SearchCombo)Allctrls[0]).TextBox1.TabStop = false;

                            ((GARLADOR.Controls.SearchCombo)Allctrls[0]).TextBox1.CharacterCasing = CharacterCasing.Upper;
                        }
                        else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                        {
                            ((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.KeyDown += new KeyEventHandler(this.obj_KeyDown);
                            ((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.TabStop = false;
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                        {
                            Allctrls[0].KeyDown += new KeyEventHandler(this.obj_KeyDown);
                            Allctrls[0].TabStop = false;
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                        {
                            Allctrls[0].KeyDown += new KeyEventHandler(this.obj_KeyDown);
                            Allctrls[0].TabStop = false;
                        }
                        else if (Allctrls[0].GetType().ToString() == "GARLADOR.Date")
                        {
                            ((GARLADOR.Date)Allctrls[0]).KeyDown += new KeyEventHandler(this.obj_KeyDown);
                            ((GARLADOR.Date)Allctrls[0]).TabStop = false;
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.RadioButton")
                        {
                            Allctrls[0].KeyDown += new KeyEventHandler(this.obj_KeyDown);
                            Allctrls[0].TabStop = false;
                        }
                        else
                        {

                        }
                    }
                    else
                    {


                    }
                }

            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("Patient", System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message, ex);
            }

        }

        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        private void SetFocus(string str)
        {
            try
            {
                Allctrls = this.Controls.Find(str, true);

                if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));

                }

                else if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));

                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));

                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));

                }
                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                {
                    obj_KeyDown(((GARLADOR.Controls.SearchCombo)Allctrls[0]).TextBox1, new KeyEventArgs(Keys.Return));


                }
                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                {
                    obj_KeyDown(((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1, new KeyEventArgs(Keys.Return));

                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));

                }
                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Date")
                {
                    obj_KeyDown((GARLADOR.Date)Allctrls[0], new KeyEventArgs(Keys.Return));

                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.RadioButton")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));

                }

            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("Patient", "ChangeControlonEnter", ex.Message, ex);
            }
        }


        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {

            int Index = 0;
            int i = 0;
            if (msg.Msg == 0x100 || msg.Msg == 0x104)
            {


                if (keyData.ToString().Trim() == "Tab, Shift")
                {
                    Index = 0;
                    foreach (string str in CtrlNames)
                    {
                        if (this.ActiveControl != null && str.Equals(this.ActiveControl.Name))
                        {
                            i = findPreviouscontrolIndex(Index);
                            if (i == -1)
                            {
                                setctrlfocus(this.Controls.Find(CtrlNames[0], true)[0]);

                            }
                            else if (i <= -2)
                            {
                                setctrlfocus(this.Controls.Find(CtrlNames[CtrlNames.Length - 1], true)[0]);

                            }
                            else
                            {
                                SetFocus(CtrlNames[i]);

                            }
                            return true;
                        }
                        Index++;
                    }

                    return base.ProcessCmdKey(ref msg, keyData);
                }



                else if (keyData.ToString().Trim() == "Tab")
                {
                    Index = 0;
                    foreach (string str in CtrlNames)
                    {
                        if (this.ActiveControl != null && str.Equals(this.ActiveControl.Name))
                        {
                            if (Index == CtrlNames.Length - 1)
                            {
                                setctrlfocus(this.Controls.Find(CtrlNames[Index - (CtrlNames.Length - 1)], true)[0]);
                                return true;
                            }
                            else
                            {
                                SetFocus(CtrlNames[Index]);
                                return true;
                            }
                        }
                        Index++;
                    }
                    return base.ProcessCmdKey(ref msg, keyData);

                }

                else if (keyData.ToString().Trim() == "F, Alt")
                {
                    if (dgvInbox.Rows.Count > 0 && dgvInbox.Visible)
                    {
                        objMultipleSearchPopUp = new MultipleSearchPopUp();

                        ClsGeneral.MDIFormSetting(objMultipleSearchPopUp);
                        objMultipleSearchPopUp.MaxRowCount = dgvInbox.Rows.Count;
                        ClsGeneral.BackGroundPopup(objMultipleSearchPopUp);
                        dgvInbox.EndEdit();

                        if (objMultipleSearchPopUp.Flag == "1")
                        {
                            foreach (DataGridViewRow dr in dgvInbox.Rows)
                            {
                                dr.Cells["Select"].Value = false;
                            }
                            string[] SNO = objMultipleSearchPopUp.SNo.TrimEnd(',').Split(',');

                            if (SNO.Length > 0)
                            {
                                foreach (string value in SNO)
                                {
                                    foreach (DataGridViewRow dr in dgvInbox.Rows)
                                    {
                                        if (value.ToString() == dr.Cells["SNo"].Value.ToString())
                                        {
                                            dr.Cells["Select"].Value = true;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    return true;
                }

                else if (keyData.ToString().Trim() == "Escape")
                {
                    this.Close();
                    return true;
                }
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        private int findPreviouscontrolIndex(int currentIndex)
        {
            if (currentIndex == 0)
            {
                return currentIndex - 2;
            }
            else
            {
                Allctrls = this.Controls.Find(CtrlNames[currentIndex - 1], true);
                if (Allctrls[0].Visible && Allctrls[0].Enabled)
                {
                    if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TabPage")
                    {
                        if (((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex > 0)
                        {
                            ((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex = ((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex - 1;

                        }
                        return findPreviouscontrolIndex(currentIndex - 1);
                    }
                    else
                    {
                        return currentIndex - 2;
                    }
                }
                else
                {
                    return findPreviouscontrolIndex(currentIndex - 1);
                }
            }

        }
        private void obj_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (sender.GetType().ToString() == "System.Windows.Forms.TextBox")
                {
                    ((TextBox)sender).Text = ((TextBox)sender).Text.ToUpper();
                    ((TextBox)sender).Select(((TextBox)sender).Text.Length, 0);
                }
                else if (sender.GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                {
                    ((MaskedTextBox)sender).Text = ((MaskedTextBox)sender).Text.ToUpper();
                    ((MaskedTextBox)sender).Select(((MaskedTextBox)sender).Text.Length, 0);
                }
                else if (sender.GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                {
                    ((GARLADOR.Controls.SearchCombo)sender).TextBox1.Text = ((GARLADOR.Controls.SearchCombo)sender).TextBox1.Text.ToUpper();
                    ((GARLADOR.Controls.SearchCombo)sender).TextBox1.Select(((GARLADOR.Controls.SearchCombo)sender).TextBox1.Text.Length, 0);
                }
                else if (sender.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                {
                    ((GARLADOR.Controls.NumGARLADORCtrl)(Allctrls[0])).textBox1.Text = ((GARLADOR.Controls.NumGARLADORCtrl)(Allctrls[0])).textBox1.Text.ToUpper();
                    ((GARLADOR.Controls.NumGARLADORCtrl)(Allctrls[0])).textBox1.Select(((GARLADOR.Controls.NumGARLADORCtrl)(Allctrls[0])).textBox1.Text.Length, 0);
                }

            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("PharmacyInfo", System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message, ex);
                v.MsgBox(ex.Message);
            }

        }
        private void GetFocusOnNextControl(string CurrentCtrl)
        {
            try
            {
                int Index = 0;
                int controlIndex = 0;
                foreach (string str in CtrlNames)
                {
                    if (str == CurrentCtrl)
                    {
                        controlIndex = Index + 1;
                        if (CtrlNames.Length > controlIndex)
                        {
                            Allctrls = this.Controls.Find(CtrlNames[controlIndex], true);
                            if (Allctrls[0].Name.Contains("tb"))
                            {

                            }
                            else
                            {
                                do
                                {
                                    controlIndex = controlIndex + 1;
                                    if (Allctrls[0].Visible && Allctrls[0].Enabled)
                                    {
                                        if (Allctrls.Length == 1)
                                        {
                                            setctrlfocus(Allctrls[0]);
                                            break;
                                        }

                                    }
                                    else
                                    {
                                        CurrentCtrl = Allctrls[0].Name;
                                        break;
                                    }

                                } while (true);

                            }
                        }
                        else
                        {
                            return;
                        }
                    }
                    Index = Index + 1;
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("ProcessRx", System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message, ex);
                v.MsgBox(ex.Message);
            }

        }

        private void setctrlfocus(Control ctrl)
        {
            if (ctrl.GetType().ToString() == "System.Windows.Forms.TextBox")
            {
                ((TextBox)ctrl).Focus();
                ((TextBox)ctrl).Select();
            }
            else if (ctrl.GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
            {
                ((MaskedTextBox)ctrl).Focus();
                ((MaskedTextBox)ctrl).Select();
            }
            else if (ctrl.GetType().ToString() == "GARLADOR.Controls.SearchCombo")
            {
                ((GARLADOR.Controls.SearchCombo)ctrl).TextBox1.Focus();
                ((GARLADOR.Controls.SearchCombo)ctrl).TextBox1.Select();
            }
            else if (ctrl.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
            {
                ((GARLADOR.Controls.NumGARLADORCtrl)ctrl).textBox1.Focus();
                ((GARLADOR.Controls.NumGARLADORCtrl)ctrl).textBox1.Select();
            }
            else
            {
                ctrl.Focus();
                ctrl.Select();
            }
        }

        private void obj_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (sender.GetType().ToString() == "GARLADOR.AutoCompleteTextBox")
                    {
                        GetFocusOnNextControl(((AutoCompleteTextBox)sender).Parent.Name);

                    }

                    if (((Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                    {
                        GetFocusOnNextControl(((Control)sender).Parent.Name);
                    }
                    else
                    {
                        if (((Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                        {
                            if (!((GARLADOR.Controls.SearchCombo)((Control)sender).Parent).SetCtr.Visible)
                            {
                                GetFocusOnNextControl(((Control)sender).Parent.Name);
                            }
                        }
                        else
                        {
                            GetFocusOnNextControl(((Control)sender).Name);
                        }
                    }
                }


            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("ProcessRx", System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message, ex);
                v.MsgBox(ex.Message);
            }
        }
        #endregion

        #region Utility Functions
        private void GetFocus()
        {
            try
            {
                this.CtrlNames = new string[10];
                this.CtrlNames[0] = btnInbox.Name;
                this.CtrlNames[1] = btnComposeMail.Name;
                this.CtrlNames[2] = btnSentMail.Name;
                this.CtrlNames[3] = btnViewAll.Name;
                this.CtrlNames[4] = txtSNo.Name;
                this.CtrlNames[5] = btnExit.Name;
                this.CtrlNames[6] = btnSelectAll2.Name;
                this.CtrlNames[7] = btnDeselectAll2.Name;
                this.CtrlNames[8] = btnDeleteInbox2.Name;
                this.CtrlNames[9] = btnRead2.Name;
               
                ChangeControlonEnter();

            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError(this.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message, ex);
            }
        }
        private void EzmarMailBox_Load(object sender, EventArgs e)
        {
            GetFocus();

            if (GlobalData.GlobalVariables.IsEzMARImplemented == false)
            {
                Close();
                return;
            }
            else if (GlobalData.GlobalVariables.IsEzMARImplemented == true)
            {
                DataTable dtPharmacy = BLL.DB.GetData("select isnull(EzMarFacilityID,'') PharmacyCode  from rx_pharmacy");
                if (dtPharmacy.Rows.Count != 1)
                {
                    v.MsgBox("Invalid Pharmacy Information..!!\r\nYou are required to please add Pharmacy information first.");
                    Close();
                    return;
                }
                PharmacyCode = dtPharmacy.Rows[0]["PharmacyCode"].ToString().Trim();
                if (PharmacyCode == "")
                {
                    v.MsgBox("Invalid Pharmacy Information..!!\r\nYou are required to please register Pharmacy information at Ezmaronline first.");
                    Close();
                    return;
                }
            }
            try
            {
                btnInbox_Click(sender, new EventArgs());
                bindTo();
                cmbTo.Focus();
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError(this.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message, ex);
            }
            this.txtSNo.Visible = true;
            this.label5.Visible = true;
            
        }

        public void GetInbox()
        {
            try
            {
                if (GARLADORServiceRef == null) GARLADORServiceRef = new BelmeRix.GARLADORWebRef.GARLADORWebService();

                SqlCommand cmdSelect = new SqlCommand();
                cmdSelect.CommandType = CommandType.StoredProcedure;
                cmdSelect.CommandText = "WinRx_Inbox";

                cmdSelect.Parameters.Add("@ReceiverID", SqlDbType.VarChar).Value = GlobalData.GlobalVariables.PharmacyCode;

                if (GARLADORServiceRef == null) GARLADORServiceRef = new BelmeRix.GARLADORWebRef.GARLADORWebService();
                DataTable dt = GARLADORServiceRef.GetMyCommand(SerializeIT.SerializeIT.ConnvertToString(cmdSelect), GlobalData.GlobalVariables.GARLADORWebServiceUsername, GlobalData.GlobalVariables.GARLADORWebServicePassword);
                dgvInbox.DataSource = dt;
                SetColumnWidth(false);
                cmdSelect = null;
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("EzmarMailBox", System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message, ex);
            }
        }

        public int GetInboxCount()
        {

            try
            {

                SqlCommand cmdSelect = new SqlCommand();
                cmdSelect.CommandType = CommandType.StoredProcedure;
                cmdSelect.CommandText = "WinRx_Inbox";

                cmdSelect.Parameters.Add("@ReceiverID", SqlDbType.VarChar).Value = GlobalData.GlobalVariables.PharmacyCode;

                if (GARLADORServiceRef == null) GARLADORServiceRef = new BelmeRix.GARLADORWebRef.GARLADORWebService();
                DataTable dt = GARLADORServiceRef.GetMyCommand(SerializeIT.SerializeIT.ConnvertToString(cmdSelect), GlobalData.GlobalVariables.GARLADORWebServiceUsername, GlobalData.GlobalVariables.GARLADORWebServicePassword);
                cmdSelect = null;
                return dt.Rows.Count;

            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("EzmarMailBox", System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message, ex);
                return 0;
            }
        }

        public DataTable GetInboxCountQ()
        {

            try
            {

                SqlCommand cmdSelect = new SqlCommand();
                cmdSelect.CommandType = CommandType.StoredProcedure;
                cmdSelect.CommandText = "WinRx_InboxCount";

                cmdSelect.Parameters.Add("@ReceiverID", SqlDbType.VarChar).Value = GlobalData.GlobalVariables.PharmacyCode;

                if (GARLADORServiceRef == null) GARLADORServiceRef = new BelmeRix.GARLADORWebRef.GARLADORWebService();
                DataTable dt = GARLADORServiceRef.GetMyCommand(SerializeIT.SerializeIT.ConnvertToString(cmdSelect), GlobalData.GlobalVariables.GARLADORWebServiceUsername, GlobalData.GlobalVariables.GARLADORWebServicePassword);
                cmdSelect = null;
                return dt;

            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("EzmarMailBox", "GetInboxCount", ex.Message, ex);
                return null;
            }
        }


        void GetInboxAll()
        {
            try
            {
                SqlCommand cmdSelect = new SqlCommand();
                cmdSelect.CommandType = CommandType.StoredProcedure;
                cmdSelect.CommandText = "WinRx_InboxAll";

                cmdSelect.Parameters.Add("@ReceiverID", SqlDbType.VarChar).Value = PharmacyCode;

                if (GARLADORServiceRef == null) GARLADORServiceRef = new BelmeRix.GARLADORWebRef.GARLADORWebService();
                DataTable dt = GARLADORServiceRef.GetMyCommand(SerializeIT.SerializeIT.ConnvertToString(cmdSelect), GlobalData.GlobalVariables.GARLADORWebServiceUsername, GlobalData.GlobalVariables.GARLADORWebServicePassword);
                if (dt.Rows.Count > 0)
                {
                    dgvInbox.DataSource = dt;
                    SetColumnWidth(false);
                }
                cmdSelect = null;
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError(this.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message, ex);
            }
        }

        void GetSentMails()
        {
            try
            {

                SqlCommand cmdSelect = new SqlCommand();
                cmdSelect.CommandType = CommandType.StoredProcedure;
                cmdSelect.CommandText = "WinRx_Sentbox";

                cmdSelect.Parameters.Add("@SenderID", SqlDbType.VarChar).Value = PharmacyCode;

                if (GARLADORServiceRef == null) GARLADORServiceRef = new BelmeRix.GARLADORWebRef.GARLADORWebService();
                DataTable dt = GARLADORServiceRef.GetMyCommand(SerializeIT.SerializeIT.ConnvertToString(cmdSelect), GlobalData.GlobalVariables.GARLADORWebServiceUsername, GlobalData.GlobalVariables.GARLADORWebServicePassword);
                dgvInbox.DataSource = dt;
                SetColumnWidth(true);
                cmdSelect = null;
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError(this.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message, ex);
            }
        }

        void GetSentMailsAll()
        {
            try
            {
                SqlCommand cmdSelect = new SqlCommand();
                cmdSelect.CommandType = CommandType.StoredProcedure;
                cmdSelect.CommandText = "WinRx_SentboxAll";

                cmdSelect.Parameters.Add("@SenderID", SqlDbType.VarChar).Value = PharmacyCode;

                if (GARLADORServiceRef == null) GARLADORServiceRef = new BelmeRix.GARLADORWebRef.GARLADORWebService();
                DataTable dt = GARLADORServiceRef.GetMyCommand(SerializeIT.SerializeIT.ConnvertToString(cmdSelect), GlobalData.GlobalVariables.GARLADORWebServiceUsername, GlobalData.GlobalVariables.GARLADORWebServicePassword);
                dgvInbox.DataSource = dt;
                SetColumnWidth(true);
                cmdSelect = null;
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError(this.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message, ex);
            }
        }

        void SetColumnWidth(bool IsSent)
        {
            try
            {

                ClsGeneral.DgvSetting(dgvInbox, true, "", "Select");
                dgvInbox.ReadOnly = false;

                foreach (DataGridViewColumn dgv in dgvInbox.Columns)
                {
                    if (dgv.Name == "Select")
                    {

                    }
                    else
                        dgv.ReadOnly = true;
                }

                dgvInbox.Columns["Select"].HeaderText = "Sel";
                dgvInbox.Columns["sub"].HeaderText = "Subject";

                dgvInbox.Columns["IsDownloaded"].Visible = false;
                dgvInbox.Columns["RecordID"].Visible = false;
                dgvInbox.Columns["Subject"].Visible = false;
                dgvInbox.Columns["To"].Visible = false;
                dgvInbox.Columns["ReceiverID"].Visible = false;
                dgvInbox.Columns["SenderID"].Visible = false;
                dgvInbox.Columns["MailContent"].Visible = false;
                dgvInbox.Columns["ReceiverID"].Visible = false;
                dgvInbox.Columns["SenderID"].Visible = false;
                dgvInbox.Columns["CreatedDate"].Visible = false;
                dgvInbox.Columns["ParentID"].Visible = false;
                dgvInbox.Columns["RStatus"].Visible = false;
                dgvInbox.Columns["SStatus"].Visible = false;
                dgvInbox.Columns["ID"].Visible = false;
                dgvInbox.Columns["RStatus"].Visible = false;


                if (IsSent)
                {
                    dgvInbox.Columns["From"].Visible = false;
                    dgvInbox.Columns["To"].Visible = true;
                }
                else
                {
                    dgvInbox.Columns["From"].Visible = true;
                    dgvInbox.Columns["To"].Visible = false;
                }
                ColumnWidth(35, "Select");
                ColumnWidth(35, "SNo");
                ColumnWidth(180, "From");
                ColumnWidth(420, "Sub");
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError(this.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message, ex);
            }
        }
        public void ColumnWidth(int width, string FieldName)
        {
            try
            {
                dgvInbox.Columns[FieldName].Width = width;
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError(this.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message, ex);
            }
        }
        #endregion


        #endregion


        #region Actions
        private void btnComposeMail_Click(object sender, EventArgs e)
        {
            try
            {
                txtSNo.Visible = false;
                this.label5.Visible = false;
                if (sender == btnComposeMail)
                {
                    row_index = 0;
                    cmbTo.SelectedIndex = 0;
                    txtMsgCompose.Text = "";
                    txtSub.Text = "";
                }

                grpCompose.Visible = true;
                grpInbox.Visible = false;

                btnComposeMail.BackColor = Color.LightBlue;
                btnInbox.BackColor = Color.Empty;
                btnSentMail.BackColor = Color.Empty;
                cmbTo.Focus();
                grpDetails.Visible = false;
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError(this.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message, ex);
            }
        }

        void bindTo()
        {
            try
            {

                SqlCommand cmdSelect = new SqlCommand();
                cmdSelect.CommandType = CommandType.StoredProcedure;
                cmdSelect.CommandText = "WinRx_GetNursingHomes";

                cmdSelect.Parameters.Add("@PharmacyCode", SqlDbType.VarChar).Value = PharmacyCode;

                if (GARLADORServiceRef == null) GARLADORServiceRef = new BelmeRix.GARLADORWebRef.GARLADORWebService();
                DataTable dt = GARLADORServiceRef.GetMyCommand(SerializeIT.SerializeIT.ConnvertToString(cmdSelect), GlobalData.GlobalVariables.GARLADORWebServiceUsername, GlobalData.GlobalVariables.GARLADORWebServicePassword);
                if (dt.Rows.Count == 0) return;

                DataRow dr = dt.NewRow();
                dr["NHName"] = "-Select-";
                dr["FacilityCode"] = "-1";

                dt.Rows.InsertAt(dr, 0);

                dr = dt.NewRow();
                dr["NHName"] = "Site Admin";
                dr["FacilityCode"] = "0"; ;

                dt.Rows.InsertAt(dr, 1);
                dt.AcceptChanges();

                cmbTo.DataSource = dt;
                cmbTo.DisplayMember = "NHName";
                cmbTo.ValueMember = "FacilityCode";
                cmbTo.SelectedIndex = 0;
                cmdSelect = null;
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError(this.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message, ex);
            }
        }
        private void btnInbox_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                this.txtSNo.Visible = true;
                this.label5.Visible = true;
                this.txtSNo.Focus();
                row_index = -1;
                GetInbox();
                grpCompose.Visible = false;
                grpInbox.Visible = true;
                btnInbox.BackColor = Color.LightBlue;
                btnSentMail.BackColor = Color.Empty;
                btnComposeMail.BackColor = Color.Empty;
                grpDetails.Visible = false;
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError(this.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message, ex);
            }
        }

        private void btnReply_Click(object sender, EventArgs e)
        {
            try
            {
                txtSub.Text = "Re:" + lbltxtSubject.Text;
                txtMsgCompose.Text = "\r\n\r\n\r\n\r\n\r\n\r\n Replied: \r\n\r\n\r\n" + txtMsg.Text.Replace("<BR />", "\r\n");
                txtMsgCompose.Text = txtMsgCompose.Text.Replace("<BR />", "\r\n");

                if (btnSentMail.BackColor == Color.LightBlue)
                {
                    cmbTo.SelectedValue = dgvInbox.Rows[row_index].Cells["ReceiverID"].Value.ToString();
                }
                else
                {
                    cmbTo.SelectedValue = dgvInbox.Rows[row_index].Cells["SenderID"].Value.ToString();
                }
                btnComposeMail_Click(sender, e);
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError(this.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message, ex);
            }
        }

        private void btDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (v.MsgBoxWarningYesNo("Are you sure you want to delete") == DialogResult.Yes)
                {
                    if (btnSentMail.BackColor == Color.LightBlue)
                    {
                        if (GARLADORServiceRef == null) GARLADORServiceRef = new BelmeRix.GARLADORWebRef.GARLADORWebService();
                        GARLADORServiceRef.GetDataEzMar(ClsGeneral.EncodePassword("update rx_mail set Sstatus = '2' where recordid='" + lblRecID.Text.Replace("'", "''") + "'"), GlobalData.GlobalVariables.GARLADORWebServiceUsername, GlobalData.GlobalVariables.GARLADORWebServicePassword);
                        lblRecID.Text = "0";
                        btnSentMail_Click(sender, new EventArgs());
                    }
                    else
                    {
                        if (GARLADORServiceRef == null) GARLADORServiceRef = new BelmeRix.GARLADORWebRef.GARLADORWebService();
                        GARLADORServiceRef.GetDataEzMar(ClsGeneral.EncodePassword("update rx_mail set rstatus = '2' where recordid='" + lblRecID.Text.Replace("'", "''") + "'"), GlobalData.GlobalVariables.GARLADORWebServiceUsername, GlobalData.GlobalVariables.GARLADORWebServicePassword);
                        lblRecID.Text = "0";
                        btnInbox_Click(sender, new EventArgs());
                    }
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError(this.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message, ex);
            }
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow dr in dgvInbox.Rows)
                {

                    dr.Cells["Select"].Value = true;
                    foreach (DataGridViewColumn dgvColumn in dgvInbox.Columns)
                    {
                        dr.Cells[dgvColumn.Name].Style.BackColor = dgvInbox.DefaultCellStyle.SelectionBackColor;
                    }
                }

            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError(this.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message, ex);
            }
        }

        private void btnDeSelectAll_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow dr in dgvInbox.Rows)
                {
                    dr.Cells["Select"].Value = false;
                    foreach (DataGridViewColumn dgvColumn in dgvInbox.Columns)
                    {
                        if (dr.Index % 2 > 0)
                        {
                            dr.Cells[dgvColumn.Name].Style.BackColor = dgvInbox.AlternatingRowsDefaultCellStyle.BackColor;
                        }
                        else
                        {
                            dr.Cells[dgvColumn.Name].Style.BackColor = dgvInbox.DefaultCellStyle.BackColor;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError(this.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message, ex);
            }
        }

        private void btnDeleteInbox_Click(object sender, EventArgs e)
        {
            try
            {
                if (GetCheckedRowIndex("Select") < 0) return;

                if (v.MsgBoxWarningYesNo("Are you sure you want to delete all selected items ?") == DialogResult.Yes)
                {

                    for (int i = 0; i <= dgvInbox.Rows.Count - 1; i++)
                    {
                        if (Convert.ToBoolean(dgvInbox.Rows[i].Cells["Select"].FormattedValue))
                        {
                            if (btnSentMail.BackColor == Color.LightBlue)
                            {
                                if (GARLADORServiceRef == null) GARLADORServiceRef = new BelmeRix.GARLADORWebRef.GARLADORWebService();
                                GARLADORServiceRef.GetDataEzMar(ClsGeneral.EncodePassword("update rx_mail set Sstatus = '2' where recordid='" + dgvInbox.Rows[i].Cells["Recordid"].Value.ToString().Replace("'", "''") + "'"), GlobalData.GlobalVariables.GARLADORWebServiceUsername, GlobalData.GlobalVariables.GARLADORWebServicePassword);
                            }
                            else
                            {
                                if (GARLADORServiceRef == null) GARLADORServiceRef = new BelmeRix.GARLADORWebRef.GARLADORWebService();
                                GARLADORServiceRef.GetDataEzMar(ClsGeneral.EncodePassword("update rx_mail set rstatus = '2' where recordid='" + dgvInbox.Rows[i].Cells["Recordid"].Value.ToString().Replace("'", "''") + "'"), GlobalData.GlobalVariables.GARLADORWebServiceUsername, GlobalData.GlobalVariables.GARLADORWebServicePassword);
                            }
                        }
                    }
                    if (btnSentMail.BackColor == Color.LightBlue)
                    {
                        btnSentMail_Click(sender, new EventArgs());
                    }
                    else
                    {
                        btnInbox_Click(sender, new EventArgs());
                    }
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError(this.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message, ex);
            }
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            try
            {
                ShowDetail(GetCheckedRowIndex("RecordID"));
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError(this.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message, ex);
            }

        }
        void ShowDetail(int rowindex)
        {
            try
            {
                if (rowindex < 0) return;
                row_index = rowindex;

                lbltxtTo.Text = dgvInbox.Rows[rowindex].Cells["To"].Value.ToString();
                lblfrom.Text = dgvInbox.Rows[rowindex].Cells["From"].Value.ToString();
                txtMsg.Text = dgvInbox.Rows[rowindex].Cells["MailContent"].Value.ToString().Replace("<br />", "\r\n");
                txtMsg.Text = txtMsg.Text.Replace("<br />", "\r\n");
                lbltxtSubject.Text = dgvInbox.Rows[rowindex].Cells["Subject"].Value.ToString();
                lblRecID.Text = dgvInbox.Rows[rowindex].Cells["RecordID"].Value.ToString();

                grpCompose.Visible = false;
                grpInbox.Visible = false;
                grpDetails.Visible = true;
                txtMsg.Focus();

                if (btnInbox.BackColor == Color.LightBlue)
                {
                    if (GARLADORServiceRef == null) GARLADORServiceRef = new BelmeRix.GARLADORWebRef.GARLADORWebService();
                    GARLADORServiceRef.GetDataEzMar(ClsGeneral.EncodePassword("UPDATE RX_Mail SET RStatus='0' WHERE RecordID = '" + lblRecID.Text.Replace("'", "''") + "'"), GlobalData.GlobalVariables.GARLADORWebServiceUsername, GlobalData.GlobalVariables.GARLADORWebServicePassword);
                }
                else
                {
                    if (GARLADORServiceRef == null) GARLADORServiceRef = new BelmeRix.GARLADORWebRef.GARLADORWebService();
                    GARLADORServiceRef.GetDataEzMar(ClsGeneral.EncodePassword("UPDATE RX_Mail SET SStatus='1' WHERE RecordID = '" + lblRecID.Text.Replace("'", "''") + "'"), GlobalData.GlobalVariables.GARLADORWebServiceUsername, GlobalData.GlobalVariables.GARLADORWebServicePassword);
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError(this.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message, ex);

            }
        }
        private int GetCheckedRowIndex(string field)
        {
            try
            {
                for (int i = 0; i <= dgvInbox.Rows.Count - 1; i++)
                {
                    if (Convert.ToBoolean(dgvInbox.Rows[i].Cells["Select"].FormattedValue))
                    {
                        return i;

                    }
                }
                return -1;
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }

        private void dgvInbox_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                ShowDetail(e.RowIndex);
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError(this.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message, ex);
            }
        }
        private void btnSend_Click(object sender, EventArgs e)
        {
            try
            {
                if (cmbTo.SelectedIndex <= 0)
                {
                    v.MsgBox("Invalid Receiver..!!");
                    cmbTo.Focus();
                    cmbTo.Select();
                    return;
                }
                else if (txtSub.Text.Trim() == "")
                {
                    v.MsgBox("Invalid Subject..!!");
                    txtSub.Focus();
                    txtSub.Select();
                    return;
                }
                else if (txtMsgCompose.Text.Trim() == "")
                {
                    v.MsgBox("Invalid Message..!!");
                    txtMsgCompose.Focus();
                    txtMsgCompose.Select();
                    return;
                }

                string SelectStr;

                SelectStr = "INSERT INTO RX_Mail( ReceiverID, SenderID, ParentID, [Subject], MailContent, RStatus, SStatus, CreatedDate)  VALUES ( '"
                    + cmbTo.SelectedValue.ToString().Replace("'", "''") + "', '" + this.PharmacyCode.Replace("'", "''") + "', 0, '" + txtSub.Text.Replace("'", "''") + "', '"
                    + txtMsgCompose.Text.Replace(" br /", "<\r\n>").Replace("'", "''") + "', '1', '0', '"
                    + GlobalData.GlobalVariables.CurrentDate.Date.ToString("MM/dd/yyyy") + "')";
                if (GARLADORServiceRef == null) GARLADORServiceRef = new BelmeRix.GARLADORWebRef.GARLADORWebService();
                GARLADORServiceRef.GetDataEzMar(ClsGeneral.EncodePassword(SelectStr), GlobalData.GlobalVariables.GARLADORWebServiceUsername, GlobalData.GlobalVariables.GARLADORWebServicePassword);

                v.MsgBox("Mail sent successfully..!!");
                btnInbox_Click(sender, new EventArgs());
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError(this.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message, ex);
            }
        }

        private void btnCancelCompose_Click(object sender, EventArgs e)
        {
            try
            {
                btnInbox_Click(sender, new EventArgs());
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError(this.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message, ex);
            }
        }

        private void btnSentMail_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                this.txtSNo.Visible = true;
                this.label5.Visible = true;
                this.txtSNo.Focus();
                GetSentMails();
                grpCompose.Visible = false;
                grpInbox.Visible = true;
                grpDetails.Visible = false;
                btnInbox.BackColor = Color.Empty;
                btnComposeMail.BackColor = Color.Empty;
                btnSentMail.BackColor = Color.LightBlue;
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError(this.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message, ex);
            }
        }

        private void button1_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnCancelCompose2_Leave(object sender, EventArgs e)
        {
            try
            {
                cmbTo.Focus();
                cmbTo.Select();
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError(this.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message, ex);
            }
        }

        private void btDelete2_Leave(object sender, EventArgs e)
        {
            try
            {
                txtMsg.Focus();
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError(this.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message, ex);
            }
        }

        private void btnViewAll_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                this.txtSNo.Visible = true;
                this.label5.Visible = true;
                this.txtSNo.Focus();
                if (btnInbox.BackColor == Color.LightBlue)
                {
                    row_index = -1;
                    GetInboxAll();
                    grpCompose.Visible = false;
                    grpInbox.Visible = true;
                    btnInbox.BackColor = Color.LightBlue;
                    btnSentMail.BackColor = Color.Empty;
                    btnComposeMail.BackColor = Color.Empty;
                    grpDetails.Visible = false;
                    this.txtSNo.Visible = true;
                    this.label5.Visible = true;
                    this.txtSNo.Focus();
                }
                else
                {
                    GetSentMailsAll();
                    grpCompose.Visible = false;
                    grpInbox.Visible = true;
                    grpDetails.Visible = false;
                    btnInbox.BackColor = Color.Empty;
                    btnComposeMail.BackColor = Color.Empty;
                    btnSentMail.BackColor = Color.LightBlue;
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError(this.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message, ex);

            }
        }

        private void txtSNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                if (dgvInbox.Rows.Count > 0 && dgvInbox.Visible)
                {
                    if (ClsGeneral.MultipleSearchSN0(this.txtSNo, this.dgvInbox))
                    {
                        this.txtSNo.Focus();
                        this.txtSNo.SelectAll();
                    }
                    else
                    {
                        this.btnViewAll.Focus();
                    }
                }
            }

        }
        private void btnInbox_Enter(object sender, EventArgs e)
        {
            btnInbox_MouseEnter(sender, e);
        }

        private void btnInbox_Leave(object sender, EventArgs e)
        {
            btnInbox_MouseLeave(sender, e);
        }



        private void btnInbox_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnInbox_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }


        #endregion

    }
}
