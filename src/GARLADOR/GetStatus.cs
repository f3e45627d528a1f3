/*
 * Looks up a single prescription by its number and shows its fill date, status, dispense status
 * and pickup date and time in a grid, which can then be exported. The constructor first checks the
 * user's rights and builds the controls only when they are granted. A Get Status click checks that
 * the input is numeric and then calls getdata. getdata strips hyphens, parses the number, queries
 * the database, binds the result to the grid and formats it through dgvsetting. Load fills the
 * status combo with a "--Select--" row in front, and pressing Enter moves focus from each input to
 * its button.
 */
#region Using
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.Odbc;
using GARLADOR.BLL;
#endregion

namespace GARLADOR
{
    public class GetStatus : Form
    {
        private System.Windows.Forms.TextBox txtGetRx;
        private System.Windows.Forms.Button btnGetStatus;
        private System.Windows.Forms.DataGridView dgvGetRx;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btnChangeStatus;
        private System.Windows.Forms.ComboBox cmbRxStatus;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.ComponentModel.IContainer components = null;

        GARLADOR.BLL.Reports objReport = new GARLADOR.BLL.Reports();
        Master objMaster = new Master();
        Validation objValidation = new Validation();
        /// <summary>
        /// Holds the rights string returned for this screen; CheckUserRights sets it.
        /// </summary>
        public string Flag = "";
        /// <summary>
        /// Holds the rows of the latest successful query and is replaced on each search.
        /// </summary>
        DataTable dt = new DataTable();
        
        public GetStatus()
        {
            try
            {
                // Tag keeps the rights result as a boxed bool. When it is false, Close is called
                // before InitializeComponent, so none of the controls are created.
                Tag = CheckUserRights();
                if (!(bool)Tag)
                {
                    this.Close();
                }
                else
                {
                    InitializeComponent();
                }
            }
            catch (Exception ex)
            {
                // Errors here are shown and logged, and the constructor still returns the form to
                // its caller.
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GetStatus", "GetStatus", ex.Message, ex);
            }

        }

        private bool CheckUserRights()
        {
            try
            {
                Flag = ClsGeneral.GetUserRights("235");
                // Only "FullAccess" or "ReadOnly" let the user in. Any other value, including an
                // empty string, shows the message and returns false.
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                else
                {
                    return true;
                }

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GetStatus", "CheckUserRights", ex.Message, ex);
                // An error while checking rights counts as no access.
                return false;
            }           
        }
        #region Navigation
        /// <summary>
        /// Receives the result of the latest name lookup, and the Enter and Leave handlers both
        /// overwrite it.
        /// </summary>
        Control[] Allctrls;
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // Searches the whole control tree for the sender's name and recolors the first match;
            // if nothing matches, the color stays as it is.
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0) ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0) ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        #endregion
        
        #region Methods
        private void getdata()
        {
            try
            {
                // Input that is empty or only whitespace takes the else branch below.
                if (txtGetRx.Text.Trim() != "" )             
                {
                    if (txtGetRx.ToString() != "")
                    {
                        long rxSearchId;
                        // Hyphens are removed before parsing, so "12-345-6" becomes 123456. Text
                        // that is still not a valid long, such as letters or an over-long number,
                        // hides the grid and stops here.
                        if (!long.TryParse(txtGetRx.Text.Replace("-", ""), out rxSearchId))
                        {
                            Validation.v.MsgBox("Invalid Rx");
                            dgvGetRx.DataSource = null;
                            dgvGetRx.Visible = false;
                            return;
                        }
                        // The parsed number, not the raw text, is put into the SQL. The left joins
                        // keep prescriptions whose status ids have no match, with null text, but
                        // the isnull(p.status,'0')='1' filter drops rows without a patient or
                        // whose patient status is not '1'.
                        dt = GARLADOR.BLL.DB.GetData("select rx.RxPrintID as 'Rx#',convert(varchar(50),rx.Fill_Date,101) as 'FillDate',m.Status as 'Rx',d.status DispenseStatus,convert(varchar(50),rx.PickupDate,101) as 'PickupDate',convert(varchar(50),rx.PickupDate,108) as 'PickupTime' from rx_process rx left join mrxstatus m  on m.id = convert(int,rx.rxstatus) left join mrxdeliverystatus d on d.id = convert(int,rx.Dispense_Status) left join rx_patient p on rx.patientid=p.recordid where  isnull(p.status,'0')='1' and rx.RxsearchID = " + rxSearchId.ToString());
                        if (dt.Rows.Count > 0)
                        {
                            dgvGetRx.DataSource = dt;

                            dgvGetRx.Visible = true;
                            // Widths can only be set after binding, because the grid builds its
                            // columns from the query's aliases; the names in dgvsetting must match
                            // those aliases.
                            dgvsetting();
                        }
                        else
                        {
                            Validation.v.MsgBox("Data not found.");
                            dgvGetRx.DataSource = null;
                            dgvGetRx.Visible = false;
                            txtGetRx.Focus();
                            txtGetRx.Select();
                        }
                    }
                }
                else
                {
                    Validation.v.MsgBox("Invalid Rx");
                    dgvGetRx.Visible = false;
                    txtGetRx.Focus();
                    txtGetRx.Select();
                }
            }
            catch (Exception ex)
            {
                // Rethrows to btnGetStatus_Click, which shows and logs the error.
                throw ex;
            }
        }

        private void dgvsetting()
        {
            ClsGeneral.DgvSetting(dgvGetRx, false, "", "Rx");
            // Keeps the current font family but shrinks the cells to 6.75 points.
            dgvGetRx.DefaultCellStyle.Font = new Font(dgvGetRx.DefaultCellStyle.Font.FontFamily, 6.75f, FontStyle.Regular);
            dgvGetRx.Columns["Rx"].Width = 100;
            dgvGetRx.Columns["Dispensestatus"].Width = 150;
            dgvGetRx.Columns["Rx#"].Width = 100;
            dgvGetRx.Columns["FillDate"].Width = 100;
            dgvGetRx.Columns["PickupDate"].Width = 100;
            dgvGetRx.Columns["PickupTime"].Width = 100;
        }
        #endregion

        #region Buttons

        private void btnGetStatus_Click(object sender, EventArgs e)
        {
            try
            {
                // The first check happens before any query. Input that fails it is cleared and any
                // earlier result is unbound.
                if (!ClsGeneral.IsNumeric(txtGetRx.Text.Replace("-","")))
                {
                    Validation.v.MsgBox("Invalid Rx#..!!");
                    dgvGetRx.DataSource = null;
                    txtGetRx.Focus();
                    txtGetRx.Select();
                    txtGetRx.Text = string.Empty;
                    return;
                }
                // The wait cursor is set before the query runs in getdata.
                Cursor.Current = Cursors.WaitCursor;
                getdata();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GetStatus", "btnGetStatus_Click", ex.Message, ex);
                
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void GetStatus_Load(object sender, EventArgs e)
        {
            // Loads every status row and then puts a placeholder at index 0 with ID "0", so the
            // combo opens on "--Select--".
            DataTable dt = GARLADOR.BLL.DB.GetData("select ID,Status from mRxStatus");
            DataRow dr = dt.NewRow();
            dr["ID"] = "0";
            dr["Status"] = "--Select--";
            dt.Rows.InsertAt(dr,0);
            cmbRxStatus.DataSource = dt;
            cmbRxStatus.ValueMember = "ID";
            cmbRxStatus.DisplayMember = "Status";
            // The grid stays hidden until a search returns rows.
            dgvGetRx.Visible = false;

            txtGetRx.Focus();
            txtGetRx.Select();
        }

        /// <summary>
        /// Keyboard focus reuses the hover styling, so tabbing onto a button looks the same as
        /// pointing at it.
        /// </summary>
        private void btnCancel_Enter(object sender, EventArgs e)
        {
            btnCancel_MouseEnter(sender, e);
        }

        private void btnCancel_Leave(object sender, EventArgs e)
        {
            btnCancel_MouseLeave(sender, e);
        }

        private void btnCancel_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnCancel_MouseLeave(object sender, EventArgs e)
        {
            // Restores the button's normal look, based on whether it is currently enabled.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }
        #endregion

        private void label2_Click(object sender, EventArgs e)
        {

        }

        private void txtGetRx_TextChanged(object sender, EventArgs e)
        {

        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Exports only when the grid has rows; progressBar1 is passed along so the export
                // can show its progress.
                if (dgvGetRx.Rows.Count > 0)
                {
                    ClsGeneral.ExportReport(dgvGetRx, "GetRxStatus", progressBar1);
                }
                else
                {
                    Validation.v.MsgBox("Record Not Found..!!");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GetRxStatus", "btnExport_Click", ex.Message, ex);
            }

            finally
            {
                // Runs on both success and error, so the cursor always returns to normal after an
                // export attempt.
                Cursor.Current = Cursors.Default;
            }
        }

        private void txtGetRx_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (char 13) only moves focus to the button and does not click it.
            if (e.KeyChar == (Char)13)
            {
                btnGetStatus.Focus();
                btnGetStatus.Select();
            }
        }

        private void cmbRxStatus_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (Char)13)
            {
                btnChangeStatus.Focus();
                btnChangeStatus.Select();
            }
        }

        private void GetStatus_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Escape)
            {
                Close();
            }
        }

        private void dgvGetRx_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Any error from re-sorting is ignored so that a header click never shows a
                // message.
                ClsGeneral.DgvSortingSetting(dgvGetRx);
            }
            catch { }
        }

        protected override void Dispose(bool disposing)
        {
            // components owns toolTip1, so disposing it also releases the tooltip.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// All four buttons share the btnCancel hover and focus handlers, and txtGetRx and
        /// cmbRxStatus share the highlight handlers. btnChangeStatus has no Click handler wired
        /// here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtGetRx = new System.Windows.Forms.TextBox();
            this.btnGetStatus = new System.Windows.Forms.Button();
            this.dgvGetRx = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btnExport = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.btnChangeStatus = new System.Windows.Forms.Button();
            this.cmbRxStatus = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgvGetRx)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtGetRx
            // 
            this.txtGetRx.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGetRx.Location = new System.Drawing.Point(198, 9);
            this.txtGetRx.MaxLength = 15;
            this.txtGetRx.Name = "txtGetRx";
            this.txtGetRx.Size = new System.Drawing.Size(155, 20);
            this.txtGetRx.TabIndex = 0;
            this.txtGetRx.TextChanged += new System.EventHandler(this.txtGetRx_TextChanged);
            this.txtGetRx.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtGetRx.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGetRx_KeyPress);
            this.txtGetRx.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // btnGetStatus
            // 
            this.btnGetStatus.Location = new System.Drawing.Point(371, 8);
            this.btnGetStatus.Name = "btnGetStatus";
            this.btnGetStatus.Size = new System.Drawing.Size(114, 24);
            this.btnGetStatus.TabIndex = 1;
            this.btnGetStatus.Text = "&GetStatus";
            this.toolTip1.SetToolTip(this.btnGetStatus, "Get Rx Status\r\nAlt + G");
            this.btnGetStatus.UseVisualStyleBackColor = true;
            this.btnGetStatus.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnGetStatus.Click += new System.EventHandler(this.btnGetStatus_Click);
            this.btnGetStatus.Leave += new System.EventHandler(this.btnCancel_Leave);
            this.btnGetStatus.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnGetStatus.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            // 
            // dgvGetRx
            // 
            this.dgvGetRx.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGetRx.Location = new System.Drawing.Point(10, 60);
            this.dgvGetRx.Name = "dgvGetRx";
            this.dgvGetRx.Size = new System.Drawing.Size(1095, 544);
            this.dgvGetRx.TabIndex = 2;
            this.dgvGetRx.TabStop = false;
            this.dgvGetRx.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvGetRx_ColumnHeaderMouseClick);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.progressBar1);
            this.panel1.Controls.Add(this.btnExport);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.btnChangeStatus);
            this.panel1.Controls.Add(this.cmbRxStatus);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.txtGetRx);
            this.panel1.Controls.Add(this.btnGetStatus);
            this.panel1.Location = new System.Drawing.Point(10, 11);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1095, 48);
            this.panel1.TabIndex = 3;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(3, 34);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(350, 12);
            this.progressBar1.TabIndex = 564293;
            this.progressBar1.Visible = false;
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(863, 6);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(124, 24);
            this.btnExport.TabIndex = 4;
            this.btnExport.Text = "&Export";
            this.toolTip1.SetToolTip(this.btnExport, "Excel Export\r\nAlt + E");
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.Leave += new System.EventHandler(this.btnCancel_Leave);
            this.btnExport.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnExport.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(491, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Change Status";
            // 
            // btnChangeStatus
            // 
            this.btnChangeStatus.Location = new System.Drawing.Point(725, 6);
            this.btnChangeStatus.Name = "btnChangeStatus";
            this.btnChangeStatus.Size = new System.Drawing.Size(132, 24);
            this.btnChangeStatus.TabIndex = 3;
            this.btnChangeStatus.Text = "Change &Status";
            this.toolTip1.SetToolTip(this.btnChangeStatus, "Get Rx Status\r\nAlt + G");
            this.btnChangeStatus.UseVisualStyleBackColor = true;
            this.btnChangeStatus.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnChangeStatus.Leave += new System.EventHandler(this.btnCancel_Leave);
            this.btnChangeStatus.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnChangeStatus.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            // 
            // cmbRxStatus
            // 
            this.cmbRxStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRxStatus.FormattingEnabled = true;
            this.cmbRxStatus.Location = new System.Drawing.Point(574, 8);
            this.cmbRxStatus.Name = "cmbRxStatus";
            this.cmbRxStatus.Size = new System.Drawing.Size(145, 21);
            this.cmbRxStatus.TabIndex = 2;
            this.cmbRxStatus.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbRxStatus.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbRxStatus.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbRxStatus_KeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(162, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Rx #";
            this.label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(993, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(99, 24);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnCancel, "Close Alt + C");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Leave += new System.EventHandler(this.btnCancel_Leave);
            this.btnCancel.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(7, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(136, 20);
            this.label1.TabIndex = 2;
            this.label1.Text = "Rx Status  Report";
            // 
            // GetStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1114, 610);
            this.Controls.Add(this.dgvGetRx);
            this.Controls.Add(this.panel1);
            this.Name = "GetStatus";
            this.Text = "GetStatus";
            this.Load += new System.EventHandler(this.GetStatus_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GetStatus_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvGetRx)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
