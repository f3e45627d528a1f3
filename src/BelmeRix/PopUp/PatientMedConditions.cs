/*
 * Lets the user choose medical conditions for a patient in a borderless dialog. The left grid
 * lists every row of rx_medconditions and the right grid lists the conditions chosen for the
 * patient. Load fills both grids. Add builds a fresh right-grid query from three sources: the
 * ticked left rows, the ids gathered by earlier Adds (mediid), and the patient's stored rows.
 * Remove drops ticked right rows from the grid and deletes them from Rx_MediCondAdded at once, and
 * Ok, after any Add, rewrites the patient's stored rows from the whole right grid. The istrue flag
 * tells Remove and Ok what the right grid's Recordid column holds, and every id list put into SQL
 * passes through SafeIdList first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GARLADOR;
using GlobalData;

namespace BelmeRix.PopUp
{
    internal class PatientMedConditions : Form
    {
        #region Designer        
        private Panel panel2;
        /// <summary>
        /// Right grid of chosen conditions: after Load its Recordid is the Rx_MediCondAdded row id,
        /// and after Add it is the rx_medconditions id.
        /// </summary>
        public DataGridView dgvmedcondadd;
        /// <summary>
        /// Left grid of all conditions; onloadMedcond rebinds it after each Add and Remove, which
        /// drops any ticks.
        /// </summary>
        public DataGridView dgvMedcond;
        private Button btnremove;
        private Button btnAdd;
        private TextBox txtConditions;
        private Label lblConditions;
        private Label lblMedConditions;
        private Button btnCancel;
        private Label lblListofcond;
        private Button btnok;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblMedConditions = new System.Windows.Forms.Label();
            this.lblConditions = new System.Windows.Forms.Label();
            this.txtConditions = new System.Windows.Forms.TextBox();
            this.btnremove = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.dgvmedcondadd = new System.Windows.Forms.DataGridView();
            this.dgvMedcond = new System.Windows.Forms.DataGridView();
            this.btnok = new System.Windows.Forms.Button();
            this.lblListofcond = new System.Windows.Forms.Label();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvmedcondadd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMedcond)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.MenuBar;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.lblListofcond);
            this.panel2.Controls.Add(this.btnok);
            this.panel2.Controls.Add(this.btnCancel);
            this.panel2.Controls.Add(this.lblMedConditions);
            this.panel2.Controls.Add(this.lblConditions);
            this.panel2.Controls.Add(this.txtConditions);
            this.panel2.Controls.Add(this.btnremove);
            this.panel2.Controls.Add(this.btnAdd);
            this.panel2.Controls.Add(this.dgvmedcondadd);
            this.panel2.Controls.Add(this.dgvMedcond);
            this.panel2.Location = new System.Drawing.Point(3, 2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(743, 503);
            this.panel2.TabIndex = 1;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(607, 460);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(111, 33);
            this.btnCancel.TabIndex = 753576788;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click_1);
            // 
            // lblMedConditions
            // 
            this.lblMedConditions.AutoSize = true;
            this.lblMedConditions.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMedConditions.Location = new System.Drawing.Point(19, 7);
            this.lblMedConditions.Name = "lblMedConditions";
            this.lblMedConditions.Size = new System.Drawing.Size(169, 25);
            this.lblMedConditions.TabIndex = 753576787;
            this.lblMedConditions.Text = "Med. Conditions";
            // 
            // lblConditions
            // 
            this.lblConditions.AutoSize = true;
            this.lblConditions.Location = new System.Drawing.Point(41, 45);
            this.lblConditions.Name = "lblConditions";
            this.lblConditions.Size = new System.Drawing.Size(56, 13);
            this.lblConditions.TabIndex = 753576786;
            this.lblConditions.Text = "Conditions";
            this.lblConditions.Visible = false;
            // 
            // txtConditions
            // 
            this.txtConditions.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtConditions.Location = new System.Drawing.Point(158, 42);
            this.txtConditions.MaxLength = 50;
            this.txtConditions.Name = "txtConditions";
            this.txtConditions.Size = new System.Drawing.Size(114, 20);
            this.txtConditions.TabIndex = 753576785;
            this.txtConditions.Visible = false;
            // 
            // btnremove
            // 
            this.btnremove.BackColor = System.Drawing.Color.Transparent;
            this.btnremove.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnremove.Location = new System.Drawing.Point(314, 252);
            this.btnremove.Name = "btnremove";
            this.btnremove.Size = new System.Drawing.Size(112, 33);
            this.btnremove.TabIndex = 753576784;
            this.btnremove.Text = "Remove";
            this.btnremove.UseVisualStyleBackColor = false;
            this.btnremove.Click += new System.EventHandler(this.btnremove_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnAdd.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.Location = new System.Drawing.Point(314, 207);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(112, 33);
            this.btnAdd.TabIndex = 753576783;
            this.btnAdd.Text = "Add";
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // dgvmedcondadd
            // 
            this.dgvmedcondadd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvmedcondadd.Location = new System.Drawing.Point(440, 71);
            this.dgvmedcondadd.Name = "dgvmedcondadd";
            this.dgvmedcondadd.Size = new System.Drawing.Size(292, 382);
            this.dgvmedcondadd.TabIndex = 753576782;
            this.dgvmedcondadd.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvmedcondadd_CellClick);
            // 
            // dgvMedcond
            // 
            this.dgvMedcond.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMedcond.Location = new System.Drawing.Point(11, 71);
            this.dgvMedcond.Name = "dgvMedcond";
            this.dgvMedcond.Size = new System.Drawing.Size(292, 382);
            this.dgvMedcond.TabIndex = 753576781;
            this.dgvMedcond.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMedcond_CellClick);
            // 
            // btnok
            // 
            this.btnok.BackColor = System.Drawing.Color.Transparent;
            this.btnok.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnok.Location = new System.Drawing.Point(454, 460);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(111, 33);
            this.btnok.TabIndex = 753576789;
            this.btnok.Text = "Ok";
            this.btnok.UseVisualStyleBackColor = false;
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            // 
            // lblListofcond
            // 
            this.lblListofcond.AutoSize = true;
            this.lblListofcond.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblListofcond.Location = new System.Drawing.Point(444, 42);
            this.lblListofcond.Name = "lblListofcond";
            this.lblListofcond.Size = new System.Drawing.Size(265, 17);
            this.lblListofcond.TabIndex = 753576790;
            this.lblListofcond.Text = "List Of Selected Medical Conditions";
            // 
            // PatientMedConditions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.OrangeRed;
            this.ClientSize = new System.Drawing.Size(749, 508);
            this.Controls.Add(this.panel2);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PatientMedConditions";
            this.Padding = new System.Windows.Forms.Padding(9);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "PrescriberInfo";
            this.Load += new System.EventHandler(this.PatientRemark_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PatientMedConditions_KeyDown);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvmedcondadd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMedcond)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion

        /// <summary>
        /// Read only through SafeIdList, as an IN list for loading and for the Remove delete;
        /// saving keys on GlobalVariables.PatientRID instead.
        /// </summary>
        public string PatientId = "";
        /// <summary>
        /// Comma list of condition ids gathered by Add clicks in this dialog; Load empties it and
        /// Remove resets it to the ids left in the right grid.
        /// </summary>
        public string mediid = "";
        public string adddata = "";
        /// <summary>
        /// Set by Add to mark that the right grid's Recordid now holds condition ids; Remove and Ok
        /// branch on it and Ok clears it.
        /// </summary>
        private bool istrue = false;
        public PatientMedConditions()
        {
            Tag = true;
            InitializeComponent();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        
        /// <summary>
        /// Styles the left grid only when it has rows; errors go up to onloadMedcond's handler,
        /// which shows them.
        /// </summary>
        private void dgvsetting()
        {
            try
            {
                if (dgvMedcond.Rows.Count > 0)
                {
                    // The query returns only SNo, Recordid and Condition, so the select column
                    // used below must be on the grid after this call; the catch repeats the same
                    // assignments, so a failure there reaches the outer rethrow.
                    ClsGeneral.DgvSetting(dgvMedcond, true, "","Select");
                    dgvMedcond.DefaultCellStyle.Font = new Font(dgvMedcond.DefaultCellStyle.Font.FontFamily, 6.75f, FontStyle.Regular);
                    dgvMedcond.Columns["Recordid"].Visible = false;
                    try
                    {
                        dgvMedcond.Columns["SNo"].Width = 10;
                        dgvMedcond.Columns["condition"].Width = 80;

                        dgvMedcond.Columns["select"].HeaderText = "";
                        dgvMedcond.Columns["select"].Width = 30;
                    }
                    catch
                    {
                        dgvMedcond.Columns["SNo"].Width = 10;
                        dgvMedcond.Columns["condition"].Width = 80;

                        dgvMedcond.Columns["select"].HeaderText = "";
                        dgvMedcond.Columns["select"].Width = 30;

                    }
                }
            }
            catch
            {
                throw;
            }
        }
        private void onloadMedcond()
        {
            try
            {
                // row_number gives a 1-based SNo in recordid order, so gaps in recordid never show
                // in the numbering.
                DataTable dt = GARLADOR.BLL.DB.GetData("Select row_number() over (order by recordid asc ) as 'SNo',Recordid,Condition from rx_medconditions");
                // With an empty table the grid keeps whatever it was bound to before.
                if (dt.Rows.Count > 0)
                {
                    dgvMedcond.DataSource = dt;
                    dgvsetting();
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Empties mediid so Add starts a fresh list, loads all conditions on the left, then the
        /// patient's stored conditions on the right.
        /// </summary>
        private void PatientRemark_Load(object sender, EventArgs e)
        {
            
            try
            {
                mediid = "";
                onloadMedcond();
                // Here Recordid is the Rx_MediCondAdded row id, which is why istrue stays false
                // until Add; the left join leaves Condition null for a stored id with no matching
                // condition.
                DataTable dt = GARLADOR.BLL.DB.GetData("Select row_number() over (order by medi.recordid asc ) as 'SNo',medi.Recordid,medcon.Condition from Rx_MediCondAdded medi left join rx_medconditions medcon on medi.conditionid = medcon.recordid where medi.PatientId in (" + SafeIdList(PatientId) + ")");
     
                if (dt.Rows.Count > 0)
                {
                    dgvmedcondadd.DataSource = dt;
                    dgvsetting1();
                    
                }
               
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }

        private void PatientMedConditions_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Escape)
                {
                    Close();
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("PatientMedConditions", "PatientMedConditions_KeyDown", ex.Message, ex);
            }
        }

        /// <summary>
        /// Closes without saving, but deletions already made by Remove stay in the database.
        /// </summary>
        private void btnCancel_Click_1(object sender, EventArgs e)
        {
            dgvmedcondadd.DataSource = null;
            dgvmedcondadd.DataSource = null;
            Close();

        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                string AddData = "";
                // Ticked Recordids from the left grid, for example "3,5"; an empty string means
                // nothing is ticked.
                string Values = GetCheckedDetail(dgvMedcond, "select", "Recordid");
                if (Values == "")
                {
                    GARLADOR.Validation.v.MsgBox("No record Selected.");
                    btnAdd.Focus();
                    btnAdd.Select();
                    return;
                }
                // Trace: first Add with "3,5" and mediid "" gives mediid "3,5,0", then Values
                // "3,5,3,5,0"; a later Add of "7" gives mediid "7,3,5,00". SafeIdList accepts "0"
                // and "00" as numbers.
                mediid = Values + ","+ mediid +"0";
                // Values now holds the newly ticked ids plus the ids from earlier Add clicks in
                // this dialog that are still in the right grid.
                Values = Values + ","+ mediid;

                if (Values != "")
                {

                    #region Added Already condition Check
                    // Check the already added condition
                    DataTable ConditionDtcheck = GARLADOR.BLL.DB.GetData("Select row_number() over (order by medi.recordid asc ) as 'SNo',medi.Recordid,medi.Conditionid from Rx_MediCondAdded medi left join rx_medconditions medcon on medi.conditionid = medcon.recordid where medi.PatientId in (" + SafeIdList(PatientId) + ")");
                    if (ConditionDtcheck.Rows.Count > 0)
                    {
                        for (int i = 0; i < ConditionDtcheck.Rows.Count; i++)
                        {
                            // Each stored conditionid is added with a leading comma, e.g. stored 2
                            // and 4 give ",2,4", so the result can be appended straight onto
                            // Values.
                            AddData +="," + ConditionDtcheck.Rows[i]["Conditionid"].ToString();
                        }
                        Values = Values + AddData;
                    }
                   
                    #endregion
                    // Duplicate ids in the IN list match each condition only once, so the right
                    // grid gets one row per distinct condition, with Recordid now the condition
                    // id.
                    DataTable dt = GARLADOR.BLL.DB.GetData("Select row_number() over (order by recordid asc ) as 'SNo',Recordid,Condition from rx_medconditions where recordid in (" + SafeIdList(Values) + ")");
                    // Populate the selected medical conditions on the right grid
                    if (dt.Rows.Count > 0)
                    {
                        dgvmedcondadd.DataSource = dt;
                        dgvsetting1();
                        // Rebinding the left grid clears the ticks that were just used.
                        onloadMedcond();

                    }
                    istrue = true;
                }
                else
                {
                    GARLADOR.Validation.v.MsgBox("Please Select Condition");
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
           
        }

        private void dgvsetting1()
        {
            try
            {
                if (dgvmedcondadd.Rows.Count > 0)
                {
                    ClsGeneral.DgvSetting(dgvmedcondadd, true, "", "Select");
                    dgvmedcondadd.DefaultCellStyle.Font = new Font(dgvmedcondadd.DefaultCellStyle.Font.FontFamily, 6.75f, FontStyle.Regular);
                    dgvmedcondadd.Columns["Recordid"].Visible = false;
                    try
                    {
                        dgvmedcondadd.Columns["SNo"].Width = 10;
                        dgvmedcondadd.Columns["condition"].Width = 80;

                        dgvmedcondadd.Columns["select"].HeaderText = "";
                        dgvmedcondadd.Columns["select"].Width = 20;
                    }
                    catch
                    {
                        dgvmedcondadd.Columns["SNo"].Width = 10;
                        dgvmedcondadd.Columns["condition"].Width = 80;

                        dgvmedcondadd.Columns["select"].HeaderText = "";
                        dgvmedcondadd.Columns["select"].Width = 20;

                    }
                }
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Walks every row and joins the field values of rows whose checkbox shows ticked, e.g.
        /// ticked ids 3 and 5 give "3,5"; no ticks or no rows give "".
        /// </summary>
        public static string GetCheckedDetail(DataGridView dgvRecords, string chkfield, string field)
        {
            string recordid = string.Empty;

            try
            {
                for (int i = 0; i <= dgvRecords.Rows.Count - 1; i++)
                {
                    // FormattedValue is read rather than Value, so a checkbox cell that was never
                    // set still casts to a bool.
                    if ((bool)dgvRecords.Rows[i].Cells[chkfield].FormattedValue)
                    {
                        recordid = recordid + dgvRecords.Rows[i].Cells[field].Value.ToString() + ",";
                    }
                }

                if (recordid.Length > 0) recordid = recordid.Remove(recordid.Length - 1);

                return recordid;
            }
            catch
            {
                // Any failure, such as a missing column or a null field value, returns null
                // instead of a list.
                return null;
            }
        }

        /// <summary>
        /// Header clicks carry index -1 and are ignored; a click on any cell of a data row toggles
        /// that row's tick.
        /// </summary>
        private void dgvMedcond_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if(e.ColumnIndex>-1 && e.RowIndex>-1)
            {

                // Convert.ToBoolean(null) is false, so the first click on an unset row ticks it.
                dgvMedcond.Rows[e.RowIndex].Cells["Select"].Value = !(Convert.ToBoolean(dgvMedcond.Rows[e.RowIndex].Cells["Select"].Value));

                if (Convert.ToBoolean(dgvMedcond.Rows[e.RowIndex].Cells["Select"].Value))
                {
                    dgvMedcond.Rows[e.RowIndex].Cells["Select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                    dgvMedcond.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;

                }
                else
                {
                    dgvMedcond.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                    dgvMedcond.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;

                }
                // Repaints every row's select and SNo cells to match the ticks.
                DgvSNoChangeColorDgvDetal("");
            }
        }


        /// <summary>
        /// Only the empty flag is passed in this form, so the else branch runs: ticked rows get
        /// GridSNoColor backgrounds and unticked ones GridSNoEmptyColor.
        /// </summary>
        private void DgvSNoChangeColorDgvDetal(string flag)
        {
            // Commits any pending cell edit so the loop reads current tick values.
            dgvMedcond.EndEdit();
            foreach (DataGridViewRow dgvRow in dgvMedcond.Rows)
            {
                if (flag == "find")
                {
                    if (Convert.ToBoolean(dgvRow.Cells["select"].Value))
                    {
                        dgvRow.Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dgvRow.Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dgvRow.Cells["SNo"].Style.SelectionForeColor = Color.Black;
                    }
                    else
                    {
                        dgvRow.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvRow.Cells["SNo"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                    }
                }
                else
                {
                    if (Convert.ToBoolean(dgvRow.Cells["select"].Value))
                    {
                        dgvRow.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                        dgvRow.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                    }
                    else
                    {
                        dgvRow.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvRow.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
            }
            dgvMedcond.EndEdit();

        }
        /// <summary>
        /// Same toggle as the left grid, applied to the right grid and repainted through
        /// DgvSNoChangeColorDgvDetal1.
        /// </summary>
        private void dgvmedcondadd_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex > -1 && e.RowIndex > -1)
            {

                dgvmedcondadd.Rows[e.RowIndex].Cells["Select"].Value = !(Convert.ToBoolean(dgvmedcondadd.Rows[e.RowIndex].Cells["Select"].Value));

                if (Convert.ToBoolean(dgvmedcondadd.Rows[e.RowIndex].Cells["Select"].Value))
                {
                    dgvmedcondadd.Rows[e.RowIndex].Cells["Select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                    dgvmedcondadd.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
  
                }
                else
                {
                    dgvmedcondadd.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                    dgvmedcondadd.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;

                }
                DgvSNoChangeColorDgvDetal1("");
            }
        }

        private void DgvSNoChangeColorDgvDetal1(string flag)
        {
            dgvmedcondadd.EndEdit();
            foreach (DataGridViewRow dgvRow in dgvmedcondadd.Rows)
            {
                if (flag == "find")
                {
                    if (Convert.ToBoolean(dgvRow.Cells["select"].Value))
                    {
                        dgvRow.Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dgvRow.Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dgvRow.Cells["SNo"].Style.SelectionForeColor = Color.Black;
                    }
                    else
                    {
                        dgvRow.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvRow.Cells["SNo"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                    }
                }
                else
                {
                    if (Convert.ToBoolean(dgvRow.Cells["select"].Value))
                    {
                        dgvRow.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                        dgvRow.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                    }
                    else
                    {
                        dgvRow.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvRow.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
            }
            dgvmedcondadd.EndEdit();

        }

        /// <summary>
        /// Removes ticked rows from the right grid and deletes the matching stored rows
        /// immediately, before Ok or Cancel.
        /// </summary>
        private void btnremove_Click(object sender, EventArgs e)
        {
            try
            {
                // Read before the rows are removed, since the ticks disappear with them.
                string Values = GetCheckedDetail(dgvmedcondadd, "select", "Recordid");
                if (Values == "")
                {
                    GARLADOR.Validation.v.MsgBox("No record Selected.");
                    btnremove.Focus();
                    btnremove.Select();
                    return;
                }
                string[] split = Values.Split(',');

                // Walks backward so removing a row does not shift the indexes still to be visited.
                for (int rowIndex = dgvmedcondadd.Rows.Count - 1; rowIndex >= 0; rowIndex--)
                {
                    if (Convert.ToBoolean(dgvmedcondadd.Rows[rowIndex].Cells["select"].Value))
                    {
                       
                        dgvmedcondadd.Rows.RemoveAt(rowIndex); //delete From Grid

                    }
                }
                //delete from DB


                if (istrue)
                {
                    // Trace: grid 3,5,7 with 5 removed gives rest "3,7" and mediid "3,7,", so the
                    // next Add builds on the remaining ids. Without istrue the grid still holds
                    // Load's row ids, so the else delete matches Rx_MediCondAdded.recordid
                    // instead.
                    string rest = GetCheckedDetailok(dgvmedcondadd, "select", "Recordid");
                    mediid = string.IsNullOrEmpty(rest) ? "" : rest + ",";
                    // With istrue the ids are condition ids, so rows are matched by patient and
                    // conditionid; because the delete is immediate, a later Add that merges stored
                    // rows will not bring them back.
                    GARLADOR.BLL.DB.GetData("delete Rx_MediCondAdded where patientid in (" + SafeIdList(PatientId) + ") and conditionid in (" + SafeIdList(Values) + ")");
                }
                else
                    GARLADOR.BLL.DB.GetData("delete Rx_MediCondAdded where recordid in (" + SafeIdList(Values) + ")");
                onloadMedcond();
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);

            }                   
        }

        /// <summary>
        /// Saves only after an Add; if the dialog had only Remove clicks, those deletes are already
        /// stored and Ok just closes.
        /// </summary>
        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                #region Set all For both grids
                if (istrue)
                {

                    // Takes every right-grid row, ticked or not, as the condition ids to store.
                    string Values = GetCheckedDetailok(dgvmedcondadd, "select", "Recordid");
                    insertmedcond(Values);
                    dgvmedcondadd.DataSource = null;
                    istrue = false;
                    Close();
                }
                else Close();
               #endregion
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);

            }
        }
        /// <summary>
        /// Replaces all stored conditions of GlobalVariables.PatientRID with the given comma list;
        /// a null list throws at Split and is shown by the catch.
        /// </summary>
        private void insertmedcond(string AddData)
        {
            try
            {

                if (GlobalData.GlobalVariables.PatientRID != "")
                {
                    string[] splitdata = AddData.Split(',');
                    // An empty list, e.g. from an empty grid, returns before the delete, so the
                    // stored rows stay untouched.
                    if (splitdata[0] == "")
                        return;
          
                    // Deleting first and then inserting one row per id makes the stored set equal
                    // the list; e.g. "3,7" leaves exactly two rows.
                    GARLADOR.BLL.DB.GetData("delete Rx_MediCondAdded where patientid in (" + SafeIdList(GlobalData.GlobalVariables.PatientRID) + ")");
                    for (int i = 0; i < splitdata.Length; i++)
                    {
                        DataTable dt = GARLADOR.BLL.DB.GetData("insert into Rx_MediCondAdded (patientid , conditionid) values (" + SafeIdList(GlobalData.GlobalVariables.PatientRID) + "," + SafeIdList(splitdata[i]) + ")");

                    }

                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Like GetCheckedDetail but ignores chkfield and joins the field of every row, e.g. three
        /// rows give "3,5,7".
        /// </summary>
        public static string GetCheckedDetailok(DataGridView dgvRecords, string chkfield, string field)
        {
            string recordid = string.Empty;

            try
            {
                for (int i = 0; i <= dgvRecords.Rows.Count - 1; i++)
                {
                        recordid = recordid + dgvRecords.Rows[i].Cells[field].Value.ToString() + ",";
                }

                if (recordid.Length > 0) recordid = recordid.Remove(recordid.Length - 1);

                return recordid;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Keeps only comma entries that parse as long, so SQL text built from the result contains
        /// digits, signs and commas; null or empty gives "".
        /// </summary>
        private static string SafeIdList(string ids)
        {
            if (string.IsNullOrEmpty(ids)) return "";
            // Trace: " 7, x,,00" becomes "7,00"; entries are trimmed, non-numbers and blanks
            // dropped, and kept entries stay in their original text.
            return string.Join(",", ids.Split(',').Select(s => s.Trim()).Where(s => { long n; return long.TryParse(s, out n); }));
        }

    }
}
