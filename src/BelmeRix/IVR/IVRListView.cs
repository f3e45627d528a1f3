/*
 * Lets the user browse IVR message records in two tabs: Inbox reads IVRIncomingMessage and Outbox
 * reads IVROutgoingMessage. Each tab's Search handler builds a SQL query from its date range and
 * message-type combo, runs it through DB.GetData and binds the resulting DataTable to that tab's
 * grid. A column-setup method then hides the record id, sizes the columns and turns every View
 * cell into a button. Clicking a View cell passes the row's Message text to a new IVRViewMessage
 * through the parent form, any other cell toggles the row's select flag, and Select All / Unselect
 * All set that flag on every row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GARLADOR;
using static GARLADOR.Validation;
using GARLADOR.BLL;



namespace BelmeRix.IVR
{
	public class IVRListView : System.Windows.Forms.Form
	{
		private System.Windows.Forms.DataGridView dgvList;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Button btnSelectAll;
		private System.Windows.Forms.Button btnUnselectall;
		private System.Windows.Forms.Button btnPrint;
		private System.Windows.Forms.Label label3;
		private GARLADOR.Date dtpToDate;
		private System.Windows.Forms.Label label2;
        private GARLADOR.Date dtpFrom;
		private System.Windows.Forms.ComboBox cmbMsgType;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnSearch;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TabControl tabControl;
		private System.Windows.Forms.TabPage tab1;
        private System.Windows.Forms.TabPage tab2;
		private System.Windows.Forms.DataGridView dgvListOutbox;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Button btnSelAllOutbox;
		private System.Windows.Forms.Button btnUnSelOutbox;
		private System.Windows.Forms.Button button3;
		private System.Windows.Forms.Label label5;
		private GARLADOR.Date dateToOutbox;
		private System.Windows.Forms.Label label6;
        private GARLADOR.Date dateFromOutbox;
		private System.Windows.Forms.ComboBox cmbMessageTypeOutbox;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Button btnCancelOutbox;
		private System.Windows.Forms.Button btnSearchOutbox;
		private System.Windows.Forms.Label label8;
		

        /// <summary>
        /// Container for designer components; Dispose releases it only when it was created.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Tag is set before InitializeComponent builds the controls.
        /// </summary>
        public IVRListView()
		{
            
			this.Tag = true;
			InitializeComponent();
			
		}

		#region Dispose
		/// <summary>
		/// Standard dispose pattern: managed components are released only on an explicit dispose,
		/// and the base form is always disposed.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion
		/// <summary>
		/// Builds both tabs with identical layouts, so the Outbox tab's controls sit at the same
		/// positions as the Inbox tab's. Only the Inbox buttons get the Enter, Leave, MouseEnter
		/// and MouseLeave handlers. Both Print buttons are hidden and have no Click handler. Index
		/// 0 of each type combo is the "Select" placeholder, which the search handlers treat as "no
		/// type filter".
		/// </summary>
		private void InitializeComponent()
		{
			this.dgvList = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.btnUnselectall = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpToDate = new GARLADOR.Date();
            this.label2 = new System.Windows.Forms.Label();
            this.dtpFrom = new GARLADOR.Date();
            this.cmbMsgType = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tab1 = new System.Windows.Forms.TabPage();
            this.tab2 = new System.Windows.Forms.TabPage();
            this.dgvListOutbox = new System.Windows.Forms.DataGridView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnSelAllOutbox = new System.Windows.Forms.Button();
            this.btnUnSelOutbox = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.dateToOutbox = new GARLADOR.Date();
            this.label6 = new System.Windows.Forms.Label();
            this.dateFromOutbox = new GARLADOR.Date();
            this.cmbMessageTypeOutbox = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.btnCancelOutbox = new System.Windows.Forms.Button();
            this.btnSearchOutbox = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.panel1.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tab1.SuspendLayout();
            this.tab2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvListOutbox)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvList
            // 
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Location = new System.Drawing.Point(3, 67);
            this.dgvList.Name = "dgvList";
            this.dgvList.Size = new System.Drawing.Size(1080, 517);
            this.dgvList.TabIndex = 4;
            this.dgvList.TabStop = false;
            this.dgvList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellClick);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnSelectAll);
            this.panel1.Controls.Add(this.btnUnselectall);
            this.panel1.Controls.Add(this.btnPrint);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.dtpToDate);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.dtpFrom);
            this.panel1.Controls.Add(this.cmbMsgType);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnSearch);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(3, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1080, 55);
            this.panel1.TabIndex = 3;
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(681, 27);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(83, 25);
            this.btnSelectAll.TabIndex = 767564974;
            this.btnSelectAll.Text = "&Select All";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.MouseLeave += new System.EventHandler(this.btnSelectAll_MouseLeave);
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            this.btnSelectAll.Leave += new System.EventHandler(this.btnSelectAll_Leave);
            this.btnSelectAll.Enter += new System.EventHandler(this.btnSelectAll_Enter);
            this.btnSelectAll.MouseEnter += new System.EventHandler(this.btnSelectAll_MouseEnter);
            // 
            // btnUnselectall
            // 
            this.btnUnselectall.Location = new System.Drawing.Point(784, 27);
            this.btnUnselectall.Name = "btnUnselectall";
            this.btnUnselectall.Size = new System.Drawing.Size(99, 25);
            this.btnUnselectall.TabIndex = 767564973;
            this.btnUnselectall.Text = "&Unselect All";
            this.btnUnselectall.UseVisualStyleBackColor = true;
            this.btnUnselectall.MouseLeave += new System.EventHandler(this.btnUnselectall_MouseLeave);
            this.btnUnselectall.Click += new System.EventHandler(this.btnUnselectall_Click);
            this.btnUnselectall.Leave += new System.EventHandler(this.btnUnselectall_Leave);
            this.btnUnselectall.Enter += new System.EventHandler(this.btnUnselectall_Enter);
            this.btnUnselectall.MouseEnter += new System.EventHandler(this.btnUnselectall_MouseEnter);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(998, 24);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 25);
            this.btnPrint.TabIndex = 767564962;
            this.btnPrint.Text = "Pr&int";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(203, 34);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(20, 13);
            this.label3.TabIndex = 767564961;
            this.label3.Text = "To";
            // 
            // dtpToDate
            // 
            this.dtpToDate.CustomFormat = "MM/dd/yyyy";
            this.dtpToDate.Direction = "right";
            this.dtpToDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpToDate.Location = new System.Drawing.Point(229, 31);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new System.Drawing.Size(104, 18);
            this.dtpToDate.TabIndex = 767564959;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(51, 34);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 13);
            this.label2.TabIndex = 767564960;
            this.label2.Text = "From";
            // 
            // dtpFrom
            // 
            this.dtpFrom.CustomFormat = "MM/dd/yyyy";
            this.dtpFrom.Direction = "right";
            this.dtpFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFrom.Location = new System.Drawing.Point(88, 31);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(104, 18);
            this.dtpFrom.TabIndex = 767564958;
            // 
            // cmbMsgType
            // 
            this.cmbMsgType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMsgType.FormattingEnabled = true;
            this.cmbMsgType.Items.AddRange(new object[] {
            "Select",
            "LT",
            "FT"});
            this.cmbMsgType.Location = new System.Drawing.Point(403, 30);
            this.cmbMsgType.Name = "cmbMsgType";
            this.cmbMsgType.Size = new System.Drawing.Size(169, 21);
            this.cmbMsgType.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(340, 34);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(54, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Msg Type";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(901, 26);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Can&cel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Leave += new System.EventHandler(this.btnCancel_Leave);
            this.btnCancel.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(586, 27);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 25);
            this.btnSearch.TabIndex = 3;
            this.btnSearch.Text = "Sea&rch";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.MouseLeave += new System.EventHandler(this.btnSearch_MouseLeave);
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.btnSearch.Leave += new System.EventHandler(this.btnSearch_Leave);
            this.btnSearch.Enter += new System.EventHandler(this.btnSearch_Enter);
            this.btnSearch.MouseEnter += new System.EventHandler(this.btnSearch_MouseEnter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(6, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(220, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "View IVR Received Messages";
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tab1);
            this.tabControl.Controls.Add(this.tab2);
            this.tabControl.Location = new System.Drawing.Point(6, 5);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(1095, 609);
            this.tabControl.TabIndex = 5;
            // 
            // tab1
            // 
            this.tab1.Controls.Add(this.panel1);
            this.tab1.Controls.Add(this.dgvList);
            this.tab1.Location = new System.Drawing.Point(4, 22);
            this.tab1.Name = "tab1";
            this.tab1.Padding = new System.Windows.Forms.Padding(3);
            this.tab1.Size = new System.Drawing.Size(1087, 583);
            this.tab1.TabIndex = 0;
            this.tab1.Text = "Inbox";
            this.tab1.UseVisualStyleBackColor = true;
            // 
            // tab2
            // 
            this.tab2.Controls.Add(this.dgvListOutbox);
            this.tab2.Controls.Add(this.panel2);
            this.tab2.Location = new System.Drawing.Point(4, 22);
            this.tab2.Name = "tab2";
            this.tab2.Padding = new System.Windows.Forms.Padding(3);
            this.tab2.Size = new System.Drawing.Size(1087, 583);
            this.tab2.TabIndex = 1;
            this.tab2.Text = "Outbox";
            this.tab2.UseVisualStyleBackColor = true;
            // 
            // dgvListOutbox
            // 
            this.dgvListOutbox.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvListOutbox.Location = new System.Drawing.Point(6, 67);
            this.dgvListOutbox.Name = "dgvListOutbox";
            this.dgvListOutbox.Size = new System.Drawing.Size(1080, 517);
            this.dgvListOutbox.TabIndex = 5;
            this.dgvListOutbox.TabStop = false;
            this.dgvListOutbox.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvListOutbox_CellClick);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnSelAllOutbox);
            this.panel2.Controls.Add(this.btnUnSelOutbox);
            this.panel2.Controls.Add(this.button3);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.dateToOutbox);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.dateFromOutbox);
            this.panel2.Controls.Add(this.cmbMessageTypeOutbox);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.btnCancelOutbox);
            this.panel2.Controls.Add(this.btnSearchOutbox);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Location = new System.Drawing.Point(3, 6);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1080, 55);
            this.panel2.TabIndex = 4;
            // 
            // btnSelAllOutbox
            // 
            this.btnSelAllOutbox.Location = new System.Drawing.Point(681, 27);
            this.btnSelAllOutbox.Name = "btnSelAllOutbox";
            this.btnSelAllOutbox.Size = new System.Drawing.Size(83, 25);
            this.btnSelAllOutbox.TabIndex = 767564974;
            this.btnSelAllOutbox.Text = "&Select All";
            this.btnSelAllOutbox.UseVisualStyleBackColor = true;
            this.btnSelAllOutbox.Click += new System.EventHandler(this.btnSelAllOutbox_Click);
            // 
            // btnUnSelOutbox
            // 
            this.btnUnSelOutbox.Location = new System.Drawing.Point(784, 27);
            this.btnUnSelOutbox.Name = "btnUnSelOutbox";
            this.btnUnSelOutbox.Size = new System.Drawing.Size(99, 25);
            this.btnUnSelOutbox.TabIndex = 767564973;
            this.btnUnSelOutbox.Text = "&Unselect All";
            this.btnUnSelOutbox.UseVisualStyleBackColor = true;
            this.btnUnSelOutbox.Click += new System.EventHandler(this.btnUnSelOutbox_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(998, 24);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(75, 25);
            this.button3.TabIndex = 767564962;
            this.button3.Text = "Pr&int";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(203, 34);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(20, 13);
            this.label5.TabIndex = 767564961;
            this.label5.Text = "To";
            // 
            // dateToOutbox
            // 
            this.dateToOutbox.CustomFormat = "MM/dd/yyyy";
            this.dateToOutbox.Direction = "right";
            this.dateToOutbox.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            this.dateToOutbox.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateToOutbox.Location = new System.Drawing.Point(229, 31);
            this.dateToOutbox.Name = "dateToOutbox";
            this.dateToOutbox.Size = new System.Drawing.Size(104, 18);
            this.dateToOutbox.TabIndex = 767564959;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(51, 34);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(30, 13);
            this.label6.TabIndex = 767564960;
            this.label6.Text = "From";
            // 
            // dateFromOutbox
            // 
            this.dateFromOutbox.CustomFormat = "MM/dd/yyyy";
            this.dateFromOutbox.Direction = "right";
            this.dateFromOutbox.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            this.dateFromOutbox.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateFromOutbox.Location = new System.Drawing.Point(88, 31);
            this.dateFromOutbox.Name = "dateFromOutbox";
            this.dateFromOutbox.Size = new System.Drawing.Size(104, 18);
            this.dateFromOutbox.TabIndex = 767564958;
            // 
            // cmbMessageTypeOutbox
            // 
            this.cmbMessageTypeOutbox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMessageTypeOutbox.FormattingEnabled = true;
            this.cmbMessageTypeOutbox.Items.AddRange(new object[] {
            "Select",
            "LR",
            "FR"});
            this.cmbMessageTypeOutbox.Location = new System.Drawing.Point(403, 30);
            this.cmbMessageTypeOutbox.Name = "cmbMessageTypeOutbox";
            this.cmbMessageTypeOutbox.Size = new System.Drawing.Size(169, 21);
            this.cmbMessageTypeOutbox.TabIndex = 7;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(340, 34);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(54, 13);
            this.label7.TabIndex = 6;
            this.label7.Text = "Msg Type";
            // 
            // btnCancelOutbox
            // 
            this.btnCancelOutbox.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelOutbox.Location = new System.Drawing.Point(901, 26);
            this.btnCancelOutbox.Name = "btnCancelOutbox";
            this.btnCancelOutbox.Size = new System.Drawing.Size(75, 25);
            this.btnCancelOutbox.TabIndex = 4;
            this.btnCancelOutbox.Text = "Can&cel";
            this.btnCancelOutbox.UseVisualStyleBackColor = true;
            this.btnCancelOutbox.Click += new System.EventHandler(this.btnCancelOutbox_Click);
            // 
            // btnSearchOutbox
            // 
            this.btnSearchOutbox.Location = new System.Drawing.Point(586, 27);
            this.btnSearchOutbox.Name = "btnSearchOutbox";
            this.btnSearchOutbox.Size = new System.Drawing.Size(75, 25);
            this.btnSearchOutbox.TabIndex = 3;
            this.btnSearchOutbox.Text = "Sea&rch";
            this.btnSearchOutbox.UseVisualStyleBackColor = true;
            this.btnSearchOutbox.Click += new System.EventHandler(this.btnSearchOutbox_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(6, 5);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(186, 17);
            this.label8.TabIndex = 0;
            this.label8.Text = "View IVR Sent Messages";
            // 
            // IVRListView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1137, 626);
            this.Controls.Add(this.tabControl);
            this.Name = "IVRListView";
            this.Text = "IVRListView";
            this.Load += new System.EventHandler(this.IVRListView_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.IVRListView_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.tab1.ResumeLayout(false);
            this.tab2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvListOutbox)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

		}
		/// <summary>
		/// Searches incoming messages whose created day falls in the From–To range, optionally
		/// filtered by message type, and fills dgvList. An empty result clears the grid instead of
		/// keeping the previous rows.
		/// </summary>
		private void btnSearch_Click(object sender, System.EventArgs e)
		{
            try
            {
                this.Cursor = Cursors.WaitCursor;
                string MsgType = "";
                string query = "";

                // Index 0 is the "Select" placeholder, so leaving it there adds no MessageType
                // condition and every type is returned.
                if (this.cmbMsgType.SelectedIndex != 0)
                {
                    // Doubling single quotes keeps the combo text inside the SQL string literal.
                    MsgType = " and MessageType ='" + this.cmbMsgType.Text.Replace("'", "''") + "' ";
                }

                // row_number and the final ORDER BY both sort by recordid descending, so SNo 1 is
                // the newest record and the numbering runs down the grid. Style 101 renders
                // createddate as mm/dd/yyyy without time, and converting it back yields midnight
                // of that day. A row created late on the To day therefore still falls within
                // BETWEEN, so both end days are included in full. The constant 'View' column gives
                // DgvWidth a marker for which cells to turn into buttons.
                query = " select row_number() over(order by recordid desc) as 'SNo',recordid, MessageType ,RxNumber,  convert(varchar(20), createddate,101) as 'Date', IncomingMessage Message, 'View' as 'View'  from IVRIncomingMessage "
                 + " where  convert(datetime,convert(varchar(20),createddate,101)) between convert(datetime,'" + this.dtpFrom.Value.ToString("MM/dd/yyyy") + "') and convert(datetime,'" + this.dtpToDate.Value.ToString("MM/dd/yyyy") + "')"
                 + "" + MsgType + " order by recordid desc";

                // Any failure here, including a query error, lands in the catch below, which logs
                // it and refocuses the Search button.
                DataTable dt = GARLADOR.BLL.DB.GetData(query);
                if (dt.Rows.Count > 0)
                {
                    dgvList.DataSource = dt;
                    DgvWidth();

                }
                else
                {
                    v.MsgBox("No Record Found.");
                    dgvList.DataSource = null;
                }
                // Focus returns to Search so pressing Enter again repeats the search with the
                // current filters.
                btnSearch.Focus();
                btnSearch.Select();

            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("IVRListView", "btnSearch_Click", ex.Message, ex);
                btnSearch.Focus();
                btnSearch.Select();
            }
            finally
            {
                // Runs on success and on error, so the wait cursor never stays on.
                this.Cursor = Cursors.Arrow;
            }
		}
		/// <summary>
		/// Formats dgvList after each bind and must run after DataSource is set, because it looks
		/// columns up by the query's aliases. Column lookup by name ignores case, so "Recordid"
		/// matches the query's recordid.
		/// </summary>
		private void DgvWidth()
		{
			try
			{
                // The query returns no Select column. The lines below expect it to exist once
                // DgvSetting has run with this column list.
                ClsGeneral.DgvSetting(dgvList, true, "", "SNo,Select, View");
				dgvList.Columns["Recordid"].Visible = false;
				dgvList.Columns["Select"].Width = 25;
				dgvList.Columns["Select"].HeaderText = "";
				dgvList.Columns["SNo"].Width = 30;
                dgvList.Columns["SNo"].HeaderText = "";
				dgvList.Columns["MessageType"].Width = 100;
                dgvList.Columns["RxNumber"].Width = 100;
                dgvList.Columns["Date"].Width = 100;
                dgvList.Columns["View"].Width = 50;

				// Each row whose View value reads "view" (every queried row, since the query
				// returns that constant) gets a new DataGridViewButtonCell in place of its text
				// cell. Clicks on that cell are then handled in dgvList_CellClick.
				foreach (DataGridViewRow dgvRow in dgvList.Rows)
				{
                    if (dgvRow.Cells["View"].Value.ToString().ToLower().Trim() == "view")
                    {
                        DataGridViewButtonCell viewButton = new DataGridViewButtonCell();
                        viewButton.Value = "View";
                        viewButton.Style.BackColor = System.Drawing.Color.Crimson;
                        viewButton.Style.ForeColor = System.Drawing.Color.Crimson;
                        viewButton.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dgvList.Rows[dgvRow.Index].Cells["View"] = viewButton;
                        dgvList.Columns["View"].Width = 50;
                    }
				}
			}
			catch(Exception ex)
			{
				v.MsgBox(ex.Message);
				Errorlog.WriteError("IVRListView","DgvWidth",ex.Message,ex);

			}
		}
		/// <summary>
		/// Puts both type combos on their placeholder, so a search made without touching them
		/// applies no type filter.
		/// </summary>
		private void IVRListView_Load(object sender, System.EventArgs e)
		{
            this.cmbMsgType.SelectedIndex = 0;
            this.cmbMessageTypeOutbox.SelectedIndex = 0;
		}

		/// <summary>
		/// Routes clicks on a data cell: the View column opens the message text, and every other
		/// column toggles the row's select flag.
		/// </summary>
		private void dgvList_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			try
			{
				// Header clicks report index -1 for the row or column and are ignored here.
				if (e.ColumnIndex>-1 && e.RowIndex>-1)
				{
                     if(dgvList.Columns[e.ColumnIndex].Name.ToLower().Trim() == "view")
                    {
                        IVRViewMessage ivrMsg = new IVRViewMessage();
                        // Message is the alias of IncomingMessage in the search query. The viewer
                        // form is handed to the parent form's LoadForm rather than shown by this
                        // form.
                        ivrMsg.message = dgvList.Rows[e.RowIndex].Cells["Message"].Value.ToString();
                        ((ProcessRx)this.ParentForm).LoadForm(ivrMsg);
                    }
                    else
                    {

                        // Convert.ToBoolean turns a null cell into false, so the first click on an
                        // unset row marks it selected and a second click clears it.
                        dgvList.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvList.Rows[e.RowIndex].Cells["select"].Value);
                    }
				}
			}
			catch(Exception ex)
			{
                this.Cursor = Cursors.Arrow;
                Errorlog.WriteError("IVRListView", "dgvList_CellClick", ex.Message, ex);
				v.MsgBox(ex.Message);

			}
		}

		private void btnSelectAll_Click(object sender, System.EventArgs e)
		{
            selall(true);
		}

		private void btnUnselectall_Click(object sender, System.EventArgs e)
		{
			selall(false);
		}
        /// <summary>
        /// Sets the select flag on every dgvList row to Mysel and paints the Select and SNo cells
        /// with the matching ClsGeneral colour. With no rows bound, the loop simply does nothing.
        /// </summary>
        private void selall(bool Mysel)
        {
            try
            {
                foreach (DataGridViewRow dgvr in dgvList.Rows)
                {
                    dgvr.Cells["Select"].Value = Mysel;
                    dgvr.Cells["select"].Style.BackColor = (Mysel ? ClsGeneral.GridSNoColor : ClsGeneral.GridSNoEmptyColor);
                    dgvr.Cells["SNo"].Style.BackColor = (Mysel ? ClsGeneral.GridSNoColor : ClsGeneral.GridSNoEmptyColor);
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("IVRListView", "selall", ex.Message, ex);
                v.MsgBox(ex.Message);
            }
        }

		/// <summary>
		/// Closes the form from either tab, since both Cancel buttons close the same window.
		/// </summary>
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
            Close();
		}
		
		private void btnCancelOutbox_Click(object sender, System.EventArgs e)
		{
            Close();
		}

		private void btnUnSelOutbox_Click(object sender, System.EventArgs e)
		{
			selallOutbox(false);
		}
        /// <summary>
        /// Outbox counterpart of selall, acting on dgvListOutbox. Its error log uses the label
        /// "selall".
        /// </summary>
        private void selallOutbox(bool Mysel)
        {
            try
            {
                foreach (DataGridViewRow dgvr in dgvListOutbox.Rows)
                {
                    dgvr.Cells["Select"].Value = Mysel;
                    dgvr.Cells["select"].Style.BackColor = (Mysel ? ClsGeneral.GridSNoColor : ClsGeneral.GridSNoEmptyColor);
                    dgvr.Cells["SNo"].Style.BackColor = (Mysel ? ClsGeneral.GridSNoColor : ClsGeneral.GridSNoEmptyColor);
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("IVRListView", "selall", ex.Message, ex);
                v.MsgBox(ex.Message);
            }
        }

		/// <summary>
		/// Outbox version of btnSearch_Click: the same date and type logic, run against
		/// IVROutgoingMessage and bound to dgvListOutbox.
		/// </summary>
		private void btnSearchOutbox_Click(object sender, System.EventArgs e)
		{
            try
            {
                this.Cursor = Cursors.WaitCursor;
                string MsgType = "";
                string query = "";

                // The Outbox combo's placeholder is also index 0, so it is skipped the same way as
                // on the Inbox tab.
                if (this.cmbMessageTypeOutbox.SelectedIndex != 0)
                {
                    MsgType = " and MessageType ='" + this.cmbMessageTypeOutbox.Text.Replace("'", "''") + "' ";
                }
                // OutgoingMessage is aliased to Message, so the Outbox cell-click handler reads
                // the same column name as the Inbox one. The date comparison covers whole days
                // exactly as in the Inbox query.
                query = " select row_number() over(order by recordid desc) as 'SNo',recordid, MessageType ,RxNumber,  convert(varchar(20), createddate,101) as 'Date', OutgoingMessage Message, 'View' as 'View'  from IVROutgoingMessage "
                 + " where  convert(datetime,convert(varchar(20),createddate,101)) between convert(datetime,'" + this.dateFromOutbox.Value.ToString("MM/dd/yyyy") + "') and convert(datetime,'" + this.dateToOutbox.Value.ToString("MM/dd/yyyy") + "')"
                 + "" + MsgType + " order by recordid desc";

                DataTable dt = GARLADOR.BLL.DB.GetData(query);
                if (dt.Rows.Count > 0)
                {
                    dgvListOutbox.DataSource = dt;
                    DgvWidthOutbox();
                }
                else
                {
                    v.MsgBox("No Record Found.");
                    dgvListOutbox.DataSource = null;
                }
                btnSearchOutbox.Focus();
                btnSearchOutbox.Select();

            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("IVRListView", "btnSearchoutbox_Click", ex.Message, ex);
                btnSearchOutbox.Focus();
                btnSearchOutbox.Select();
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
		}
		/// <summary>
		/// Applies the Inbox column layout to dgvListOutbox and has the same precondition: the
		/// DataTable must already be bound. Its error log uses the label "DgvWidth".
		/// </summary>
		private void DgvWidthOutbox()
		{
			try
			{
                ClsGeneral.DgvSetting(dgvListOutbox, true, "", "SNo,Select, View");
                dgvListOutbox.Columns["Recordid"].Visible = false;
                dgvListOutbox.Columns["Select"].Width = 25;
                dgvListOutbox.Columns["Select"].HeaderText = "";
                dgvListOutbox.Columns["SNo"].Width = 30;
                dgvListOutbox.Columns["SNo"].HeaderText = "";
                dgvListOutbox.Columns["MessageType"].Width = 100;
                dgvListOutbox.Columns["RxNumber"].Width = 100;
                dgvListOutbox.Columns["Date"].Width = 100;
                dgvListOutbox.Columns["View"].Width = 50;

				// Replaces each marked View text cell with a button cell, as DgvWidth does for the
				// Inbox grid.
				foreach (DataGridViewRow dgvRow in dgvListOutbox.Rows)
                {
                    if (dgvRow.Cells["View"].Value.ToString().ToLower().Trim() == "view")
                    {
                        DataGridViewButtonCell viewButton = new DataGridViewButtonCell();
                        viewButton.Value = "View";
                        viewButton.Style.BackColor = System.Drawing.Color.Crimson;
                        viewButton.Style.ForeColor = System.Drawing.Color.Crimson;
                        viewButton.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dgvListOutbox.Rows[dgvRow.Index].Cells["View"] = viewButton;
                        dgvListOutbox.Columns["View"].Width = 50;
                    }
				}
			}
			catch(Exception ex)
			{
				v.MsgBox(ex.Message);
				Errorlog.WriteError("IVRListView","DgvWidth",ex.Message,ex);

			}
		}

		private void btnSelAllOutbox_Click(object sender, System.EventArgs e)
		{
			selallOutbox(true);
		}

		/// <summary>
		/// Mirrors dgvList_CellClick for the Outbox grid. The early return here plays the role of
		/// the Inbox handler's else branch.
		/// </summary>
		private void dgvListOutbox_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			try
			{
				if (e.ColumnIndex>-1 && e.RowIndex>-1)
				{

                    if (dgvListOutbox.Columns[e.ColumnIndex].Name.ToLower().Trim() == "view")
                    {
                        IVRViewMessage ivrMsg = new IVRViewMessage();
                        ivrMsg.message = dgvListOutbox.Rows[e.RowIndex].Cells["Message"].Value.ToString();
                        ((ProcessRx)this.ParentForm).LoadForm(ivrMsg);
                        return;
                    }

					// A null select cell converts to false, so the first click sets the row to
					// true.
					dgvListOutbox.Rows[e.RowIndex].Cells["select"].Value =!Convert.ToBoolean(dgvListOutbox.Rows[e.RowIndex].Cells["select"].Value);
				}
			}
			catch(Exception ex)
			{
                this.Cursor = Cursors.Arrow;
                Errorlog.WriteError("IVRListView", "dgvList_CellClick", ex.Message, ex);
				v.MsgBox(ex.Message);

			}
		}

		/// <summary>
		/// Character 27 is Escape, which closes the form the same way Cancel does.
		/// </summary>
		private void IVRListView_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
            if (e.KeyChar == 27)
            {
                this.Close();
            }
		}

        /// <summary>
        /// Enter and MouseEnter on each Inbox button share this highlight call, so keyboard focus
        /// and mouse hover look the same.
        /// </summary>
        private void btnSearch_Enter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnSelectAll_Enter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnUnselectall_Enter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnCancel_Enter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnCancel_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnUnselectall_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnSelectAll_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnSearch_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        /// <summary>
        /// Leave and MouseLeave pass the button's current Enabled value back to EnabledButton, so
        /// leaving a button restores its look without changing whether it is enabled.
        /// </summary>
        private void btnSearch_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void btnSelectAll_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void btnUnselectall_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void btnCancel_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void btnCancel_Leave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void btnUnselectall_Leave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void btnSelectAll_Leave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void btnSearch_Leave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }
	}
}
