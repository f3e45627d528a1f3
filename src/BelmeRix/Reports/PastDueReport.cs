/*
 * A Windows Forms screen lists past-due auto-refill records in a grid and can export them. The
 * constructor checks the user's rights for code "258" and builds the controls only when the check
 * returns FullAccess or ReadOnly. Generate sends a date and status filter to the reports layer,
 * keeps only the rows whose IsAutoRefill is 'True', binds them to the grid and then sets the
 * column widths. Export passes the filled grid and the progress bar to a shared export routine,
 * and clicking a column header calls a shared sorting helper. Most handlers log an error and show
 * its message instead of rethrowing it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Collections;

namespace BelmeRix.Reports
{
    public class PastDueReport : Form
    {
        #region "Variable Declaration"

        /// <summary>
        /// Holds the last result set fetched by GetAutoRefill, and Tables[0] is the only table
        /// read.
        /// </summary>
        DataSet dsRefillDue;
        DataTable dtAutomaticRefillStatus;

        #endregion

        #region "Constructor & Events"
        /// <summary>
        /// Tag stores the rights result as a boxed bool. When access is denied, Close is called and
        /// InitializeComponent is skipped, so every control field stays null.
        /// </summary>
        public PastDueReport()
        {
            this.Tag = CheckUserRights();
            if (!(bool)this.Tag)
            {
                Close();
            }
            else
            {
                InitializeComponent();
            }
        }
        #endregion
        #region "Function and Procedure"
        /// <summary>
        /// Holds the rights string returned for code "258". It keeps its initial "" when the lookup
        /// throws before assigning.
        /// </summary>
        public string Flag = "";
        /// <summary>
        /// Returns true only for the exact strings "FullAccess" and "ReadOnly", compared
        /// case-sensitively. Any other value, including an empty one, shows the denial message and
        /// returns false. An exception is shown, logged and also gives false.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                Flag = GARLADOR.ClsGeneral.GetUserRights("258");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    GARLADOR.Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                return true;
            }
            catch (Exception Ex)
            {
                GARLADOR.Validation.v.MsgBox(Ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("PastDueReport", "CheckUserRights", Ex.Message, Ex);
                return false;
            }
        }

        
        private void btnGenerate_Click(object sender, EventArgs e)
        {
            GetAutoRefill(true);

        }

        /// <summary>
        /// Sets the wait cursor, fetches the filtered data set, and then takes one of three
        /// outcomes: it binds the filtered rows, clears the grid with a message, or clears the grid
        /// silently.
        /// </summary>
        private void GetAutoRefill(bool IsShowMsg)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Rows must have a due date before today's midnight, status 1 and autorefill 1,
                // with a null autorefill counted as 0. The date goes in as text in yyyyMMdd
                // form, which SQL Server reads the same under any session date format.
                string strficial = " and CONVERT(DATETIME,due_date) < CONVERT(DATETIME, '" + DateTime.Now.Date.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')  and Status= 1 and isnull(autorefill,'0')=1";
                
                GARLADOR.BLL.Reports objReport = new GARLADOR.BLL.Reports();
                dsRefillDue= objReport.RefillReminderNewReport(strficial);
                

                // When the query returns no rows at all, the grid is emptied and no message is
                // shown. The "Record Not Found" message appears only when rows come back but none
                // pass the IsAutoRefill filter.
                if (dsRefillDue.Tables[0].Rows.Count > 0)
                {

                    dgvAutoRefillDue.Visible = true;
                    // dt ends up referring to the same table as Tables[0], so the RowFilter is set
                    // on that table's own DefaultView. The new DataTable created first is simply
                    // replaced.
                    DataTable dt = new DataTable();
                    dt = dsRefillDue.Tables[0];
                    dt.DefaultView.RowFilter = " IsAutoRefill = 'True' ";

                    // ToTable copies only the rows that pass the RowFilter. It is called twice,
                    // once to count the rows and once to get the table that is bound.
                    if (dt.DefaultView.ToTable().Rows.Count > 0)
                    {

                        dgvAutoRefillDue.DataSource = dt.DefaultView.ToTable();
                        // Runs only after binding, because the column lookups inside need the
                        // bound columns to exist.
                        SetAutoRefillDueColumnWidth();

                    }
                    else
                    {
                        dgvAutoRefillDue.DataSource = null;
                        GARLADOR.Validation.v.MsgBox("Record Not Found..!!");
                    }


                }
                else
                {
                    dgvAutoRefillDue.DataSource = null;
                }
            }
            catch (Exception Ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("PastDueReport", "GetAutoRefill", Ex.Message, Ex);
                GARLADOR.Validation.v.MsgBox(Ex.Message);
                return;
            }
        }

        /// <summary>
        /// Looks up every column by name. The string indexer returns null for a name that is not in
        /// the grid, so a missing column throws a NullReferenceException, which the catch below
        /// logs and shows.
        /// </summary>
        private void SetAutoRefillDueColumnWidth()
        {
            try
            {
                // Passes the grid, a flag and two comma-separated lists of column names to the
                // shared grid setup helper.
                GARLADOR.ClsGeneral.DgvSetting(dgvAutoRefillDue, true, "Rx#,Qty,Ref,Days", "SNo,Select,AutoRef,Type");
                // Keeps the grid's current font family but sets the size to 6.75 points.
                dgvAutoRefillDue.DefaultCellStyle.Font = new Font(this.dgvAutoRefillDue.DefaultCellStyle.Font.FontFamily, 6.75F, FontStyle.Regular);
                // Turns off auto-sizing so the fixed widths set below stay in effect.
                dgvAutoRefillDue.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                this.dgvAutoRefillDue.Columns["RecordId"].Visible = false;
                this.dgvAutoRefillDue.Columns["RxStatus"].Visible = false;
                this.dgvAutoRefillDue.Columns["SPI"].Visible = false;
                this.dgvAutoRefillDue.Columns["CellPhone"].Visible = false;

                dgvAutoRefillDue.Columns["SNo"].Width = 40;
                dgvAutoRefillDue.Columns["Select"].HeaderText = "";
                dgvAutoRefillDue.Columns["Select"].Width = 25;
                dgvAutoRefillDue.Columns["SNo"].HeaderText = "";
                dgvAutoRefillDue.Columns["Rx#"].Width = 60;
                dgvAutoRefillDue.Columns["PatientName"].Width = 160;
                dgvAutoRefillDue.Columns["CellPhone"].Width = 70;
                dgvAutoRefillDue.Columns["LastFill"].Width = 60;
                dgvAutoRefillDue.Columns["DrugName"].Width = 250;
                dgvAutoRefillDue.Columns["Qty"].Width = 40;
                dgvAutoRefillDue.Columns["Ref"].Width = 43;
                dgvAutoRefillDue.Columns["Days"].Width = 40;
                dgvAutoRefillDue.Columns["Plan"].Width = 65;
                dgvAutoRefillDue.Columns["Prescriber"].Width = 150;
                dgvAutoRefillDue.Columns["DueDate"].Width = 60;
                dgvAutoRefillDue.Columns["IsAutoRefill"].Width = 50;
                dgvAutoRefillDue.Columns["IsAutoRefill"].HeaderText = "AutoRef";
                dgvAutoRefillDue.Columns["Type"].Width = 40;
            }
            catch (Exception Ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("AutoRefillQueue", "SetNonAutoRefillDueColumnWidth", Ex.Message, Ex);
                GARLADOR.Validation.v.MsgBox(Ex.Message);
            }
        }

        /// <summary>
        /// Exports only when the grid has rows; otherwise it shows the same "Record Not Found"
        /// message as Generate.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (dgvAutoRefillDue.Rows.Count > 0)
                {
                    GARLADOR.ClsGeneral.ExportReport(dgvAutoRefillDue, "AutoRefillQueue", progressBar1);
                }
                else
                {
                    GARLADOR.Validation.v.MsgBox("Record Not Found..!!");
                }
            }
            catch (Exception Ex)
            {
                GARLADOR.Validation.v.MsgBox(Ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("Auto Refill Queue", "btnExport_Click", Ex.Message, Ex);
            }
            finally
            {
                // Runs in finally, so the cursor is restored after both a successful export and a
                // failed one.
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region "Button Event"
        /// <summary>
        /// Keyboard focus reuses the mouse hover handlers, so tabbing onto a button gives it the
        /// same look as hovering over it.
        /// </summary>
        private void btnReport_Enter(object sender, EventArgs e)
        {
            btnReport_MouseEnter(sender, e);
        }

        private void btnReport_Leave(object sender, EventArgs e)
        {
            btnReport_MouseLeave(sender, e);
        }

        private void btnReport_MouseEnter(object sender, EventArgs e)
        {
            GARLADOR.ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnReport_MouseLeave(object sender, EventArgs e)
        {
            // Restores the button's look according to its current Enabled state.
            GARLADOR.ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }


        private void PastDueReport_KeyDown(object sender, KeyEventArgs e)
        {
            // 27 is the key code for Escape.
            if (e.KeyValue == 27)
            {
                Close();
            }
        }
        #endregion

        /// <summary>
        /// Any exception from the sorting helper is discarded, and the grid keeps whatever state it
        /// had.
        /// </summary>
        private void dgvAutoRefillDue_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                GARLADOR.ClsGeneral.DgvSortingSetting(dgvAutoRefillDue);
            }
            catch
            {
            }
        }


        #region "Form Event"
        private System.Windows.Forms.Panel grpHeader;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Button btnGenerate;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.DataGridView dgvAutoRefillDue;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer component container when it exists, then lets the base Form
        /// dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the header panel with the hidden progress bar, the three buttons and the title
        /// label above a read-only grid. It wires each button's Click, Enter, Leave, MouseEnter and
        /// MouseLeave events to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpHeader = new System.Windows.Forms.Panel();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnGenerate = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblHeader = new System.Windows.Forms.Label();
            this.dgvAutoRefillDue = new System.Windows.Forms.DataGridView();
            this.grpHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAutoRefillDue)).BeginInit();
            this.SuspendLayout();
            // 
            // grpHeader
            // 
            this.grpHeader.BackColor = System.Drawing.SystemColors.Control;
            this.grpHeader.Controls.Add(this.progressBar1);
            this.grpHeader.Controls.Add(this.btnExport);
            this.grpHeader.Controls.Add(this.btnGenerate);
            this.grpHeader.Controls.Add(this.btnCancel);
            this.grpHeader.Controls.Add(this.lblHeader);
            this.grpHeader.Location = new System.Drawing.Point(8, 7);
            this.grpHeader.Name = "grpHeader";
            this.grpHeader.Size = new System.Drawing.Size(1088, 47);
            this.grpHeader.TabIndex = 9;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(10, 32);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(691, 11);
            this.progressBar1.TabIndex = 84;
            this.progressBar1.Visible = false;
            // 
            // btnExport
            // 
            this.btnExport.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExport.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExport.Location = new System.Drawing.Point(867, 4);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(112, 26);
            this.btnExport.TabIndex = 4;
            this.btnExport.Text = "&Export";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnExport.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnExport.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            // 
            // btnGenerate
            // 
            this.btnGenerate.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnGenerate.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGenerate.Location = new System.Drawing.Point(710, 4);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(153, 26);
            this.btnGenerate.TabIndex = 3;
            this.btnGenerate.Text = "&Generate Report";
            this.btnGenerate.UseVisualStyleBackColor = true;
            this.btnGenerate.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
            this.btnGenerate.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnGenerate.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnGenerate.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(982, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(103, 27);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnCancel.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(6, 5);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(201, 20);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "AutoRefill Past Due Report";
            // 
            // dgvAutoRefillDue
            // 
            this.dgvAutoRefillDue.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAutoRefillDue.Location = new System.Drawing.Point(7, 56);
            this.dgvAutoRefillDue.Name = "dgvAutoRefillDue";
            this.dgvAutoRefillDue.ReadOnly = true;
            this.dgvAutoRefillDue.Size = new System.Drawing.Size(1089, 501);
            this.dgvAutoRefillDue.TabIndex = 10;
            this.dgvAutoRefillDue.TabStop = false;
            this.dgvAutoRefillDue.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvAutoRefillDue_ColumnHeaderMouseClick);
            // 
            // PastDueReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1119, 562);
            this.Controls.Add(this.dgvAutoRefillDue);
            this.Controls.Add(this.grpHeader);
            this.Name = "PastDueReport";
            this.Text = "PastDueReport";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PastDueReport_KeyDown);
            this.grpHeader.ResumeLayout(false);
            this.grpHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAutoRefillDue)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
