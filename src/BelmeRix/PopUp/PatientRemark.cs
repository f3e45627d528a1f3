/*
 * Borderless dialog that lists one patient's remarks. The caller sets PatientID and PName before
 * showing it. On Load it queries the remarks newest first, binds them to the grid and renumbers
 * the rows. Clicking a row copies that row's full remark into the rich text box below. Enter, or
 * Escape through the zero-size Cancel button, closes the form.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace BelmeRix.PopUp
{
    class PatientRemark : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Panel panel2;
        private Label lblName;
        private Button btnCancel;
        private Panel panel1;
        private DataGridView dgvRemarks;
        private RichTextBox lblRemark;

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
            this.panel2 = new Panel();
            this.lblRemark = new RichTextBox();
            this.dgvRemarks = new DataGridView();
            this.panel1 = new Panel();
            this.btnCancel = new Button();
            this.lblName = new Label();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRemarks)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.BorderStyle = BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.lblRemark);
            this.panel2.Controls.Add(this.dgvRemarks);
            this.panel2.Controls.Add(this.panel1);
            this.panel2.Controls.Add(this.lblName);
            this.panel2.Location = new System.Drawing.Point(2, 2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(577, 361);
            this.panel2.TabIndex = 1;
            // 
            // lblRemark
            // 
            this.lblRemark.Location = new System.Drawing.Point(2, 246);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.ScrollBars = RichTextBoxScrollBars.Vertical;
            this.lblRemark.Size = new System.Drawing.Size(573, 108);
            this.lblRemark.TabIndex = 767564921;
            this.lblRemark.Text = "";
            // 
            // dgvRemarks
            // 
            this.dgvRemarks.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRemarks.Location = new System.Drawing.Point(1, 89);
            this.dgvRemarks.Name = "dgvRemarks";
            this.dgvRemarks.Size = new System.Drawing.Size(573, 154);
            this.dgvRemarks.TabIndex = 767564920;
            this.dgvRemarks.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.dgvRemarks_ColumnHeaderMouseClick);
            this.dgvRemarks.CellClick += new DataGridViewCellEventHandler(this.dgvRemarks_CellClick);
            this.dgvRemarks.KeyPress += new KeyPressEventHandler(this.lblRemark_KeyPress);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.panel1.BackgroundImage = BelmeRix.Properties.Resources.logo1;
            this.panel1.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Location = new System.Drawing.Point(-1, -1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(286, 55);
            this.panel1.TabIndex = 0;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.White;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.ForeColor = System.Drawing.Color.Transparent;
            this.btnCancel.Location = new System.Drawing.Point(543, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(0, 0);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(1, 70);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(568, 13);
            this.lblName.TabIndex = 5;
            this.lblName.Text = "Name";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PatientRemark
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(235, 84, 25);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(581, 365);
            this.Controls.Add(this.panel2);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FormBorderStyle = FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PatientRemark";
            this.Padding = new Padding(9);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "PrescriberInfo";
            this.Load += new EventHandler(this.PatientRemark_Load);
            this.KeyPress += new KeyPressEventHandler(this.PatientRemark_KeyPress);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRemarks)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public PatientRemark()
        {
            this.Tag = true;
            InitializeComponent();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void PatientRemark_Load(object sender, EventArgs e)
        {
            lblName.Text = PName;
            // PatientID falls back to empty when null, and single quotes are doubled so an
            // apostrophe in the ID cannot end the SQL string literal.
            DataTable dt = GARLADOR.BLL.DB.GetData("Select  Row_number() over (order by CreatedOn desc) as 'SNo',upper(Remarks) as 'Remarks',CreatedOn as 'Dated' from rx_patientRemarks where PatientID='" + (PatientID ?? "").Replace("'", "''") + "' order by CreatedOn desc ");
            if (dt.Rows.Count > 0)
            {
                dgvRemarks.DataSource = dt;
                GARLADOR.ClsGeneral.DgvSetting(dgvRemarks, false, "", "SNo");
                dgvRemarks.Columns["SNo"].Width = 30;
                dgvRemarks.Columns["Remarks"].Width = 300;
                dgvRemarks.Columns["Dated"].Width = 120;
                lblRemark.Size = new System.Drawing.Size(lblRemark.Size.Width, lblRemark.Size.Height);
                // The query numbers the newest row 1. This loop overwrites SNo counting down from
                // the row count, so three remarks show 3, 2, 1 from top to bottom. A failing cell
                // is skipped silently.
                int cnt = dt.Rows.Count;
                foreach (DataGridViewRow drow in dgvRemarks.Rows)
                {
                    try
                    {
                        drow.Cells["SNo"].Value = cnt.ToString();
                        cnt -= 1;
                    }
                    catch
                    {

                    }
                }
                dgvRemarks.Visible = true;
            }
            else
            {
                // With no remarks the grid is hidden and the text box is made 108 pixels taller.
                lblRemark.Size = new System.Drawing.Size(lblRemark.Size.Width, lblRemark.Size.Height + 108);
                dgvRemarks.Visible = false;
            }
        }

        /// <summary>
        /// Copied into the header label during Load, so it must be set before the form is shown.
        /// </summary>
        public string PName="";
        public string PRemark = "";

        private void dgvRemarks_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A header click gives RowIndex -1, and the indexer then throws. The empty catch
                // ignores that case and null cell values.
                lblRemark.Text = dgvRemarks.Rows[e.RowIndex].Cells["Remarks"].Value.ToString();
            }
            catch
            {
            }
        }

        private void PatientRemark_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Also wired to the grid's KeyPress, so Enter pressed in the grid closes the dialog too.
        /// </summary>
        private void lblRemark_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                this.Close();
            }
        }
        /// <summary>
        /// Read by the remarks query in Load, so it must be set before showing the form.
        /// </summary>
        public string PatientID = "";

        private void dgvRemarks_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Header clicks re-apply the shared sort setting, and any error it raises is
                // swallowed.
                GARLADOR.ClsGeneral.DgvSortingSetting(dgvRemarks);
            }
            catch
            {
            }
        }
    }
}
