/*
 * Runs a settings form for the OPUS log label. Each label item has a position, font size,
 * visibility and bold flag, stored in Rx_OPUSLogLabelDesign, and the patient box size is stored in
 * RX_Miscellaneous. On load, the installed font families are listed and the stored design is read
 * into an editable grid. Save rewrites every design row from the grid and then stamps the chosen
 * font family on all rows. Preview saves silently first, because the page painter reads the
 * database rather than the grid. It then picks the highest Rx id and hands it to a PrintDocument
 * whose PrintPage handler draws each design row as vertical text on a custom landscape page. The
 * Rx row, generic-name lookup and discard-range fields are kept in instance fields between those
 * steps.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;


namespace BelmeRix.Administration
{
	/// <summary>
	/// Form that edits the label layout and previews it; grid edits reach the printed label only
	/// after they are written back to Rx_OPUSLogLabelDesign.
	/// </summary>
	public class OPUSLogLabel : System.Windows.Forms.Form
	{
		private System.Windows.Forms.DataGridView dgvLabel;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Panel groupBox1;
		private System.Windows.Forms.Button BtnDefaultSetting;
		private System.Windows.Forms.Button BtnClose;
		/// <summary>
		/// The Preview button; its Click saves quietly and then draws a sample label.
		/// </summary>
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button BtnSave;
		private System.Drawing.Printing.PrintDocument printDocument1;
		private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
		private System.Windows.Forms.PrintDialog printDialog1;
		private System.Windows.Forms.Label label5;
		/// <summary>
		/// Bound at load to the installed font families; its SelectedValue is what Save writes into
		/// the FontFamily column of every design row.
		/// </summary>
		private System.Windows.Forms.ComboBox cmbFontFamily;
		private System.Windows.Forms.Panel panel1;
		/// <summary>
		/// Patient box width and height; non-numeric text is replaced by 12 and 250 when saved.
		/// </summary>
		private System.Windows.Forms.TextBox txtPatBoxWidth;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox txtPatBoxHeight;
		private System.Windows.Forms.Label label7;
		/// <summary>
		/// Offsets added to every left or top margin in the grid when Set is pressed; they change
		/// the grid only, not the database, until saved.
		/// </summary>
		private System.Windows.Forms.TextBox txtChangeLeftMargin;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.TextBox txtChangeTopMargin;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Button btnSetMargin;

		/// <summary>
		/// Result of the last Controls.Find done by the focus handlers; only its first element is
		/// used.
		/// </summary>
		private Control[] Allctrls;
		/// <summary>
		/// Rx data for the label being drawn; only row 0 is read, and DrawPHLabelStringString may
		/// overwrite its fill and discard dates in memory.
		/// </summary>
		private DataTable DtLabelDesign;
		/// <summary>
		/// Generic-name lookup for the current drug; column 0 of its first row is printed for
		/// lblGenericDrug.
		/// </summary>
		private DataTable DtGeneric;
		/// <summary>
		/// Last match found by getState when looking up a state record in rx_Master.
		/// </summary>
		private DataRow[] drMaster;

		private System.ComponentModel.IContainer components = null;
		public string PrinterName = "";

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// The combo box items set here are replaced when fillFontFamily binds a DataSource at
		/// load. The four bottom buttons share the same hover and focus handlers. BtnClose is the
		/// form's CancelButton, so Escape also runs its Click.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OPUSLogLabel));
			this.dgvLabel = new System.Windows.Forms.DataGridView();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.Panel();
			this.BtnDefaultSetting = new System.Windows.Forms.Button();
			this.BtnClose = new System.Windows.Forms.Button();
			this.button1 = new System.Windows.Forms.Button();
			this.BtnSave = new System.Windows.Forms.Button();
			this.printDocument1 = new System.Drawing.Printing.PrintDocument();
			this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
			this.printDialog1 = new System.Windows.Forms.PrintDialog();
			this.label5 = new System.Windows.Forms.Label();
			this.cmbFontFamily = new System.Windows.Forms.ComboBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.txtPatBoxHeight = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.txtPatBoxWidth = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.txtChangeLeftMargin = new System.Windows.Forms.TextBox();
			this.label27 = new System.Windows.Forms.Label();
			this.txtChangeTopMargin = new System.Windows.Forms.TextBox();
			this.label26 = new System.Windows.Forms.Label();
			this.btnSetMargin = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.dgvLabel)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// dgvLabel
			// 
			this.dgvLabel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvLabel.Location = new System.Drawing.Point(43, 55);
			this.dgvLabel.Name = "dgvLabel";
			this.dgvLabel.Size = new System.Drawing.Size(809, 482);
			this.dgvLabel.TabIndex = 767564863;
			this.dgvLabel.TabStop = false;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(21, 10);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(183, 20);
			this.label1.TabIndex = 767564864;
			this.label1.Text = "OPUS Log Label Setting";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.btnSetMargin);
			this.groupBox1.Controls.Add(this.txtChangeLeftMargin);
			this.groupBox1.Controls.Add(this.label27);
			this.groupBox1.Controls.Add(this.txtChangeTopMargin);
			this.groupBox1.Controls.Add(this.label26);
			this.groupBox1.Controls.Add(this.BtnDefaultSetting);
			this.groupBox1.Controls.Add(this.BtnClose);
			this.groupBox1.Controls.Add(this.button1);
			this.groupBox1.Controls.Add(this.BtnSave);
			this.groupBox1.Location = new System.Drawing.Point(44, 540);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(807, 41);
			this.groupBox1.TabIndex = 767564865;
			// 
			// BtnDefaultSetting
			// 
			this.BtnDefaultSetting.Location = new System.Drawing.Point(248, 7);
			this.BtnDefaultSetting.Name = "BtnDefaultSetting";
			this.BtnDefaultSetting.Size = new System.Drawing.Size(127, 27);
			this.BtnDefaultSetting.TabIndex = 2;
			this.BtnDefaultSetting.Text = "&Default Setting";
			this.BtnDefaultSetting.UseVisualStyleBackColor = true;
			this.BtnDefaultSetting.MouseLeave += new System.EventHandler(this.btnSave_MouseLeave);
			this.BtnDefaultSetting.Click += new System.EventHandler(this.BtnDefaultSetting_Click);
			this.BtnDefaultSetting.Leave += new System.EventHandler(this.btnSave_Leave);
			this.BtnDefaultSetting.Enter += new System.EventHandler(this.btnSave_Enter);
			this.BtnDefaultSetting.MouseEnter += new System.EventHandler(this.btnSave_MouseEnter);
			// 
			// BtnClose
			// 
			this.BtnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.BtnClose.Location = new System.Drawing.Point(719, 7);
			this.BtnClose.Name = "BtnClose";
			this.BtnClose.Size = new System.Drawing.Size(79, 27);
			this.BtnClose.TabIndex = 3;
			this.BtnClose.Text = "&Cancel";
			this.BtnClose.UseVisualStyleBackColor = true;
			this.BtnClose.MouseLeave += new System.EventHandler(this.btnSave_MouseLeave);
			this.BtnClose.Click += new System.EventHandler(this.BtnClose_Click);
			this.BtnClose.Leave += new System.EventHandler(this.btnSave_Leave);
			this.BtnClose.Enter += new System.EventHandler(this.btnSave_Enter);
			this.BtnClose.MouseEnter += new System.EventHandler(this.btnSave_MouseEnter);
			// 
			// button1
			// 
			this.button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button1.Location = new System.Drawing.Point(135, 7);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(105, 27);
			this.button1.TabIndex = 1;
			this.button1.Text = "&Preview";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.MouseLeave += new System.EventHandler(this.btnSave_MouseLeave);
			this.button1.Click += new System.EventHandler(this.button1_Click);
			this.button1.Leave += new System.EventHandler(this.btnSave_Leave);
			this.button1.Enter += new System.EventHandler(this.btnSave_Enter);
			this.button1.MouseEnter += new System.EventHandler(this.btnSave_MouseEnter);
			// 
			// BtnSave
			// 
			this.BtnSave.Location = new System.Drawing.Point(37, 7);
			this.BtnSave.Name = "BtnSave";
			this.BtnSave.Size = new System.Drawing.Size(90, 27);
			this.BtnSave.TabIndex = 0;
			this.BtnSave.Text = "&Save";
			this.BtnSave.UseVisualStyleBackColor = true;
			this.BtnSave.MouseLeave += new System.EventHandler(this.btnSave_MouseLeave);
			this.BtnSave.Click += new System.EventHandler(this.BtnSave_Click);
			this.BtnSave.Leave += new System.EventHandler(this.btnSave_Leave);
			this.BtnSave.Enter += new System.EventHandler(this.btnSave_Enter);
			this.BtnSave.MouseEnter += new System.EventHandler(this.btnSave_MouseEnter);
			// 
			// printPreviewDialog1
			// 
			this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
			this.printPreviewDialog1.Enabled = true;
			this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
			this.printPreviewDialog1.Name = "printPreviewDialog1";
			this.printPreviewDialog1.Visible = false;
			// 
			// printDialog1
			// 
			this.printDialog1.UseEXDialog = true;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(239, 12);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(60, 13);
			this.label5.TabIndex = 767564867;
			this.label5.Text = "Font Family";
			// 
			// cmbFontFamily
			// 
			this.cmbFontFamily.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbFontFamily.DropDownWidth = 200;
			this.cmbFontFamily.FormattingEnabled = true;
			this.cmbFontFamily.Items.AddRange(new object[] {
			"Tray 1",
			"Tray 2",
			"Tray 3"});
			this.cmbFontFamily.Location = new System.Drawing.Point(306, 9);
			this.cmbFontFamily.Name = "cmbFontFamily";
			this.cmbFontFamily.Size = new System.Drawing.Size(130, 21);
			this.cmbFontFamily.TabIndex = 767564866;
			this.cmbFontFamily.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
			this.cmbFontFamily.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.txtPatBoxHeight);
			this.panel1.Controls.Add(this.label7);
			this.panel1.Controls.Add(this.txtPatBoxWidth);
			this.panel1.Controls.Add(this.label6);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.label5);
			this.panel1.Controls.Add(this.cmbFontFamily);
			this.panel1.Location = new System.Drawing.Point(43, 12);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(807, 41);
			this.panel1.TabIndex = 767564868;
			// 
			// txtPatBoxHeight
			// 
			this.txtPatBoxHeight.Location = new System.Drawing.Point(720, 9);
			this.txtPatBoxHeight.Name = "txtPatBoxHeight";
			this.txtPatBoxHeight.Size = new System.Drawing.Size(46, 20);
			this.txtPatBoxHeight.TabIndex = 767564870;
			this.txtPatBoxHeight.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
			this.txtPatBoxHeight.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(619, 13);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(95, 13);
			this.label7.TabIndex = 767564871;
			this.label7.Text = "Patient Box Height";
			// 
			// txtPatBoxWidth
			// 
			this.txtPatBoxWidth.Location = new System.Drawing.Point(540, 10);
			this.txtPatBoxWidth.Name = "txtPatBoxWidth";
			this.txtPatBoxWidth.Size = new System.Drawing.Size(46, 20);
			this.txtPatBoxWidth.TabIndex = 767564868;
			this.txtPatBoxWidth.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
			this.txtPatBoxWidth.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(444, 14);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(92, 13);
			this.label6.TabIndex = 767564869;
			this.label6.Text = "Patient Box Width";
			// 
			// txtChangeLeftMargin
			// 
			this.txtChangeLeftMargin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtChangeLeftMargin.Location = new System.Drawing.Point(581, 10);
			this.txtChangeLeftMargin.Name = "txtChangeLeftMargin";
			this.txtChangeLeftMargin.Size = new System.Drawing.Size(56, 20);
			this.txtChangeLeftMargin.TabIndex = 767564885;
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.BackColor = System.Drawing.Color.Transparent;
			this.label27.Location = new System.Drawing.Point(515, 13);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(60, 13);
			this.label27.TabIndex = 767564886;
			this.label27.Text = "Left Margin";
			// 
			// txtChangeTopMargin
			// 
			this.txtChangeTopMargin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtChangeTopMargin.Location = new System.Drawing.Point(454, 10);
			this.txtChangeTopMargin.Name = "txtChangeTopMargin";
			this.txtChangeTopMargin.Size = new System.Drawing.Size(54, 20);
			this.txtChangeTopMargin.TabIndex = 767564883;
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.BackColor = System.Drawing.Color.Transparent;
			this.label26.Location = new System.Drawing.Point(383, 13);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(61, 13);
			this.label26.TabIndex = 767564884;
			this.label26.Text = "Top Margin";
			// 
			// btnSetMargin
			// 
			this.btnSetMargin.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnSetMargin.Location = new System.Drawing.Point(642, 7);
			this.btnSetMargin.Name = "btnSetMargin";
			this.btnSetMargin.Size = new System.Drawing.Size(74, 27);
			this.btnSetMargin.TabIndex = 767564887;
			this.btnSetMargin.Text = "Set";
			this.btnSetMargin.UseVisualStyleBackColor = true;
			this.btnSetMargin.Click += new System.EventHandler(this.btnSetMargin_Click);
			// 
			// OPUSLogLabel
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.BtnClose;
			this.ClientSize = new System.Drawing.Size(911, 601);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.dgvLabel);
			this.Name = "OPUSLogLabel";
			this.Text = "OPUSLogLabel";
			this.Load += new System.EventHandler(this.OPUSLogLabel_Load);
			((System.ComponentModel.ISupportInitialize)(this.dgvLabel)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion

		#region Constructor

		/// <summary>
		/// Tag is set to true before the controls are built; no code in this class reads it back.
		/// </summary>
		public OPUSLogLabel()
		{
			Tag = true;
			InitializeComponent();
		}

		#endregion

		/// <summary>
		/// The font list must be bound before LoadData sets cmbFontFamily.Text. A DropDownList
		/// combo can only select an entry that is already in its list.
		/// </summary>
		private void OPUSLogLabel_Load(object sender, System.EventArgs e)
		{
			fillFontFamily();
			LoadData("Rx_OPUSLogLabelDesign");
		}

		/// <summary>
		/// Keyboard focus leaving a button restores it the same way the mouse leaving does.
		/// </summary>
		private void btnSave_Leave(object sender, System.EventArgs e)
		{
			btnSave_MouseLeave(sender, e);
		}

		/// <summary>
		/// Applies the hover look to whichever of the four wired buttons raised the event; every
		/// sender wired here is a Button, so the cast holds.
		/// </summary>
		private void btnSave_MouseEnter(object sender, System.EventArgs e)
		{
			GARLADOR.ClsGeneral.MouseHoverSelect((Button)sender);
		}

		/// <summary>
		/// Re-applies the button's normal look for its current Enabled state.
		/// </summary>
		private void btnSave_MouseLeave(object sender, System.EventArgs e)
		{
			GARLADOR.ClsGeneral.EnabledButton(new Button[] {(Button)sender}, ((Button)sender).Enabled);
		}

		/// <summary>
		/// Keyboard focus gets the same highlight as mouse hover.
		/// </summary>
		private void btnSave_Enter(object sender, System.EventArgs e)
		{
			btnSave_MouseEnter(sender, e);
		}

		/// <summary>
		/// Both columns hold the same trimmed family name, so the value saved and the text shown
		/// are identical. For example, "Arial" is both the ValueMember and the DisplayMember.
		/// </summary>
		private void fillFontFamily()
		{
			DataTable dtFontFamily = null;
			dtFontFamily = new DataTable();
			dtFontFamily.Columns.Add("Font", typeof(string));
			dtFontFamily.Columns.Add("FontFamily", typeof(string));
			DataRow dtrow = null;
			foreach (FontFamily family in FontFamily.Families)
			{
				dtrow = dtFontFamily.NewRow();
				dtrow["Font"] = family.Name.Trim();
				dtrow["FontFamily"] = family.Name.Trim();
				dtFontFamily.Rows.Add(dtrow);
			}

			cmbFontFamily.DataSource = dtFontFamily;
			cmbFontFamily.ValueMember = "Font";
			cmbFontFamily.DisplayMember = "FontFamily";
		}

		/// <summary>
		/// tablename is either the live design table or Rx_OPUSLogLabelDefaultDesign. The column
		/// aliases (Field, TopMargin, LeftMargin) are the names that setgrid, saveGrid and the
		/// margin shifters look up. Converting the flags to bit makes the grid show them as
		/// checkboxes. Only the listed item ids are shown, ordered by left position from the
		/// largest down.
		/// </summary>
		private void LoadData(string tablename)
		{
			DataTable dt = GARLADOR.BLL.DB.GetData("select ItemId, ItemName Field,CrTop TopMargin,CrLeft LeftMargin,Font, convert(bit,IsVisible) as 'IsVisible',convert(bit,IsBold) as 'IsBold' from " + tablename + " where itemid in ('lblPharmacy','lblPharmacyAddress','lblFilled','lblBoxPatient','lblShape','lblShapeName','lblFColor', 'lblFColorName','lblBackColor','lblBackColorName','lblFrontID','lblFrontIDName','lblBackID','lblBackIDName', 'lblRPH','lblRPHName','lblUntill','lblUntillDate','lblLotExp','lblLotExpDate','lblTiming','lblRx', 'lblRxName','lblFilledDate','lblPlan','lblPlanName','lblDrugName','lblGenericDrug','lblQty','lblQtyName','lblRefill', 'lblRefillName','lblNDC','lblNDCName','lblPatientName','lblPatientAddress','lblPrescriber','lblPrescriberName','lblSig','DiscardAfter','DiscardAfterDate') order by CrLeft desc");
			dgvLabel.DataSource = dt;

			setgrid(ref dgvLabel);

			// The font family is always read from the live design table, even when loading the
			// defaults table; a blank value falls back to Arial.
			DataTable dt1 = GARLADOR.BLL.DB.GetData("select top 1 FontFamily from Rx_OPUSLogLabelDesign");
			if (dt1.Rows.Count > 0)
			{
				this.cmbFontFamily.Text = dt1.Rows[0]["FontFamily"].ToString().Trim() == "" ? "Arial" : dt1.Rows[0]["FontFamily"].ToString().Trim();
			}
			else
			{
				this.cmbFontFamily.Text = "Arial";
			}

			// isnull supplies 12 and 250 for NULL columns, and the trim test below covers empty
			// strings. If RX_Miscellaneous has no row, both text boxes keep whatever they held
			// before.
			DataTable dtset = GARLADOR.BLL.DB.GetData("select isnull(OPUSLogPatBoxWidth,12) as 'OPUSLogPatBoxWidth',isnull(OPUSLogPatBoxHeight,250) as 'OPUSLogPatBoxHeight' from RX_Miscellaneous");
			if (dtset.Rows.Count > 0)
			{
				this.txtPatBoxWidth.Text = dtset.Rows[0]["OPUSLogPatBoxWidth"].ToString().Trim() == "" ? "12" : dtset.Rows[0]["OPUSLogPatBoxWidth"].ToString().Trim();
				this.txtPatBoxHeight.Text = dtset.Rows[0]["OPUSLogPatBoxHeight"].ToString().Trim() == "" ? "250" : dtset.Rows[0]["OPUSLogPatBoxHeight"].ToString().Trim();
			}

		}

		/// <summary>
		/// Every column name used here must match an alias produced by LoadData's query; renaming
		/// an alias there makes these lookups throw.
		/// </summary>
		private void setgrid(ref DataGridView dgvHeader)
		{
			GARLADOR.ClsGeneral.DgvSetting(dgvHeader, false, "", "IsVisible");

			dgvHeader.DefaultCellStyle.Font = new Font(dgvHeader.DefaultCellStyle.Font.FontFamily, 8.75f, FontStyle.Regular);

			dgvHeader.ReadOnly = false;

			// ItemId stays in the grid, hidden, because saveGrid reads it to delete and re-insert
			// each row.
			dgvHeader.Columns["ItemId"].Visible = false;
			dgvHeader.Columns["Field"].ReadOnly = true;
			dgvHeader.Columns["LeftMargin"].ReadOnly = false;
			dgvHeader.Columns["TopMargin"].ReadOnly = false;
			dgvHeader.Columns["Font"].ReadOnly = false;
			dgvHeader.Columns["IsVisible"].ReadOnly = false;
			dgvHeader.Columns["IsBold"].ReadOnly = false;
			try
			{
				dgvHeader.Columns["Field"].Width = 150;
			}
			catch
			{
			}

			dgvHeader.Columns["LeftMargin"].Width = 80;
			dgvHeader.Columns["TopMargin"].Width = 80;
			dgvHeader.Columns["Font"].Width = 50;
			dgvHeader.Columns["IsVisible"].Width = 80;
			dgvHeader.Columns["IsBold"].Width = 60;

		}

		/// <summary>
		/// saveGrid must run first. Its inserts do not set FontFamily, so the unfiltered update
		/// that follows stamps the selected family on every row, including the freshly inserted
		/// ones. If SelectedValue is null, or any statement throws, the message is shown and
		/// logged, and no success message appears.
		/// </summary>
		private void Save(bool showmsg)
		{
			try
			{
				saveGrid(dgvLabel);
				GARLADOR.BLL.DB.GetData("update Rx_OPUSLogLabelDesign set FontFamily ='" + this.cmbFontFamily.SelectedValue.ToString().Trim().Replace("'", "''") + "'");

				if (showmsg == true) GARLADOR.Validation.v.MsgBox("Saved Successfully..!!");
			}
			catch (Exception ex)
			{
				GARLADOR.Validation.v.MsgBox(ex.Message);
				GARLADOR.BLL.Errorlog.WriteError("PrintQueue", "Save", ex.Message, ex);
			}
		}

		/// <summary>
		/// Each row is replaced by a delete followed by an insert, keyed on ItemId. The margins and
		/// font size are formatted before the delete, so a row whose numbers cannot be converted
		/// throws while its stored record is still intact. Any exception ends the loop: rows
		/// already rewritten keep their new values, and the remaining rows keep their old ones.
		/// </summary>
		private void saveGrid(DataGridView dgvHeader)
		{
			int VisibleFlg;
			int BoldFlg;
			foreach (DataGridViewRow dr in dgvHeader.Rows)
			{
				// Example: TopMargin 12.5, LeftMargin 300 and Font 8 give "12.5,300,8", which is
				// inserted straight into the values list.
				string numbers = ToSqlNumber(dr.Cells["topmargin"].Value) + "," + ToSqlNumber(dr.Cells["leftmargin"].Value) + "," + ToSqlNumber(dr.Cells["font"].Value);
				GARLADOR.BLL.DB.GetData("Delete from Rx_OPUSLogLabelDesign where itemid = '" + dr.Cells["itemid"].Value.ToString().Replace("'", "''") + "'");
				VisibleFlg = 0;
				BoldFlg = 0;
				// Checkbox cells hold booleans whose text is "True" or "False". A DBNull cell
				// gives an empty string and is stored as 0.
				if (dr.Cells["IsVisible"].Value.ToString().ToLower() == "true")
				{
					VisibleFlg = 1;
				}
				else
				{
					VisibleFlg = 0;
				}

				if (dr.Cells["IsBold"].Value.ToString().ToLower() == "true")
				{
					BoldFlg = 1;
				}
				else
				{
					BoldFlg = 0;
				}

				GARLADOR.BLL.DB.GetData("insert into Rx_OPUSLogLabelDesign (itemid,itemname,CrTop,CrLeft,font,IsVisible,IsBold,createddate) values('" + dr.Cells["itemid"].Value.ToString().Replace("'", "''") + "','" + dr.Cells["Field"].Value.ToString().Replace("'", "''") + "'," + numbers + "," + VisibleFlg + "," + BoldFlg + ",getdate())");
			}

			// Defaults used when a text box is not numeric; the chosen values are written as
			// quoted strings into the single update below.
			string PatboxWidth = "12";
			string PatboxHeight = "250";

			if(GARLADOR.ClsGeneral.IsNumeric(txtPatBoxWidth.Text.Trim()))
			{
				PatboxWidth = txtPatBoxWidth.Text.Trim();
			}

			if (GARLADOR.ClsGeneral.IsNumeric(txtPatBoxHeight.Text.Trim()))
			{
				PatboxHeight = txtPatBoxHeight.Text.Trim();
			}

			GARLADOR.BLL.DB.GetData("update RX_Miscellaneous set OPUSLogPatBoxWidth = '" + PatboxWidth + "' , OPUSLogPatBoxHeight = '" + PatboxHeight + "'");
		}

		/// <summary>
		/// Formats with the invariant culture so the SQL always gets a dot as the decimal
		/// separator; for example, 12.5 becomes "12.5" under any user locale. A null value converts
		/// to 0, and DBNull throws.
		/// </summary>
		private static string ToSqlNumber(object value)
		{
			return Convert.ToDecimal(value).ToString(CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Finds the control by its name anywhere in the form and hands the first match to the
		/// current-control colouring helper.
		/// </summary>
		private void obj_KeyDown_Enter(object sender, System.EventArgs e)
		{
			Allctrls = Controls.Find(((Control)sender).Name, true);
			if (Allctrls.Length > 0)
				GARLADOR.ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
		}

		/// <summary>
		/// Same lookup as on Enter, but passes the control to the helper that restores its normal
		/// colouring.
		/// </summary>
		private void obj_KeyDown_Leave(object sender, System.EventArgs e)
		{
			Allctrls = Controls.Find(((Control)sender).Name, true);
			if (Allctrls.Length > 0)
				GARLADOR.ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
		}

		//For Printing/Preview
		private void GetReport(string Type)
		{
			try
			{
				// Uses the newest Rx id as sample data. MAX over an empty table returns NULL,
				// which is not numeric, so the message below is shown instead of drawing.
				DataTable dstPrint = GARLADOR.BLL.DB.GetData("Select max(rxid) from rx_patientProfile");
				if (dstPrint.Rows.Count > 0)
				{
					if (GARLADOR.ClsGeneral.IsNumeric(dstPrint.Rows[0][0].ToString()) == false || dstPrint.Rows[0][0].ToString() == "0")
					{
						GARLADOR.Validation.v.MsgBox("No Rx# found for testing..!!");
						return;
					}
				}
				// The preview always overrides the fill date with now, so the fill and
				// discard-after dates reflect today.
				printPHLabel("PrintPriview", dstPrint.Rows[0][0].ToString(), true, System.DateTime.Now);
			}
			catch (Exception ex)
			{
				GARLADOR.Validation.v.MsgBox(ex.Message);
				GARLADOR.BLL.Errorlog.WriteError("PrintQueue", "GetReport", ex.Message, ex);
			}
		}

		/// <summary>
		/// Turns a state record id into the separator text placed between city and zip. A numeric
		/// id that matches rx_Master gives ", CODE - "; a non-numeric id, no match, or a failed
		/// Select gives " - ". For example, "City" + ", CODE - " + "Zip" reads "City, CODE - Zip".
		/// </summary>
		private string getState(DataTable dtMaster, string state)
		{
			if (GARLADOR.ClsGeneral.IsNumeric(state) == false)
				return " - ";

			try
			{
				drMaster = dtMaster.Select("recordid='" + state + "'");
				if (drMaster.Length > 0)
				{
					return ", " + drMaster[0]["code"] + " - ";
				}
				else
				{
					return " - ";
				}
			}
			catch
			{
				return " - ";
			}

		}

		/// <summary>
		/// The page is drawn only when the preview dialog or Print asks the document for it; the
		/// handler captures the Rx id and date arguments. Type must be exactly "PrintPriview" to
		/// get the preview; any other value sends the label to the configured printer.
		/// </summary>
		public void printPHLabel(string Type, string Rxid, bool Override_Filldate, System.DateTime NewFillDate)
		{
			PrintDocument pd = new PrintDocument();

			//Add Handler
			pd.PrintPage += (sender1, e) => DrawPHLabelStringString(e, Rxid, Override_Filldate, NewFillDate);

			if (Type == "PrintPriview")
			{
				try
				{
					// Custom page of 480 by 450 hundredths of an inch, turned to landscape, with
					// 20-unit margins on every side.
					var PaperSizeTest = new System.Drawing.Printing.PaperSize("My NH Label", 480, 450);
					PaperSizeTest.RawKind = (int)System.Drawing.Printing.PaperKind.Custom;
					pd.DefaultPageSettings.PaperSize = PaperSizeTest;

					//Landscape
					pd.DefaultPageSettings.Landscape = true;

					pd.DefaultPageSettings.Margins = new System.Drawing.Printing.Margins(20, 20, 20, 20);

					PrintPreviewDialog pr = new PrintPreviewDialog();
					pr.Height = 650;
					pr.Width = 750;
					pr.Document = pd;
					pr.PrintPreviewControl.Zoom = 1.1;
					pr.PointToClient(new System.Drawing.Point(20, 10));
					pr.ShowDialog();
					pd.Dispose();
				}
				catch (Exception ex)
				{
					GARLADOR.Validation.v.MsgBox(ex.Message);
				}
			}
			else
			{

				// The printer comes from GlobalVariables.PHPrinter; an empty name stops here with
				// a message.
				if (GlobalData.GlobalVariables.PHPrinter != "")
				{

					pd.PrinterSettings.PrinterName = GlobalData.GlobalVariables.PHPrinter;
					try
					{

						pd.Print();
					}
					catch (Exception ex)
					{
						// This one system error text is compared case-insensitively and not shown;
						// any other print error is reported.
						if (ex.Message.ToLower().Trim() != ("The data area passed to a system call is too small").ToLower().Trim())
						{
							GARLADOR.Validation.v.MsgBox(ex.Message);
						}
					}
				}
				else
				{
					GARLADOR.Validation.v.MsgBox("Invalid Printer Specified..");

				}


			}

		}

		/// <summary>
		/// Draws one value as vertical text at (X, Y) in black, with font size font. The text is
		/// drawn only when isVisible is exactly the string "1"; isBold "1" picks bold, and any
		/// other value picks regular. An empty family falls back to Arial, and any drawing error is
		/// swallowed, so a bad font name leaves that item blank.
		/// </summary>
		public void drawStringDoc(PrintPageEventArgs e, string str, float X, float Y, float font, string isBold, string isVisible, string FontFamily)
		{
			try
			{

				if (FontFamily.Trim() == "")
					FontFamily = "Arial";
				StringFormat strFormat = new StringFormat();
				strFormat.FormatFlags = StringFormatFlags.DirectionVertical;

				if (isBold == "1")
				{
					if (isVisible == "1")
					{
						e.Graphics.DrawString(str, new Font(FontFamily.Trim(), font, FontStyle.Bold), new SolidBrush(System.Drawing.Color.Black), X, Y, strFormat);
					}
				}
				else
				{
					if (isVisible == "1")
					{
						e.Graphics.DrawString(str, new Font(FontFamily.Trim(), font, FontStyle.Regular), new SolidBrush(System.Drawing.Color.Black), X, Y, strFormat);
					}
				}
			}
			catch
			{

			}
		}

		/// <summary>
		/// Draws an item's caption text rather than its data. Items in the list below are value
		/// fields, which are drawn through drawStringDoc instead, so this returns without drawing
		/// for them. The ItemID comparison is exact and case-sensitive, unlike the lower-cased
		/// comparisons in DrawPHLabelStringString.
		/// </summary>
		public void drawStringLabel(PrintPageEventArgs e, string ItemID, string ItemValue, float X, float Y, float font, string isBold, string isVisible, string FontFamily)
		{
			try
			{
				if (FontFamily.Trim() == "")
					FontFamily = "Arial";
				if (ItemID == "lblPatientAddress" || ItemID == "lblBackIDName" || ItemID == "lblBackColorName" || ItemID == "lblBoxPatient" || ItemID == "lblDrugName" || ItemID == "lblFColorName" || ItemID == "lblFilledDate" || ItemID == "lblFrontIDName" || ItemID == "lblGenericDrug" || ItemID == "lblLotExpDate" || ItemID == "lblNDCName" || ItemID == "lblPatientName" || ItemID == "lblPharmacyAddress" || ItemID == "lblPharmacy" || ItemID == "lblPlanName" || ItemID == "lblPrescriberName" || ItemID == "lblQtyName" || ItemID == "lblRefillName" || ItemID == "lblRPHName" || ItemID == "lblRxName" || ItemID == "lblShapeName" || ItemID == "lblSig" || ItemID == "lblTiming" || ItemID == "lblUntillDate" || ItemID == "DiscardAfterDate" || ItemID == "DiscardAfter")
				{
					return;
				}

				StringFormat strFormat = new StringFormat();
				strFormat.FormatFlags = StringFormatFlags.DirectionVertical;

				if (isBold == "1")
				{
					if (isVisible == "1")
					{
						e.Graphics.DrawString(ItemValue, new Font(FontFamily.Trim(), font, FontStyle.Bold), new SolidBrush(System.Drawing.Color.Black), X, Y, strFormat);
					}
				}
				else
				{
					if (isVisible == "1")
					{
						e.Graphics.DrawString(ItemValue, new Font(FontFamily.Trim(), font, FontStyle.Regular), new SolidBrush(System.Drawing.Color.Black), X, Y, strFormat);
					}
				}
			}
			catch
			{

			}
		}
		/// <summary>
		/// Discard-after day ranges for regular and controlled drugs. As instance fields, they keep
		/// the last values read from RX_Miscellaneous between pages.
		/// </summary>
		int discardaftedaterange = 60;
		int discardaftedaterange_Control = 60;
		/// <summary>
		/// PrintPage handler that paints one label. It loads the Rx row and the print settings,
		/// optionally replaces the fill and discard dates, then walks every row of
		/// Rx_OPUSLogLabelDesign. For each row it draws that item's value from the Rx data at the
		/// row's CrLeft and CrTop, then its caption. The wait cursor set here is restored to the
		/// arrow by button1_Click's finally block.
		/// </summary>
		public void DrawPHLabelStringString(PrintPageEventArgs e, string Rxid, bool Override_Filldate, System.DateTime NewFillDate)
		{
			try
			{

				if (Rxid == "")
					return;

				//Change Mouse Pointer to Cursor While Printing
				Cursor.Current = Cursors.WaitCursor;

				// Only row 0 of this result is used; an Rx id with no matching row ends drawing
				// with an empty page.
				DtLabelDesign = GARLADOR.BLL.DB.GetData("select m.Status MRxStatus  ,rm.TransmitCode as 'DAW',  d.Status MDisStatus ,* from RXV_LabelDesign v left join mrxstatus m on m.id = v.rxstatus left join mrxdeliverystatus d on d.ID = v.Dispense_Status inner join rx_master rm on rm.recordid = v.daw1 Where  v.RecordID = " + Rxid);

				if (DtLabelDesign.Rows.Count <= 0)
					return;


				// These starting values apply only when RX_Miscellaneous has no row. When a row
				// exists, isnull in the query supplies 15 for width and 250 for height.
				string PatBoxWidth = "250";
				string PatBoxHeight = "15";
				DataTable dtset = GARLADOR.BLL.DB.GetData("select  DiscardAfterDateRange,DiscardAfterDateRangeForControlled,isnull(OPUSLogPatBoxWidth,15) as 'OPUSLogPatBoxWidth',isnull(OPUSLogPatBoxHeight,250) as 'OPUSLogPatBoxHeight' from RX_Miscellaneous");
				if (dtset.Rows.Count > 0)
				{

					if (dtset.Rows[0]["DiscardAfterDateRange"] != null && GARLADOR.ClsGeneral.IsNumeric(dtset.Rows[0]["DiscardAfterDateRange"].ToString()))
					{
						discardaftedaterange = Convert.ToInt32(dtset.Rows[0]["DiscardAfterDateRange"].ToString());
					}

					if (dtset.Rows[0]["DiscardAfterDateRangeForControlled"] != null && GARLADOR.ClsGeneral.IsNumeric(dtset.Rows[0]["DiscardAfterDateRangeForControlled"].ToString()))
					{
						discardaftedaterange_Control = Convert.ToInt32(dtset.Rows[0]["DiscardAfterDateRangeForControlled"].ToString());
					}

					PatBoxWidth = dtset.Rows[0]["OPUSLogPatBoxWidth"].ToString().Trim();
					PatBoxHeight = dtset.Rows[0]["OPUSLogPatBoxHeight"].ToString().Trim();

				}

				// The two range fields are refreshed by the settings query above before they are
				// used here. If no valid value is stored, they keep their previous value or 60.
				int DiscdaterangeNhLabel = 60;

				if (DtLabelDesign.Rows.Count > 0)
				{
					// When overriding, Control_Class chooses the range. Empty, "1", or text
					// containing REGULAR uses the regular range; anything else uses the controlled
					// range. With a range of 60, DiscardAfterDate becomes NewFillDate plus 60
					// days. Both dates are written into the in-memory row only.
					if ((Override_Filldate))
					{
						if (DtLabelDesign.Rows[0]["Control_Class"] == null || DtLabelDesign.Rows[0]["Control_Class"].ToString() == "" || DtLabelDesign.Rows[0]["Control_Class"].ToString() == "1" || DtLabelDesign.Rows[0]["Control_Class"].ToString().ToUpper().Trim().Contains("regular".ToUpper()))
						{
							DiscdaterangeNhLabel = discardaftedaterange;
						}
						else
						{
							DiscdaterangeNhLabel = discardaftedaterange_Control;
						}

						DtLabelDesign.Rows[0]["fill_Date"] = NewFillDate.ToString("MM/dd/yyyy");

						if (DtLabelDesign.Columns.Contains("DiscardAfterDate"))
						{
							DtLabelDesign.Rows[0]["DiscardAfterDate"] = NewFillDate.AddDays(DiscdaterangeNhLabel).ToString("MM/dd/yyyy");
						}
					}
					// The shared generic-drug query has $DrugID$ replaced with this drug, and its
					// "order by Drug_Name" clause removed.
					DtGeneric = GARLADOR.BLL.DB.GetData(GlobalData.GlobalVariables.GenericDrugQuery.Replace("$DrugID$", DtLabelDesign.Rows[0]["DrugID"].ToString()).Replace("order by Drug_Name", ""));

				}

				// Unlike the grid, this reads every design row with its raw column names (CrLeft,
				// CrTop, FontFamily), so each stored item is painted.
				DataTable drdLabelDesign = GARLADOR.BLL.DB.GetData("select * from Rx_OPUSLogLabelDesign");
				DataTable dtMaster = GARLADOR.BLL.DB.GetData("select * from rx_Master");

				if (PatBoxWidth.Trim() == "")
					PatBoxWidth = "15";

				if (PatBoxHeight.Trim() == "")
					PatBoxHeight = "250";

				string SigPrint = "";
				foreach (DataRow drow in drdLabelDesign.Rows)
				{
					// Each design row is wrapped separately, so a row with a bad number or date is
					// logged and skipped while the others are still drawn.
					try
					{

						// Pharmacy name and phone are always drawn bold and always shown; this
						// row's IsBold and IsVisible flags are not consulted.
						if (drow["ItemId"].ToString().ToLower().Trim() == "lblPharmacy".ToLower().Trim())
						{
							StringFormat strFormat = new StringFormat();
							strFormat.FormatFlags = StringFormatFlags.DirectionVertical;
							string str = GlobalData.GlobalVariables.PharmacyName + "  -  Ph# " + GlobalData.GlobalVariables.PhPhone;
							e.Graphics.DrawString(str, new Font(drow["FontFamily"].ToString(), (float)(float)Convert.ToDecimal(drow["Font"].ToString()), FontStyle.Bold), new SolidBrush(System.Drawing.Color.Black), (float)(float)Convert.ToDecimal(drow["CrLeft"].ToString()), (float)(float)Convert.ToDecimal(drow["CrTop"].ToString()), strFormat);
						}
						else
						{
							if (drow["ItemId"].ToString().ToLower().Trim() == "lblPharmacyAddress".ToLower().Trim())
							{
								StringFormat strFormat = new StringFormat();
								strFormat.FormatFlags = StringFormatFlags.DirectionVertical;
								// Line breaks become spaces and space runs are collapsed. For
								// example, a run of seven spaces becomes three after the
								// five-space step, then one after the three-space step.
								string str = GlobalData.GlobalVariables.PharmacyAddress.Replace("\r\n", " ").Replace("     ", " ").Replace("    ", " ").Replace("   ", " ").Replace("  ", " ").Trim();
								e.Graphics.DrawString(str, new Font(drow["FontFamily"].ToString(), (float)(float)Convert.ToDecimal(drow["Font"].ToString()), FontStyle.Bold), new SolidBrush(System.Drawing.Color.Black), (float)(float)Convert.ToDecimal(drow["CrLeft"].ToString()), (float)(float)Convert.ToDecimal(drow["CrTop"].ToString()), strFormat);
							}
							else
							{
								if (drow["ItemId"].ToString().ToLower().Trim() == "lblRxName".ToLower().Trim())
								{
									if (DtLabelDesign.Rows[0]["RxPrintID"].ToString() != "" && DtLabelDesign.Rows[0]["RxPrintID"].ToString() != null)
									{
										drawStringDoc(e, DtLabelDesign.Rows[0]["RxPrintID"].ToString(), (float)(float)Convert.ToDecimal(drow["CrLeft"].ToString()), (float)(float)Convert.ToDecimal(drow["CrTop"].ToString()), (float)(float)Convert.ToDecimal(drow["Font"].ToString()), drow["IsBold"].ToString(), drow["IsVisible"].ToString(), drow["FontFamily"].ToString());
									}

								}
								else
								{
									if (drow["ItemId"].ToString().ToLower().Trim() == "lblFilledDate".ToLower().Trim())
									{
										// An empty fill date draws two spaces, so a
										// visible-but-blank slot is still laid out.
										if (DtLabelDesign.Rows[0]["Fill_Date"].ToString() != "" && DtLabelDesign.Rows[0]["Fill_Date"].ToString() != null)
										{
											drawStringDoc(e, Convert.ToDateTime(DtLabelDesign.Rows[0]["Fill_Date"].ToString()).ToString("MM/dd/yy"), (float)(float)Convert.ToDecimal(drow["CrLeft"].ToString()), (float)(float)Convert.ToDecimal(drow["CrTop"].ToString()), (float)(float)Convert.ToDecimal(drow["Font"].ToString()), drow["IsBold"].ToString(), drow["IsVisible"].ToString(), drow["FontFamily"].ToString());
										}
										else
										{
											drawStringDoc(e, "  ", (float)(float)Convert.ToDecimal(drow["CrLeft"].ToString()), (float)(float)Convert.ToDecimal(drow["CrTop"].ToString()), (float)(float)Convert.ToDecimal(drow["Font"].ToString()), drow["IsBold"].ToString(), drow["IsVisible"].ToString(), drow["FontFamily"].ToString());
										}
									}
									else
									{
										if (drow["ItemId"].ToString().ToLower().Trim() == "lblRPHName".ToLower().Trim())
										{
											// Pharmacist and technician initials are joined as
											// "RPH/TECH" only when both exist. With only a
											// technician, nothing is drawn.
											string RphInitial = DtLabelDesign.Rows[0]["rph"].ToString().Trim();
											if (DtLabelDesign.Rows[0]["tech"].ToString().Trim() != "")
											{

												if (RphInitial != "")
												{
													RphInitial = RphInitial + "/" + DtLabelDesign.Rows[0]["tech"].ToString().Trim();
												}
											}
											if (RphInitial != "")
											{
												drawStringDoc(e, RphInitial, (float)(float)Convert.ToDecimal(drow["CrLeft"].ToString()), (float)(float)Convert.ToDecimal(drow["CrTop"].ToString()), (float)(float)Convert.ToDecimal(drow["Font"].ToString()), drow["IsBold"].ToString(), drow["IsVisible"].ToString(), drow["FontFamily"].ToString());
											}
										}
										else
										{
											if (drow["ItemId"].ToString().ToLower().Trim() == "lblLotExpDate".ToLower().Trim())
											{
												if (DtLabelDesign.Rows[0]["Refill_Exp_Date"].ToString() != "" && DtLabelDesign.Rows[0]["Refill_Exp_Date"].ToString() != null)
												{
													drawStringDoc(e, Convert.ToDateTime(DtLabelDesign.Rows[0]["Refill_Exp_Date"]).ToString("MM/dd/yy"), (float)(float)Convert.ToDecimal(drow["CrLeft"].ToString()), (float)(float)Convert.ToDecimal(drow["CrTop"].ToString()), (float)(float)Convert.ToDecimal(drow["Font"].ToString()), drow["IsBold"].ToString(), drow["IsVisible"].ToString(), drow["FontFamily"].ToString());
												}
											}
											else
											{
												if (drow["ItemId"].ToString().ToLower().Trim() == "lblPatientName".ToLower().Trim())
												{
													if (DtLabelDesign.Rows[0]["Patient Name"].ToString() != "" && DtLabelDesign.Rows[0]["Patient Name"].ToString() != null)
													{
														drawStringDoc(e, DtLabelDesign.Rows[0]["Patient Name"].ToString(), (float)(float)Convert.ToDecimal(drow["CrLeft"].ToString()), (float)(float)Convert.ToDecimal(drow["CrTop"].ToString()), (float)(float)Convert.ToDecimal(drow["Font"].ToString()), drow["IsBold"].ToString(), drow["IsVisible"].ToString(), drow["FontFamily"].ToString());
													}
												}
												else if (drow["ItemId"].ToString().ToLower().Trim() == "lblBoxPatient".ToLower().Trim())
												{
													if (DtLabelDesign.Rows[0]["Patient Name"].ToString() != "" && DtLabelDesign.Rows[0]["Patient Name"].ToString() != null)
													{
														// The patient box outline is drawn whatever
														// IsVisible says; that flag only controls the name
														// drawn inside it at the same origin.
														e.Graphics.DrawRectangle(Pens.Black, (float)(float)Convert.ToDecimal(drow["CrLeft"].ToString()), (float)(float)Convert.ToDecimal(drow["CrTop"].ToString()), (float)(float)Convert.ToDecimal(PatBoxWidth), (float)(float)Convert.ToDecimal(PatBoxHeight));
														drawStringDoc(e, DtLabelDesign.Rows[0]["Patient Name"].ToString().Trim(), (float)(float)Convert.ToDecimal(drow["CrLeft"].ToString()), (float)(float)Convert.ToDecimal(drow["CrTop"].ToString()), (float)(float)Convert.ToDecimal(drow["Font"].ToString()), drow["IsBold"].ToString(), drow["IsVisible"].ToString(), drow["FontFamily"].ToString());
													}
												}
												else
												{
													if (drow["ItemId"].ToString().ToLower().Trim() == "lblPatientAddress".ToLower().Trim())
													{
														if (DtLabelDesign.Rows[0]["Address"].ToString() != "" && DtLabelDesign.Rows[0]["Address"].ToString() != null)
														{
															// Builds "address, city" plus getState's separator
															// plus zip, after the same line-break and space
															// collapsing used for the pharmacy address.
															drawStringDoc(e, DtLabelDesign.Rows[0]["Address"].ToString().Trim().Replace("\r\n", " ").Replace("     ", " ").Replace("    ", " ").Replace("   ", " ").Trim().Replace("  ", " ") + ", " + DtLabelDesign.Rows[0]["City"] + getState(dtMaster, DtLabelDesign.Rows[0]["State"].ToString()) + DtLabelDesign.Rows[0]["Zip"], (float)(float)Convert.ToDecimal(drow["CrLeft"].ToString()), (float)(float)Convert.ToDecimal(drow["CrTop"].ToString()), (float)(float)Convert.ToDecimal(drow["Font"].ToString()), drow["IsBold"].ToString(), drow["IsVisible"].ToString(), drow["FontFamily"].ToString());
														}
													}
													else if (drow["ItemId"].ToString().ToLower().Trim() == "lblQtyName".ToLower().Trim())
													{
														if (DtLabelDesign.Rows[0]["QtyFilled"].ToString() != "" && DtLabelDesign.Rows[0]["QtyFilled"].ToString() != null)
														{
															// Drops a trailing ".00", so "30.00" prints as "30";
															// "2.50" is left as is.
															drawStringDoc(e, DtLabelDesign.Rows[0]["QtyFilled"].ToString().Replace(".00", ""), (float)(float)Convert.ToDecimal(drow["CrLeft"].ToString()), (float)(float)Convert.ToDecimal(drow["CrTop"].ToString()), (float)(float)Convert.ToDecimal(drow["Font"].ToString()), drow["IsBold"].ToString(), drow["IsVisible"].ToString(), drow["FontFamily"].ToString());
														}
													}
													else
													{
														if (drow["ItemId"].ToString().ToLower().Trim() == "lblSig".ToLower().Trim())
														{
															if (DtLabelDesign.Rows[0]["SigInfo"].ToString() != "" && DtLabelDesign.Rows[0]["SigInfo"].ToString() != null)
															{

																// Sigs shorter than 52 characters are drawn as one
																// line. The 33 and 34–51 branches behave the same.
																// Longer text is wrapped at 55 characters.
																if (DtLabelDesign.Rows[0]["SigInfo"].ToString().Length <= 33)
																{
																	SigPrint = DtLabelDesign.Rows[0]["SigInfo"].ToString();
																	drawStringDoc(e, SigPrint.Trim(), (float)(float)Convert.ToDecimal(drow["CrLeft"].ToString()), (float)(float)Convert.ToDecimal(drow["CrTop"].ToString()), (float)(float)Convert.ToDecimal(drow["Font"].ToString()), drow["IsBold"].ToString(), drow["IsVisible"].ToString(), drow["FontFamily"].ToString());
																}
																else if (DtLabelDesign.Rows[0]["SigInfo"].ToString().Length > 33 && DtLabelDesign.Rows[0]["SigInfo"].ToString().Length < 52)
																{
																	SigPrint = DtLabelDesign.Rows[0]["SigInfo"].ToString();
																	drawStringDoc(e, SigPrint.Trim(), (float)(float)Convert.ToDecimal(drow["CrLeft"].ToString()), (float)(float)Convert.ToDecimal(drow["CrTop"].ToString()), (float)(float)Convert.ToDecimal(drow["Font"].ToString()), drow["IsBold"].ToString(), drow["IsVisible"].ToString(), drow["FontFamily"].ToString());
																}
																else
																{
																	int minus = 0;
																	SigPrint = "";
																	string[] FormatSig = { " " };

																	// The wrapped lines are split on the inserted line
																	// breaks and joined in reverse order. Trim removes
																	// the final newline before drawing.
																	FormatSig = GARLADOR.ClsGeneral.InsertNewLine(55, DtLabelDesign.Rows[0]["SigInfo"].ToString(), " ", true).Replace("\r\n", "|").Split('|');
																	for (int i = FormatSig.Length - 1; i >= 0; i += -1)
																	{
																		SigPrint += FormatSig[i].Trim() + Environment.NewLine;
																	}

																	// The column is moved left to make room for the
																	// extra lines. Two lines shift it by −12, three by
																	// −24, four by −32. The wrapped sig is always drawn
																	// regular, whatever IsBold says.
																	if (FormatSig.Length == 2)
																		minus = FormatSig.Length * -6;
																	else
																		minus = FormatSig.Length * -8;


																	drawStringDoc(e, SigPrint.Trim(), (float)(float)((Convert.ToDecimal(drow["CrLeft"].ToString()) + minus)), (float)(float)Convert.ToDecimal(drow["CrTop"].ToString()), (float)(float)Convert.ToDecimal(drow["Font"].ToString()), "0", drow["IsVisible"].ToString(), drow["FontFamily"].ToString());
																}

															}

														}
														else
														{
															if (drow["ItemId"].ToString().ToLower().Trim() == "lblDrugName".ToLower().Trim())
															{
																if (DtLabelDesign.Rows[0]["Drug_Name"].ToString() != "" && DtLabelDesign.Rows[0]["Drug_Name"].ToString() != null)
																{
																	drawStringDoc(e, DtLabelDesign.Rows[0]["Drug_Name"].ToString(), (float)(float)Convert.ToDecimal(drow["CrLeft"].ToString()), (float)(float)Convert.ToDecimal(drow["CrTop"].ToString()), (float)(float)Convert.ToDecimal(drow["Font"].ToString()), drow["IsBold"].ToString(), drow["IsVisible"].ToString(), drow["FontFamily"].ToString());
																}
															}
															else if (drow["ItemId"].ToString().ToLower().Trim() == "lblGenericDrug".ToLower().Trim())
															{
																if (DtLabelDesign.Rows[0]["Drug_Name"].ToString() != "" && DtLabelDesign.Rows[0]["Drug_Name"].ToString() != null)
																{
																	// DtGeneric was filled earlier in this call, because
																	// the early return guarantees the Rx row exists.
																	if (DtGeneric.Rows.Count > 0)
																	{
																		drawStringDoc(e, DtGeneric.Rows[0][0].ToString().Trim(), (float)(float)Convert.ToDecimal(drow["CrLeft"].ToString()), (float)(float)Convert.ToDecimal(drow["CrTop"].ToString()), (float)(float)Convert.ToDecimal(drow["Font"].ToString()), drow["IsBold"].ToString(), drow["IsVisible"].ToString(), drow["FontFamily"].ToString());
																	}
																}
															}
															else if (drow["ItemId"].ToString().ToLower().Trim() == "lblNDCName".ToLower().Trim())
															{
																if (DtLabelDesign.Rows[0]["ndc_productid"].ToString() != "" && DtLabelDesign.Rows[0]["ndc_productid"].ToString() != null)
																{
																	drawStringDoc(e, GARLADOR.ClsGeneral.FromatDrugNDC(DtLabelDesign.Rows[0]["ndc_productid"].ToString()), (float)(float)Convert.ToDecimal(drow["CrLeft"].ToString()), (float)(float)Convert.ToDecimal(drow["CrTop"].ToString()), (float)(float)Convert.ToDecimal(drow["Font"].ToString()), drow["IsBold"].ToString(), drow["IsVisible"].ToString(), drow["FontFamily"].ToString());
																}
															}
															else if (drow["ItemId"].ToString().ToLower().Trim() == "lblRefillName".ToLower().Trim())
															{
																if (DtLabelDesign.Rows[0]["Refills"].ToString() != "" && DtLabelDesign.Rows[0]["Refills"].ToString() != null)
																{
																	drawStringDoc(e, DtLabelDesign.Rows[0]["Refills"].ToString(), (float)(float)Convert.ToDecimal(drow["CrLeft"].ToString()), (float)(float)Convert.ToDecimal(drow["CrTop"].ToString()), (float)(float)Convert.ToDecimal(drow["Font"].ToString()), drow["IsBold"].ToString(), drow["IsVisible"].ToString(), drow["FontFamily"].ToString());
																}
															}
															else if (drow["ItemId"].ToString().ToLower().Trim() == "lblUntillDate".ToLower().Trim())
															{
																// Unlike the other date items, this one has no empty
																// check. A blank Refill_Exp_Date throws, and the row
																// is logged and skipped, caption included.
																drawStringDoc(e, Convert.ToDateTime(DtLabelDesign.Rows[0]["Refill_Exp_Date"].ToString().Trim()).ToString("MM/dd/yy"), (float)(float)Convert.ToDecimal(drow["CrLeft"].ToString()), (float)(float)Convert.ToDecimal(drow["CrTop"].ToString()), (float)(float)Convert.ToDecimal(drow["Font"].ToString()), drow["IsBold"].ToString(), drow["IsVisible"].ToString(), drow["FontFamily"].ToString());
															}
															else if (drow["ItemId"].ToString().ToLower().Trim() == "lblPrescriberName".ToLower().Trim())
															{
																if (DtLabelDesign.Rows[0]["PrescriberName"].ToString() != "" && DtLabelDesign.Rows[0]["PrescriberName"].ToString() != null)
																{
																	drawStringDoc(e, DtLabelDesign.Rows[0]["PrescriberName"].ToString(), (float)(float)Convert.ToDecimal(drow["CrLeft"].ToString()), (float)(float)Convert.ToDecimal(drow["CrTop"].ToString()), (float)(float)Convert.ToDecimal(drow["Font"].ToString()), drow["IsBold"].ToString(), drow["IsVisible"].ToString(), drow["FontFamily"].ToString());
																}
															}
															else if (drow["ItemId"].ToString().ToLower().Trim() == "lblPlanName".ToLower().Trim())
															{
																if (DtLabelDesign.Rows[0]["Plan"].ToString() != "" && DtLabelDesign.Rows[0]["Plan"].ToString() != null)
																{
																	drawStringDoc(e, DtLabelDesign.Rows[0]["Plan"].ToString(), (float)(float)Convert.ToDecimal(drow["CrLeft"].ToString()), (float)(float)Convert.ToDecimal(drow["CrTop"].ToString()), (float)(float)Convert.ToDecimal(drow["Font"].ToString()), drow["IsBold"].ToString(), drow["IsVisible"].ToString(), drow["FontFamily"].ToString());
																}
															}
															else if (drow["ItemId"].ToString().ToLower().Trim() == "lblTiming".ToLower().Trim())
															{
																string TimingLabel = "";
																// PRN orders print the PRN type in upper case.
																// Text-format timings print as stored. Otherwise
																// each comma-separated time is passed through
																// GetSlot and the results are joined.
																if (DtLabelDesign.Rows[0]["IsPRN"].ToString().Trim() == "1")
																{
																	TimingLabel = DtLabelDesign.Rows[0]["PRNType"].ToString().Trim().ToUpper();
																}
																else
																{
																	if (DtLabelDesign.Rows[0]["MarTextTiming"].ToString().Trim() == "1")
																	{
																		TimingLabel = DtLabelDesign.Rows[0]["TextFormatTimings"].ToString().Trim();
																	}
																	else
																	{
																		string[] TimeSlot = DtLabelDesign.Rows[0]["Timings"].ToString().Trim().Split(',');
																		if (TimeSlot.Length >= 1)
																		{
																			foreach (string Timingtemp in TimeSlot)
																			{
																				if (Timingtemp == "")
																				{
																					continue;
																				}
																				else
																				{
																					TimingLabel = TimingLabel + GetSlot(Timingtemp) + ", ";
																				}
																			}
																			// Cuts at the last comma. For example, "08:00,
																			// 20:00, " trims to "08:00, 20:00," and then becomes
																			// "08:00, 20:00".
																			if (TimingLabel != "")
																				TimingLabel = TimingLabel.Trim().Substring(0, TimingLabel.Trim().LastIndexOf(','));
																		}
																	}
																}


																drawStringDoc(e, TimingLabel, (float)(float)Convert.ToDecimal(drow["CrLeft"].ToString()), (float)(float)Convert.ToDecimal(drow["CrTop"].ToString()), (float)(float)Convert.ToDecimal(drow["Font"].ToString()), drow["IsBold"].ToString(), drow["IsVisible"].ToString(), drow["FontFamily"].ToString());
															}
															else if (drow["ItemId"].ToString().ToLower().Trim() == "lblShapeName".ToLower().Trim())
															{
																// Shape, colour, back colour, front imprint and back
																// id are upper-cased and drawn even when empty.
																drawStringDoc(e, DtLabelDesign.Rows[0]["DrugShape"].ToString().ToUpper().Trim(), (float)(float)Convert.ToDecimal(drow["CrLeft"].ToString()), (float)(float)Convert.ToDecimal(drow["CrTop"].ToString()), (float)(float)Convert.ToDecimal(drow["Font"].ToString()), drow["IsBold"].ToString(), drow["IsVisible"].ToString(), drow["FontFamily"].ToString());
															}
															else if (drow["ItemId"].ToString().ToLower().Trim() == "lblFColorName".ToLower().Trim())
															{
																drawStringDoc(e, DtLabelDesign.Rows[0]["DrugColour"].ToString().ToUpper().Trim(), (float)(float)Convert.ToDecimal(drow["CrLeft"].ToString()), (float)(float)Convert.ToDecimal(drow["CrTop"].ToString()), (float)(float)Convert.ToDecimal(drow["Font"].ToString()), drow["IsBold"].ToString(), drow["IsVisible"].ToString(), drow["FontFamily"].ToString());
															}
															else if (drow["ItemId"].ToString().ToLower().Trim() == "lblBackColorName".ToLower().Trim())
															{
																drawStringDoc(e, DtLabelDesign.Rows[0]["DrugBColor"].ToString().ToUpper().Trim(), (float)(float)Convert.ToDecimal(drow["CrLeft"].ToString()), (float)(float)Convert.ToDecimal(drow["CrTop"].ToString()), (float)(float)Convert.ToDecimal(drow["Font"].ToString()), drow["IsBold"].ToString(), drow["IsVisible"].ToString(), drow["FontFamily"].ToString());
															}
															else if (drow["ItemId"].ToString().ToLower().Trim() == "lblFrontIDName".ToLower().Trim())
															{
																drawStringDoc(e, DtLabelDesign.Rows[0]["DrugImprint"].ToString().ToUpper().Trim(), (float)(float)Convert.ToDecimal(drow["CrLeft"].ToString()), (float)(float)Convert.ToDecimal(drow["CrTop"].ToString()), (float)(float)Convert.ToDecimal(drow["Font"].ToString()), drow["IsBold"].ToString(), drow["IsVisible"].ToString(), drow["FontFamily"].ToString());
															}
															else if (drow["ItemId"].ToString().ToLower().Trim() == "lblBackIDName".ToLower().Trim())
															{
																drawStringDoc(e, DtLabelDesign.Rows[0]["BackID"].ToString().ToUpper().Trim(), (float)(float)Convert.ToDecimal(drow["CrLeft"].ToString()), (float)(float)Convert.ToDecimal(drow["CrTop"].ToString()), (float)(float)Convert.ToDecimal(drow["Font"].ToString()), drow["IsBold"].ToString(), drow["IsVisible"].ToString(), drow["FontFamily"].ToString());
															}
															else
															{
																// These two tests use ItemName with Contains.
																// DiscardAfterDate must be tested first, because
																// "DiscardAfter" is also a substring of it. Both
																// items are drawn only when the fill date is
																// overridden.
																if (drow["ItemName"].ToString().Contains("DiscardAfterDate"))
																{
																	if ((Override_Filldate))
																	{

																		string DiscardDate = "";

																		// Compound drugs use the discard date computed
																		// above. Other drugs ask GetDiscardAfterPrintDate
																		// for the date to print, given the fill date and
																		// that computed date. Nothing is drawn unless the
																		// result is a valid date.
																		if (!string.IsNullOrEmpty(DtLabelDesign.Rows[0]["Compound_drug"].ToString().Trim()) && DtLabelDesign.Rows[0]["Compound_drug"].ToString().Trim() == "1")
																		{
																			if (GARLADOR.ClsGeneral.IsValidateDate(DtLabelDesign.Rows[0]["DiscardAfterDate"].ToString()))
																			{
																				DiscardDate = Convert.ToDateTime(DtLabelDesign.Rows[0]["DiscardAfterDate"].ToString().Trim()).ToString("MM/dd/yy");
																			}
																		}
																		else
																		{
																			if (GARLADOR.ClsGeneral.IsValidateDate(DtLabelDesign.Rows[0]["DiscardAfterDate"].ToString()))
																			{
																				DiscardDate = GARLADOR.ClsGeneral.GetDataField(GARLADOR.BLL.DB.GetData("GetDiscardAfterPrintDate 'OPUSLABEL', '" + DtLabelDesign.Rows[0]["FILL_DATE"].ToString().Trim() + "', '" + DtLabelDesign.Rows[0]["DiscardAfterDate"].ToString().Trim() + "'"), "DiscardAfterDate", 0);
																			}
																		}
																		if (GARLADOR.ClsGeneral.IsValidateDate(DiscardDate))
																		{
																			drawStringDoc(e, Convert.ToDateTime(DiscardDate).ToString("MM/dd/yy"), (float)(float)Convert.ToDecimal(drow["CrLeft"].ToString()), (float)(float)Convert.ToDecimal(drow["CrTop"].ToString()), (float)(float)Convert.ToDecimal(drow["Font"].ToString()), drow["IsBold"].ToString(), drow["IsVisible"].ToString(), drow["FontFamily"].ToString());
																		}
																	}
																}
																else if (drow["ItemName"].ToString().Contains("DiscardAfter"))
																{
																	if ((Override_Filldate))
																	{
																		drawStringDoc(e, "Discard After", (float)(float)Convert.ToDecimal(drow["CrLeft"].ToString()), (float)(float)Convert.ToDecimal(drow["CrTop"].ToString()), (float)(float)Convert.ToDecimal(drow["Font"].ToString()), drow["IsBold"].ToString(), drow["IsVisible"].ToString(), drow["FontFamily"].ToString());
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}

						// Runs for every design row after its value branch. Caption-type items
						// such as lblRx or lblQty print their ItemName text here; value items
						// return without drawing.
						drawStringLabel(e, drow["ItemId"].ToString(), drow["ItemName"].ToString(), (float)(float)Convert.ToDecimal(drow["CrLeft"].ToString()), (float)(float)Convert.ToDecimal(drow["CrTop"].ToString()), (float)(float)Convert.ToDecimal(drow["Font"].ToString()), drow["IsBold"].ToString(), drow["IsVisible"].ToString(), drow["FontFamily"].ToString());
					}
					catch (Exception ex)
					{
						GARLADOR.BLL.Errorlog.WriteError("OPUSLogLabel", "DrawPHLabelStringString-For loop", ex.Message, ex);
					}
				}
			}
			catch (Exception ex)
			{
				GARLADOR.Validation.v.MsgBox(ex.Message);
				GARLADOR.BLL.Errorlog.WriteError("NHLabelPrint", "SetParameter", ex.Message, ex);
			}
		}

		/// <summary>
		/// Returns the time text unchanged when it parses to a time in one of the six windows.
		/// Together the windows cover 00:00 through 23:59 at whole minutes, so "08:00" returns
		/// "08:00". Text that does not parse, or a time with seconds after an hh:59 mark such as
		/// 09:59:30, returns "".
		/// </summary>
		private string GetSlot(string Timing)
		{
			if (Timing == "")
				return "";
			try
			{
				TimeSpan x = Convert.ToDateTime(Timing).TimeOfDay;
				if (x >= new TimeSpan(4, 0, 0) && x <= new TimeSpan(9, 59, 0))
					return Timing;

				if (x >= new TimeSpan(10, 0, 0) && x <= new TimeSpan(11, 59, 0))
					return Timing;

				if (x >= new TimeSpan(12, 0, 0) && x <= new TimeSpan(13, 59, 0))
					return Timing;

				if (x >= new TimeSpan(14, 0, 0) && x <= new TimeSpan(19, 59, 0))
					return Timing;

				if (x >= new TimeSpan(20, 0, 0) && x <= new TimeSpan(23, 59, 0))
					return Timing;

				if (x >= new TimeSpan(0, 0, 0) && x <= new TimeSpan(3, 59, 0))
					return Timing;
				else
					return "";
			}
			catch
			{
				return "";
			}
		}

		private void BtnSave_Click(object sender, EventArgs e)
		{
			Save(true);
		}

		private void button1_Click(object sender, EventArgs e)
		{
			try
			{
				// Saving first is required, because the painter reads the layout from
				// Rx_OPUSLogLabelDesign, not from the grid.
				Save(false);
				GetReport("PrintPriview");
			}
			catch (Exception ex)
			{
				GARLADOR.Validation.v.MsgBox(ex.Message);
				GARLADOR.BLL.Errorlog.WriteError("PrintQueue", "BtnPreview_Click", ex.Message, ex);
			}
			finally
			{
				// Restores the cursor that DrawPHLabelStringString switched to the wait cursor.
				Cursor.Current = Cursors.Arrow;
			}
		}

		private void BtnDefaultSetting_Click(object sender, EventArgs e)
		{
			// Shows the password check as a popup. Only a confirmed response loads the default
			// layout into the grid. Nothing is written to the database until Save is pressed.
			GARLADOR.Inventory.VerifyCredential ow = new GARLADOR.Inventory.VerifyCredential();
			ow.resp = false;
			GARLADOR.ClsGeneral.FormSetting(ow);
			ow.txtPassword.Focus();
			ow.txtPassword.Select();
			ow.lblVerify.Text = "Please verify password for 'Set Default Setting.'";
			GARLADOR.ClsGeneral.BackGroundPopup(ow);

			if (ow.resp == true)
			{
				LoadData("Rx_OPUSLogLabelDefaultDesign");
			}

		}

		private void BtnClose_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Adds the top offset to each numeric TopMargin cell; for example, 100 plus 5 gives 105,
		/// and a negative offset moves items up. Any exception, such as a null cell value, silently
		/// stops the loop, leaving earlier rows already shifted.
		/// </summary>
		private void SetGridTopWidth()
		{

			try
			{
				foreach (DataGridViewRow dr in dgvLabel.Rows)
				{

					if (dr.Cells["TopMargin"] != null && dr.Cells["TopMargin"].Value.ToString() != "" && GARLADOR.ClsGeneral.IsNumeric(dr.Cells["TopMargin"].Value.ToString()))
					{
						dr.Cells["TopMargin"].Value = Convert.ToDouble(dr.Cells["TopMargin"].Value) + Convert.ToDouble(txtChangeTopMargin.Text.Trim());
					}
				}
			}
			catch
			{
			}
		}

		private void btnSetMargin_Click(object sender, EventArgs e)
		{
			// Each offset is applied only if it is numeric, and its box is cleared afterwards, so
			// pressing Set again does not shift the grid a second time.
			if (GARLADOR.ClsGeneral.IsNumeric(txtChangeTopMargin.Text.Trim()))
			{
				SetGridTopWidth();
				txtChangeTopMargin.Text = "";
			}

			if (GARLADOR.ClsGeneral.IsNumeric(txtChangeLeftMargin.Text.Trim()))
			{
				SetGridLeftWidth();
				txtChangeLeftMargin.Text = "";
			}
		}

		/// <summary>
		/// Same as SetGridTopWidth, but adds the left offset to each numeric LeftMargin cell.
		/// </summary>
		private void SetGridLeftWidth()
		{

			try
			{
				foreach (DataGridViewRow dr in dgvLabel.Rows)
				{

					if (dr.Cells["leftmargin"] != null && dr.Cells["leftmargin"].Value.ToString() != "" && GARLADOR.ClsGeneral.IsNumeric(dr.Cells["leftmargin"].Value.ToString()))
					{
						dr.Cells["leftmargin"].Value = Convert.ToDouble(dr.Cells["leftmargin"].Value) + Convert.ToDouble(txtChangeLeftMargin.Text.Trim());
					}
				}
			}
			catch
			{
			}
		}
	}
}
