using BelmeRix.Properties;
using GARLADOR.ClaimProcess;
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GARLADOR
{
	public partial class DetailsWaitPage : Form
	{
		private PictureBox pictureBox1;

		private Timer timer1;

		private Label label3;

		private Label lblGROUPNo;

		private Label label9;

		private Label lblPERSONCODE;

		private Label label11;

		private Label lblCardHolderID;

		private Label label13;

		private Label lblTimer;

		private Timer timer2;

		private BackgroundWorker backgroundWorker2;

		public Label label1;

		private Panel pnlWait;

		private Button btnClose;

		private Label lblBinNo;

		private Label label4;

		private Label lblPCN;

		private Label label5;

		private Label lblCARRIERID;

		private Label label6;

		public Hashtable rxHash;

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new Container();
			this.pictureBox1 = new PictureBox();
			this.timer1 = new Timer(this.components);
			this.label1 = new Label();
			this.lblTimer = new Label();
			this.label3 = new Label();
			this.lblGROUPNo = new Label();
			this.label9 = new Label();
			this.lblPERSONCODE = new Label();
			this.label11 = new Label();
			this.lblCardHolderID = new Label();
			this.label13 = new Label();
			this.timer2 = new Timer(this.components);
			this.backgroundWorker2 = new BackgroundWorker();
			this.pnlWait = new Panel();
			this.btnClose = new Button();
			this.lblBinNo = new Label();
			this.label4 = new Label();
			this.lblPCN = new Label();
			this.label5 = new Label();
			this.lblCARRIERID = new Label();
			this.label6 = new Label();
			((ISupportInitialize)this.pictureBox1).BeginInit();
			this.pnlWait.SuspendLayout();
			base.SuspendLayout();
			this.pictureBox1.BackColor = Color.Transparent;
			this.pictureBox1.BackgroundImageLayout = ImageLayout.None;
			this.pictureBox1.Image = Resources.ajax_loader;
			this.pictureBox1.Location = new Point(237, 10);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new Size(174, 16);
			this.pictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			this.pictureBox1.UseWaitCursor = true;
			this.timer1.Interval = 1000;
			this.label1.AutoSize = true;
			this.label1.BackColor = Color.Transparent;
			this.label1.Font = new Font("Perpetua Titling MT", 18f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label1.ForeColor = Color.FromArgb(0, 51, 102);
			this.label1.Location = new Point(2, 5);
			this.label1.Name = "label1";
			this.label1.Size = new Size(216, 29);
			this.label1.TabIndex = 1;
			this.label1.Text = "Transmitting";
			this.label1.UseWaitCursor = true;
			this.lblTimer.AutoSize = true;
			this.lblTimer.BackColor = Color.Transparent;
			this.lblTimer.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblTimer.ForeColor = Color.DarkSlateGray;
			this.lblTimer.Location = new Point(417, 8);
			this.lblTimer.Name = "lblTimer";
			this.lblTimer.Size = new Size(29, 20);
			this.lblTimer.TabIndex = 5;
			this.lblTimer.Text = "20";
			this.lblTimer.UseWaitCursor = true;
			this.label3.AutoSize = true;
			this.label3.BackColor = Color.Transparent;
			this.label3.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label3.ForeColor = Color.Black;
			this.label3.Location = new Point(24, 84);
			this.label3.Name = "label3";
			this.label3.Size = new Size(112, 13);
			this.label3.TabIndex = 6;
			this.label3.Text = "INSURANCE INFO";
			this.label3.UseWaitCursor = true;
			this.lblGROUPNo.AutoSize = true;
			this.lblGROUPNo.BackColor = Color.Transparent;
			this.lblGROUPNo.Font = new Font("Verdana", 7f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblGROUPNo.ForeColor = Color.Crimson;
			this.lblGROUPNo.Location = new Point(390, 129);
			this.lblGROUPNo.Name = "lblGROUPNo";
			this.lblGROUPNo.Size = new Size(64, 12);
			this.lblGROUPNo.TabIndex = 21;
			this.lblGROUPNo.Text = "GROUP No";
			this.lblGROUPNo.UseWaitCursor = true;
			this.label9.AutoSize = true;
			this.label9.BackColor = Color.Transparent;
			this.label9.Font = new Font("Verdana", 7f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label9.ForeColor = Color.MidnightBlue;
			this.label9.Location = new Point(333, 129);
			this.label9.Name = "label9";
			this.label9.Size = new Size(56, 12);
			this.label9.TabIndex = 20;
			this.label9.Text = "GRP NO :";
			this.label9.UseWaitCursor = true;
			this.lblPERSONCODE.AutoSize = true;
			this.lblPERSONCODE.BackColor = Color.Transparent;
			this.lblPERSONCODE.Font = new Font("Verdana", 7f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblPERSONCODE.ForeColor = Color.Crimson;
			this.lblPERSONCODE.Location = new Point(81, 150);
			this.lblPERSONCODE.Name = "lblPERSONCODE";
			this.lblPERSONCODE.Size = new Size(87, 12);
			this.lblPERSONCODE.TabIndex = 19;
			this.lblPERSONCODE.Text = "PERSON CODE";
			this.lblPERSONCODE.UseWaitCursor = true;
			this.label11.AutoSize = true;
			this.label11.BackColor = Color.Transparent;
			this.label11.Font = new Font("Verdana", 7f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label11.ForeColor = Color.MidnightBlue;
			this.label11.Location = new Point(26, 150);
			this.label11.Name = "label11";
			this.label11.Size = new Size(55, 12);
			this.label11.TabIndex = 18;
			this.label11.Text = "P CODE :";
			this.label11.UseWaitCursor = true;
			this.lblCardHolderID.AutoSize = true;
			this.lblCardHolderID.BackColor = Color.Transparent;
			this.lblCardHolderID.Font = new Font("Verdana", 7f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblCardHolderID.ForeColor = Color.Crimson;
			this.lblCardHolderID.Location = new Point(82, 128);
			this.lblCardHolderID.Name = "lblCardHolderID";
			this.lblCardHolderID.Size = new Size(100, 12);
			this.lblCardHolderID.TabIndex = 17;
			this.lblCardHolderID.Text = "CARDHOLDERID";
			this.lblCardHolderID.UseWaitCursor = true;
			this.label13.AutoSize = true;
			this.label13.BackColor = Color.Transparent;
			this.label13.Font = new Font("Verdana", 7f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label13.ForeColor = Color.MidnightBlue;
			this.label13.Location = new Point(26, 127);
			this.label13.Name = "label13";
			this.label13.Size = new Size(60, 12);
			this.label13.TabIndex = 16;
			this.label13.Text = "CARDID :";
			this.label13.UseWaitCursor = true;
			this.timer2.Enabled = true;
			this.timer2.Interval = 1000;
			this.timer2.Tick += this.timer2_Tick;
			this.backgroundWorker2.DoWork += this.backgroundWorker2_DoWork;
			this.backgroundWorker2.RunWorkerCompleted += this.backgroundWorker2_RunWorkerCompleted;
			this.pnlWait.BackColor = Color.Transparent;
			this.pnlWait.BackgroundImage = Resources.transmit_head_bar;
			this.pnlWait.BackgroundImageLayout = ImageLayout.Stretch;
			this.pnlWait.Controls.Add(this.lblTimer);
			this.pnlWait.Controls.Add(this.label1);
			this.pnlWait.Controls.Add(this.pictureBox1);
			this.pnlWait.Location = new Point(23, 22);
			this.pnlWait.Name = "pnlWait";
			this.pnlWait.Size = new Size(451, 39);
			this.pnlWait.TabIndex = 32;
			this.pnlWait.UseWaitCursor = true;
			this.btnClose.BackgroundImage = Resources.exitt;
			this.btnClose.BackgroundImageLayout = ImageLayout.Stretch;
			this.btnClose.Cursor = Cursors.WaitCursor;
			this.btnClose.DialogResult = DialogResult.Cancel;
			this.btnClose.FlatStyle = FlatStyle.Flat;
			this.btnClose.Location = new Point(478, 7);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new Size(22, 20);
			this.btnClose.TabIndex = 34;
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.UseWaitCursor = true;
			this.btnClose.Click += this.btnClose_Click;
			this.lblBinNo.AutoSize = true;
			this.lblBinNo.BackColor = Color.Transparent;
			this.lblBinNo.Font = new Font("Verdana", 7f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblBinNo.ForeColor = Color.Crimson;
			this.lblBinNo.Location = new Point(81, 106);
			this.lblBinNo.Name = "lblBinNo";
			this.lblBinNo.Size = new Size(42, 12);
			this.lblBinNo.TabIndex = 36;
			this.lblBinNo.Text = "BINNo";
			this.lblBinNo.UseWaitCursor = true;
			this.label4.AutoSize = true;
			this.label4.BackColor = Color.Transparent;
			this.label4.Font = new Font("Verdana", 7f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label4.ForeColor = Color.MidnightBlue;
			this.label4.Location = new Point(26, 106);
			this.label4.Name = "label4";
			this.label4.Size = new Size(54, 12);
			this.label4.TabIndex = 35;
			this.label4.Text = "BIN NO :";
			this.label4.UseWaitCursor = true;
			this.lblPCN.AutoSize = true;
			this.lblPCN.BackColor = Color.Transparent;
			this.lblPCN.Font = new Font("Verdana", 7f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblPCN.ForeColor = Color.Crimson;
			this.lblPCN.Location = new Point(390, 107);
			this.lblPCN.Name = "lblPCN";
			this.lblPCN.Size = new Size(28, 12);
			this.lblPCN.TabIndex = 38;
			this.lblPCN.Text = "PCN";
			this.lblPCN.UseWaitCursor = true;
			this.label5.AutoSize = true;
			this.label5.BackColor = Color.Transparent;
			this.label5.Font = new Font("Verdana", 7f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label5.ForeColor = Color.MidnightBlue;
			this.label5.Location = new Point(354, 107);
			this.label5.Name = "label5";
			this.label5.Size = new Size(35, 12);
			this.label5.TabIndex = 37;
			this.label5.Text = "PCN :";
			this.label5.UseWaitCursor = true;
			this.lblCARRIERID.AutoSize = true;
			this.lblCARRIERID.BackColor = Color.Transparent;
			this.lblCARRIERID.Font = new Font("Verdana", 7f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblCARRIERID.ForeColor = Color.Crimson;
			this.lblCARRIERID.Location = new Point(390, 149);
			this.lblCARRIERID.Name = "lblCARRIERID";
			this.lblCARRIERID.Size = new Size(73, 12);
			this.lblCARRIERID.TabIndex = 40;
			this.lblCARRIERID.Text = "CARRIERID";
			this.lblCARRIERID.UseWaitCursor = true;
			this.label6.AutoSize = true;
			this.label6.BackColor = Color.Transparent;
			this.label6.Font = new Font("Verdana", 7f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label6.ForeColor = Color.MidnightBlue;
			this.label6.Location = new Point(308, 149);
			this.label6.Name = "label6";
			this.label6.Size = new Size(80, 12);
			this.label6.TabIndex = 39;
			this.label6.Text = "CARRIERID :";
			this.label6.UseWaitCursor = true;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = SystemColors.Control;
			this.BackgroundImage = Resources.main_bg;
			this.BackgroundImageLayout = ImageLayout.Stretch;
			base.CancelButton = this.btnClose;
			base.ClientSize = new Size(506, 353);
			base.ControlBox = false;
			base.Controls.Add(this.lblCARRIERID);
			base.Controls.Add(this.label6);
			base.Controls.Add(this.lblPCN);
			base.Controls.Add(this.label5);
			base.Controls.Add(this.lblBinNo);
			base.Controls.Add(this.label4);
			base.Controls.Add(this.btnClose);
			base.Controls.Add(this.pnlWait);
			base.Controls.Add(this.lblGROUPNo);
			base.Controls.Add(this.label9);
			base.Controls.Add(this.lblPERSONCODE);
			base.Controls.Add(this.label11);
			base.Controls.Add(this.lblCardHolderID);
			base.Controls.Add(this.label13);
			base.Controls.Add(this.label3);
			base.Cursor = Cursors.WaitCursor;
			this.DoubleBuffered = true;
			base.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			base.FormBorderStyle = FormBorderStyle.None;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "DetailsWaitPage";
			base.ShowIcon = false;
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.CenterScreen;
			base.TopMost = true;
			base.UseWaitCursor = true;
			base.Load += this.TestForm1_Load;
			base.FormClosing += this.TestForm1_FormClosing;
			((ISupportInitialize)this.pictureBox1).EndInit();
			this.pnlWait.ResumeLayout(false);
			this.pnlWait.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		private IContainer components = null;

		private bool IsCloseAllowed = false;

		private int waitTimeSeconds = 60;

		private DateTime StartTime = DateTime.Now;

		public ClaimBillingProcess CBP = null;

		public string Request = "";

		public string id = "";

		public bool IsCOB = false;

		public string TransType = "";

		public string InsRecID = "";

		public string PrintRxid = "";

		private bool FlagIsBGWCompleted2 = true;

		public string DetailRecordsRes = "";
	}
}
