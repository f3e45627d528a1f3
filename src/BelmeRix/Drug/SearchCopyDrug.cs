/*
 * A borderless, topmost dialog lets the user pick one drug from rx_drug through a SearchCombo that
 * searches on name and product ID, bound to a grid that starts hidden. On load the combo gets its
 * query and an Enter handler on its inner text box, and pressing Enter moves focus to Ok. Ok
 * copies the combo's Tag into DrugID, and Cancel clears it. The caller reads DrugID after the form
 * closes, and an empty string means nothing was chosen.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using GARLADOR;
using GARLADOR.Controls;

namespace BelmeRix.Drug
{
	public class SearchCopyDrug : Form
	{
		public SearchCopyDrug()
		{
			Tag = true;
			InitializeComponent();
		}

        #region --- Declaration---

        private Panel panel1;
        public Button btnOk;
        private PictureBox pictureBox1;
        public Button btnCancel;
        private Label label1;
        private DataGridView dgvSearch;
        public SearchCombo txtSearch;

        /// <summary>
        /// Stays empty unless Ok is pressed while text is present and Tag is neither blank nor "0".
        /// </summary>
        public string DrugID = "";
	    private IContainer components = null;

        #endregion

		private void SearchCopyDrug_Load(object sender, EventArgs e)
		{
			txtSearch.TextBox1.Width = txtSearch.Width;
            // The alias Drug must match DisplayMember.
            txtSearch.Query = "select Recordid,Drug_Name Drug,NDC_ProductID DIN from rx_drug";
            txtSearch.DirectSearch = true;
            // The designer hooks the combo's own KeyPress, so this also catches Enter typed in the
            // inner text box.
            txtSearch.TextBox1.KeyPress += txtSearch_KeyPress;
			txtSearch.TextBox1.Focus();
			txtSearch.TextBox1.SelectAll();
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
            DrugID = "";
			Close();
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
            DrugID = "";
			// A blank or "0" Tag leaves DrugID empty even if text was typed.
			if (txtSearch.TextBox1.Text.Trim() != "" && txtSearch.Tag.ToString().Trim() != "" && txtSearch.Tag.ToString().Trim() != "0")
			{
				DrugID = txtSearch.Tag.ToString().Trim();
			}
            Close();        
		}

		private void txtSearch_KeyPress(object sender, KeyPressEventArgs e)
		{
            // Only Enter (13) is handled. It moves focus to Ok but does not click it.
            if (e.KeyChar != 13) return;
            btnOk.Focus(); 
			btnOk.Select();
		}

		private void btnSearch_Enter(object sender, EventArgs e)
		{
			// Keyboard focus reuses the hover styling, so tabbing highlights the button like the
			// mouse does.
			btnSearch_MouseEnter(sender, e);
		}

		private void btnSearch_Leave(object sender, EventArgs e)
		{
			btnSearch_MouseLeave(sender, e);
		}

		private void btnSearch_MouseEnter(object sender, EventArgs e)
		{
			ClsGeneral.MouseHoverSelect((Button)sender);
		}
		
        #region Dispose

		private void btnSearch_MouseLeave(object sender, EventArgs e)
		{
            ClsGeneral.EnabledButton(new[] { (Button)sender }, ((Button)sender).Enabled);
		}
        
		protected override void Dispose(bool disposing)
		{
            if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

        #endregion

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            panel1 = new Panel();
            txtSearch = new SearchCombo();
            dgvSearch = new DataGridView();
            label1 = new Label();
            btnCancel = new Button();
            pictureBox1 = new PictureBox();
            btnOk = new Button();
            panel1.SuspendLayout();
            ((ISupportInitialize)dgvSearch).BeginInit();
            ((ISupportInitialize)pictureBox1).BeginInit();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.BackColor = Color.Lavender;
            panel1.BackgroundImageLayout = ImageLayout.Stretch;
            panel1.Controls.Add(txtSearch);
            panel1.Controls.Add(label1);
            panel1.Controls.Add(btnCancel);
            panel1.Controls.Add(pictureBox1);
            panel1.Controls.Add(btnOk);
            panel1.Controls.Add(dgvSearch);
            panel1.Dock = DockStyle.Fill;
            panel1.ImeMode = ImeMode.NoControl;
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(379, 211);
            panel1.TabIndex = 0;
            // 
            // txtSearch
            // 
            txtSearch.AllowThreading = 0;
            txtSearch.AutoScroll = true;
            txtSearch.BackColor = Color.Transparent;
            txtSearch.CtrlType = "";
            txtSearch.DatabaseName = "";
            txtSearch.DirectSearch = true;
            txtSearch.DisplayMember = "Drug";
            txtSearch.Filter = "";
            txtSearch.HidenMember = "RecordId";
            txtSearch.LoadProfileData = false;
            txtSearch.Location = new Point(53, 75);
            txtSearch.Name = "txtSearch";
            txtSearch.Password = "";
            txtSearch.Query = "  ";
            txtSearch.QueryName = "";
            txtSearch.SearchingMember = "NDC_ProductID,Drug_Name";
            txtSearch.ServerName = "";
            txtSearch.SetCtr = dgvSearch;
            txtSearch.Size = new Size(311, 25);
            txtSearch.TabIndex = 0;
            txtSearch.Tag = "";
            txtSearch.ThreadPriority = SearchCombo.ThreadingPriority.Normal;
            txtSearch.TotalRowAllowed = 10;
            txtSearch.UserId = "";
            txtSearch.ValueMember = "RecordId";
            txtSearch.x = 50;
            txtSearch.XMLFieldDisplay = "";
            txtSearch.XmlFilePath = "";
            txtSearch.y = 50;
            txtSearch.KeyPress += txtSearch_KeyPress;
            // 
            // dgvSearch
            // 
            dgvSearch.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvSearch.Location = new Point(17, 95);
            dgvSearch.Name = "dgvSearch";
            dgvSearch.Size = new Size(359, 82);
            dgvSearch.TabIndex = 482;
            dgvSearch.Visible = false;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label1.Location = new Point(5, 77);
            label1.Name = "label1";
            label1.Size = new Size(34, 13);
            label1.TabIndex = 47;
            label1.Text = "Drug";
            // 
            // btnCancel
            // 
            btnCancel.BackColor = Color.Orange;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.FlatAppearance.MouseDownBackColor = Color.Orange;
            btnCancel.FlatAppearance.MouseOverBackColor = Color.OrangeRed;
            btnCancel.FlatStyle = FlatStyle.Flat;
            btnCancel.Location = new Point(218, 163);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(61, 24);
            btnCancel.TabIndex = 3;
            btnCancel.Text = "Ca&ncel";
            btnCancel.UseVisualStyleBackColor = false;
            btnCancel.MouseLeave += btnSearch_MouseLeave;
            btnCancel.Click += btnCancel_Click;
            btnCancel.Leave += btnSearch_Leave;
            btnCancel.Enter += btnSearch_Enter;
            btnCancel.MouseEnter += btnSearch_MouseEnter;
            // 
            // pictureBox1
            // 
            pictureBox1.BackgroundImage = BelmeRix.Properties.Resources.logo1;
            pictureBox1.BackgroundImageLayout = ImageLayout.Stretch;
            pictureBox1.Location = new Point(0, -1);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(379, 63);
            pictureBox1.TabIndex = 45;
            pictureBox1.TabStop = false;
            // 
            // btnOk
            // 
            btnOk.BackColor = Color.Orange;
            btnOk.DialogResult = DialogResult.Cancel;
            btnOk.FlatAppearance.MouseDownBackColor = Color.Orange;
            btnOk.FlatAppearance.MouseOverBackColor = Color.OrangeRed;
            btnOk.FlatStyle = FlatStyle.Flat;
            btnOk.Location = new Point(136, 163);
            btnOk.Name = "btnOk";
            btnOk.Size = new Size(53, 24);
            btnOk.TabIndex = 2;
            btnOk.Text = "O&k";
            btnOk.UseVisualStyleBackColor = false;
            btnOk.MouseLeave += btnSearch_MouseLeave;
            btnOk.Click += btnOk_Click;
            btnOk.Leave += btnSearch_Leave;
            btnOk.Enter += btnSearch_Enter;
            btnOk.MouseEnter += btnSearch_MouseEnter;
            // 
            // SearchCopyDrug
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(235, 84, 25);
            CancelButton = btnCancel;
            ClientSize = new Size(379, 211);
            ControlBox = false;
            Controls.Add(panel1);
            FormBorderStyle = FormBorderStyle.None;
            Name = "SearchCopyDrug";
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
            Load += SearchCopyDrug_Load;
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((ISupportInitialize)dgvSearch).EndInit();
            ((ISupportInitialize)pictureBox1).EndInit();
            ResumeLayout(false);
        }

        #endregion
	}
}
