/*
 * Borderless popup that lists a patient's charge account entries from a DataTable supplied by the
 * caller. The caller sets dtChargeAccData and PName before showing it. On Load the grid is bound
 * to the table, dgvsetting hides BillingId and sets four columns to width 40, and lblName shows
 * PName. A zero-size btnCancel, set as the form's CancelButton, lets Escape close the popup.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GARLADOR;
using GARLADOR.BLL;

namespace BelmeRix.PopUp
{
	internal class PatientChargeAccBal : Form
	{
		private Panel panel2;

		private Label lblName;

		private Label label3;

		private Button btnCancel;

		private Panel panel1;

		public Label lblPName;

		public Label lblHeader;

		public string PName = "";

		public string PRemark = "";

		private System.ComponentModel.IContainer components = null;

		public DataGridView dgvChargeAccData;

		public DataTable dtChargeAccData = new DataTable();

		public PatientChargeAccBal()
		{
			base.Tag = true;
			this.InitializeComponent();
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		/// <summary>
		/// Needs the bound table to contain BillingId, Description, ContactName, AmtDebited and
		/// AmtCredited. The catch repeats the same steps, and an exception raised there leaves this
		/// method.
		/// </summary>
		private void dgvsetting()
		{
			try
			{
				ClsGeneral.DgvSetting(this.dgvChargeAccData, false, "", "");
				this.dgvChargeAccData.Columns["BillingId"].Visible = false;
				this.dgvChargeAccData.Columns["Description"].Width = 40;
				this.dgvChargeAccData.Columns["ContactName"].Width = 40;
				this.dgvChargeAccData.Columns["AmtDebited"].Width = 40;
				this.dgvChargeAccData.Columns["AmtCredited"].Width = 40;
			}
			catch
			{
				ClsGeneral.DgvSetting(this.dgvChargeAccData, false, "", "");
				this.dgvChargeAccData.Columns["BillingId"].Visible = false;
				this.dgvChargeAccData.Columns["Description"].Width = 40;
				this.dgvChargeAccData.Columns["ContactName"].Width = 40;
				this.dgvChargeAccData.Columns["AmtDebited"].Width = 40;
				this.dgvChargeAccData.Columns["AmtCredited"].Width = 40;
			}
		}

		private void PatientRemark_Load(object sender, EventArgs e)
		{
			this.dgvChargeAccData.DataSource = this.dtChargeAccData;
			this.dgvsetting();
			this.lblName.Text = this.PName;
		}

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
			this.lblHeader = new Label();
			this.panel2 = new Panel();
			this.dgvChargeAccData = new DataGridView();
			this.lblName = new Label();
			this.label3 = new Label();
			this.lblPName = new Label();
			this.btnCancel = new Button();
			this.panel1 = new Panel();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.dgvChargeAccData).BeginInit();
			this.panel1.SuspendLayout();
			base.SuspendLayout();
			this.lblHeader.AutoSize = true;
			this.lblHeader.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblHeader.Location = new Point(167, 91);
			this.lblHeader.Name = "lblHeader";
			this.lblHeader.Size = new Size(119, 17);
			this.lblHeader.TabIndex = 0;
			this.lblHeader.Text = "Patient Remark";
			this.panel2.BackColor = SystemColors.MenuBar;
			this.panel2.BorderStyle = BorderStyle.FixedSingle;
			this.panel2.Controls.Add(this.dgvChargeAccData);
			this.panel2.Controls.Add(this.panel1);
			this.panel2.Controls.Add(this.lblHeader);
			this.panel2.Controls.Add(this.lblName);
			this.panel2.Controls.Add(this.label3);
			this.panel2.Controls.Add(this.lblPName);
			this.panel2.Location = new Point(3, 2);
			this.panel2.Name = "panel2";
			this.panel2.Size = new Size(454, 324);
			this.panel2.TabIndex = 1;
			this.dgvChargeAccData.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvChargeAccData.Location = new Point(61, 157);
			this.dgvChargeAccData.Name = "dgvChargeAccData";
			this.dgvChargeAccData.Size = new Size(383, 162);
			this.dgvChargeAccData.TabIndex = 753576780;
			this.lblName.Location = new Point(61, 132);
			this.lblName.Name = "lblName";
			this.lblName.Size = new Size(383, 20);
			this.lblName.TabIndex = 5;
			this.lblName.Text = "Name";
			this.label3.AutoSize = true;
			this.label3.Location = new Point(5, 161);
			this.label3.Name = "label3";
			this.label3.Size = new Size(50, 13);
			this.label3.TabIndex = 2;
			this.label3.Text = "Remark :";
			this.lblPName.AutoSize = true;
			this.lblPName.Location = new Point(9, 131);
			this.lblPName.Name = "lblPName";
			this.lblPName.Size = new Size(46, 13);
			this.lblPName.TabIndex = 1;
			this.lblPName.Text = "Patient :";
			this.btnCancel.BackColor = Color.White;
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.ForeColor = Color.Transparent;
			this.btnCancel.Location = new Point(543, 3);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(0, 0);
			this.btnCancel.TabIndex = 1;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = false;
			this.btnCancel.Click += btnCancel_Click;
			this.panel1.BackColor = SystemColors.ButtonFace;
			this.panel1.BackgroundImage = global::BelmeRix.Properties.Resources.logo1;
			this.panel1.BackgroundImageLayout = ImageLayout.Stretch;
			this.panel1.Controls.Add(this.btnCancel);
			this.panel1.Location = new Point(-1, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(454, 85);
			this.panel1.TabIndex = 0;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.OrangeRed;
			base.CancelButton = this.btnCancel;
			base.ClientSize = new Size(460, 329);
			base.Controls.Add(this.panel2);
			this.ForeColor = SystemColors.ControlText;
			base.FormBorderStyle = FormBorderStyle.None;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "PatientChargeAccBal";
			base.Padding = new Padding(9);
			base.ShowIcon = false;
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.CenterParent;
			this.Text = "PrescriberInfo";
			base.Load += PatientRemark_Load;
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.dgvChargeAccData).EndInit();
			this.panel1.ResumeLayout(false);
			base.ResumeLayout(false);
		}
	}
}
