/*
 * Shows a fixed-size popup listing the rows of a DataTable that the caller assigns to dtList
 * before the form is shown. On load the form moves to a fixed screen spot, binds the table to a
 * read-only grid, applies shared grid settings and column widths, then sizes grid and form to the
 * row count. It has no control box; Escape, through the cancel button, closes it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using GARLADOR;
using static GARLADOR.Validation;

namespace BelmeRix.RxTransmit
{
    public class PODrugListPopup : Form
    {
        private DataGridView dgvRefills;
        private Button button1;

        /// <summary>
        /// Left null, the grid stays unbound and the sizing steps in Load are skipped; set it
        /// before Show so Load sees it.
        /// </summary>
        public DataTable dtList = null;

		
		/// <summary>
		/// Required designer variable.
		/// </summary>
        private System.ComponentModel.IContainer components = null;

        public PODrugListPopup()
        {
			this.Tag = true;
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
            this.dgvRefills = new DataGridView();
            this.button1 = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRefills)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvRefills
            // 
            this.dgvRefills.AllowUserToAddRows = false;
            this.dgvRefills.AllowUserToDeleteRows = false;
            this.dgvRefills.AllowUserToResizeColumns = false;
            this.dgvRefills.AllowUserToResizeRows = false;
            this.dgvRefills.BackgroundColor = System.Drawing.SystemColors.ActiveBorder;
            this.dgvRefills.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvRefills.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRefills.Location = new System.Drawing.Point(1, 1);
            this.dgvRefills.MultiSelect = false;
            this.dgvRefills.Name = "dgvRefills";
            this.dgvRefills.ReadOnly = true;
            this.dgvRefills.Size = new System.Drawing.Size(1088, 226);
            this.dgvRefills.TabIndex = 767564915;
            // 
            // button1
            // 
            this.button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button1.Location = new System.Drawing.Point(2, 115);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(64, 54);
            this.button1.TabIndex = 767564916;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // PODrugListPopup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Blue;
            this.CancelButton = this.button1;
            this.ClientSize = new System.Drawing.Size(1091, 228);
            this.ControlBox = false;
            this.Controls.Add(this.dgvRefills);
            this.Controls.Add(this.button1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "PODrugListPopup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Load += new System.EventHandler(this.PODrugListPopup_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRefills)).EndInit();
            this.ResumeLayout(false);
		}

		#endregion

        private void PODrugListPopup_Load(object sender, EventArgs e)
        {
            this.Location = new Point(5, 260);

            if (dtList != null)
            {
                dgvRefills.DataSource = dtList;
                ClsGeneral.DgvSetting(dgvRefills,false,"","Sno,select");
                DgvWidth();

                // Below 21 rows the grid height fits the rows, using row 0's height for every row:
                // 5 rows of 22 pixels with a 23-pixel header give 5*22+23+20 = 153; with no rows
                // it is the header plus 20. From 21 rows on the height is capped at 450.
                if (dgvRefills.Rows.Count < 21)
                {
                    int rowHeight = dgvRefills.Rows.Count > 0 ? dgvRefills.Rows[0].Height : 0;
                    dgvRefills.ClientSize = new Size(dgvRefills.Width, dgvRefills.Rows.Count * rowHeight + dgvRefills.ColumnHeadersHeight + 20);                    
                }
                else
                {
                    dgvRefills.ClientSize = new Size(dgvRefills.Width, 450);
                }
               
                // The form takes the grid's outer width and its height plus 5 pixels, so it
                // follows whichever sizing was chosen above.
                this.Size = new Size(dgvRefills.Width, dgvRefills.Height+5);
            }

        }

        private void DgvWidth()
        {
            try
            {
                ClsGeneral.DgvSetting(dgvRefills, false, "Price,PkgSize,OrderedQty", "SNo,Sent,Invoiced");
                dgvRefills.DefaultCellStyle.Font = new Font(dgvRefills.DefaultCellStyle.Font.FontFamily, 6.75F, FontStyle.Bold);
                // Columns are looked up by name, so a missing column throws; the catch shows the
                // message, and the settings after the failing line are not applied.
                dgvRefills.Columns["Recordid"].Visible = false;
                dgvRefills.Columns["DrugID"].Visible = false;
                dgvRefills.Columns["SNo"].Width = 25;
                dgvRefills.Columns["SNo"].HeaderText = "" ;
                  
                dgvRefills.Columns["VendorName"].Width = 100;
                dgvRefills.Columns["OrderNO"].Width = 70;
                dgvRefills.Columns["DrugName"].Width = 150;
                dgvRefills.Columns["NDC"].Width = 80;
                dgvRefills.Columns["ItemNo"].Width =70 ;
                dgvRefills.Columns["PkgSize"].Width = 70;
                dgvRefills.Columns["OrderedQty"].Width = 70;
                dgvRefills.Columns["OrderedQty"].HeaderText = "OrdQty";
                
                dgvRefills.Columns["Sent"].Width = 50;
                dgvRefills.Columns["Invoiced"].Width = 50;
                dgvRefills.Columns["RPH"].Width = 90;
                dgvRefills.Columns["SentDate"].Width = 60;
                dgvRefills.Columns["SentTime"].Width = 60;
            }
            catch (Exception ex) { Validation.v.MsgBox(ex.Message); }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Close();
        }


    }
}
