/*
 * Compares two saved versions of one patient record side by side. Before the form loads, the
 * caller sets selectedrecord to two comma-separated edit IDs and recid to the patient's record ID.
 * An ID of 99999999 picks the live rx_patient row, and any other ID picks a row of
 * RX_Patient_History. On Load, GetData rebuilds dtrx with one row per patient field holding both
 * values, binds it and fills the two ModifiedDate labels. The load handler then paints differing
 * pairs gold, and GridWidth sizes the columns. Wrong ID counts and errors show a message and
 * return false, which skips the styling.
 */
using GARLADOR;
using GARLADOR.BLL;
using static GARLADOR.Validation;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
namespace BelmeRix.Patients
{
    public class PatientChangeHistoryPopup : Form
    {
        private System.Windows.Forms.Button btnClose;
        public System.Windows.Forms.DataGridView dgvHistory;
        public System.Windows.Forms.Label label2;
        public Label label4;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Comma-separated pair of edit IDs to compare; GetData requires exactly two entries after
        /// splitting on commas.
        /// </summary>
        public string selectedrecord = "";
        /// <summary>
        /// Only the first comma-separated entry is read, as the rx_patient recordid when one side
        /// is the live row.
        /// </summary>
        public string recid = "";
        public string ModifiedBy = "";
        public string ModifiedDate = "";
        /// <summary>
        /// Rebuilt by CreateRxTable on every GetData call and bound to dgvHistory, with columns
        /// Field1, Value1, BlankC, Field2 and Value2.
        /// </summary>
        public DataTable dtrx = new DataTable();
        public PatientChangeHistoryPopup()
        {
            base.Tag = true;
            this.InitializeComponent();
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
            this.dgvHistory = new DataGridView();
            this.btnClose = new Button();
            this.label2 = new Label();
            this.label4 = new Label();
            ((System.ComponentModel.ISupportInitialize)this.dgvHistory).BeginInit();
            base.SuspendLayout();
            this.dgvHistory.BackgroundColor = Color.LightGray;
            this.dgvHistory.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvHistory.Location = new Point(3, 26);
            this.dgvHistory.Name = "dgvHistory";
            this.dgvHistory.Size = new Size(755, 504);
            this.dgvHistory.TabIndex = 3;
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Location = new Point(344, 533);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(75, 27);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "&Cancel";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += btnClose_Click;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(18, 6);
            this.label2.Name = "label2";
            this.label2.Size = new Size(73, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "ModifiedDate-";
            this.label4.AutoSize = true;
            this.label4.Location = new Point(464, 6);
            this.label4.Name = "label4";
            this.label4.Size = new Size(73, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "ModifiedDate-";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.btnClose;
            base.ClientSize = new Size(762, 564);
            base.Controls.Add(this.label4);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.btnClose);
            base.Controls.Add(this.dgvHistory);
            base.Name = "PatientChangeHistoryPopup";
            this.Text = "RxChangedHisPopUp";
            base.Load += PatientChangeHistoryPopup_Load;
            base.KeyDown += PatientChangeHistoryPopup_KeyDown;
            ((System.ComponentModel.ISupportInitialize)this.dgvHistory).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void PatientChangeHistoryPopup_Load(object sender, EventArgs e)
        {
            // Styling runs only when GetData returned true, because on failure the grid has no
            // bound dtrx columns to look up by name.
            if (GetData())
            {
                foreach (DataGridViewRow row in this.dgvHistory.Rows)
                {
                    // The BlankC column is painted black on every row as a divider between the two
                    // sides.
                    row.Cells["BlankC"].Style.BackColor = Color.Black;
                    // Rows where both values are empty are skipped. Otherwise the values are
                    // compared as strings: for example, Zip "12345" against "12346" paints both
                    // cells gold, while equal values leave them unstyled.
                    if ((row.Cells["Value1"].FormattedValue.ToString() != "")
                        || (row.Cells["Value2"].FormattedValue.ToString() != ""))
                    {
                        if (this.dgvHistory.Rows[row.Index].Cells["Value1"].Value.ToString() != this.dgvHistory.Rows[row.Index].Cells["Value2"].Value.ToString())
                        {
                            this.dgvHistory.Rows[row.Index].Cells["Value1"].Style.BackColor = Color.Gold;
                            this.dgvHistory.Rows[row.Index].Cells["Value2"].Style.BackColor = Color.Gold;
                        }
                    }
                }
                // Widths are set after binding because the grid's columns are generated from dtrx
                // and do not exist before.
                GridWidth();
            }
        }

        /// <summary>
        /// Must run after dgvHistory is bound to dtrx, since it looks up the generated columns by
        /// name; the widths total 576 pixels (75+175+6+75+245).
        /// </summary>
        private void GridWidth()
        {
            ClsGeneral.DgvSetting(this.dgvHistory, false, "", "");
            this.dgvHistory.Columns["Field1"].Width = 75;
            this.dgvHistory.Columns["Field1"].HeaderText = "Field";
            this.dgvHistory.Columns["Value1"].Width = 175;
            this.dgvHistory.Columns["Value1"].HeaderText = "Value";
            this.dgvHistory.Columns["BlankC"].Width = 6;
            this.dgvHistory.Columns["Field2"].Width = 75;
            this.dgvHistory.Columns["Field2"].HeaderText = "Field";
            this.dgvHistory.Columns["Value2"].Width = 245;
            this.dgvHistory.Columns["Value2"].HeaderText = "Value";
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a '...' SQL literal, so O'Neil
        /// becomes O''Neil; null is returned unchanged.
        /// </summary>
        private static string SqlValue(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns true only when exactly two IDs were given and dtrx was filled and bound. Any
        /// other count shows a message and closes the form. An exception is logged and shown. Each
        /// of these failure paths returns false.
        /// </summary>
        private bool GetData()
        {
            try
            {
                // Unbinds the grid first, so that CreateRxTable can clear and rebuild dtrx's
                // columns while nothing displays them.
                dgvHistory.DataSource = null;
                CreateRxTable();

                var recordArr = recid.Split(',');
                // Split always yields at least one entry, so an empty selectedrecord gives Length
                // 1 and falls to the "at least two" message.
                var editRecordArr = selectedrecord.Split(',');
                var editbyArr = ModifiedBy.Split(',');
                var editdateArr = ModifiedDate.Split(',');

                // One DataRow is filled per field, added, then replaced by a fresh NewRow, since a
                // row object can be added to the table only once.
                DataRow dr = dtrx.NewRow();

                if (editRecordArr.Length == 2)
                {
                    // When the first ID is the live row, the left (Value1) side shows the history
                    // version named by the second ID and the right side shows the live record. In
                    // all three branches the left column shows the record of the second ID and the
                    // right column the first.
                    if (editRecordArr[0] == "99999999")
                    {
                        // Selects the live patient with the constant 99999999 as EditPatientID, so
                        // its 23 columns match the history query's in the same order. The loops
                        // below pair values by column position j.
                        DataTable dtcur = DB.GetData($@"select 99999999 as 'EditPatientID',d.recordid,d.PName Patient,d.[Address],d.City,m1.code state, d.Zip,d.Phone,d.Work_Phone,d.Cell_Phone,d.ChargeAccount,d.DOB,m3.code PatientID,SocialSecurityNo PatientIDValue,SocialSecNo, m2.code PatientType,isnull(Nursing_HomeName,'') as 'LTC',d.Delivery,d.RefiilRemind,d.[Status] Active,d.EmailID, d.CreatedDate,d.ModifiedDate from dbo.rx_patient d left join rx_master m1 on d.state = m1.recordid  left join rx_master m2 on d.PatientType = m2.recordid left join rx_master m3 on d.PatientIDQaulifier = m3.recordid left join rx_nursinghome nh on d.NursingID = nh.recordid where d.recordid = '{SqlValue(recordArr[0])}'");
                        DataRow[] dtNewDr = dtcur.Select($"recordid='{recordArr[0]}'");

                        DataTable dtHDetails = DB.GetData($@"select d.EditPatientID,d.recordid,d.PName Patient,d.[Address],d.City,m1.code state, d.Zip,d.Phone,d.Work_Phone,d.Cell_Phone,d.ChargeAccount,d.DOB,m3.code PatientID,SocialSecurityNo PatientIDValue,SocialSecNo, m2.code PatientType,isnull(Nursing_HomeName,'') as 'LTC',d.Delivery,d.RefiilRemind,d.[Status] Active,d.EmailID, d.CreatedDate,d.ModifiedDate from dbo.RX_Patient_History d  left join rx_master m1 on d.state = m1.recordid  left join rx_master m2 on d.PatientType = m2.recordid left join rx_master m3 on d.PatientIDQaulifier = m3.recordid left join rx_nursinghome nh on d.NursingID = nh.recordid where d.EditPatientID = '{SqlValue(editRecordArr[1])}'");
                        // If no history row matches, dt[0] throws and the catch at the end reports
                        // the error instead of leaving a partial grid.
                        DataRow[] dt = dtHDetails.Select($"EditPatientID='{editRecordArr[1]}'");

                        string[] columns = dtHDetails.Columns.Cast<DataColumn>().Select(dc => dc.ColumnName).ToArray();

                        label2.Text = "ModifiedDate- " + dt[0]["ModifiedDate"].ToString();
                        label4.Text = "ModifiedDate- " + dtNewDr[0]["ModifiedDate"].ToString();

                        for (int j = 0; j < dtHDetails.Columns.Count; j++)
                        {
                            // Skips EditPatientID and RecordID case-insensitively, so 21 of the 23
                            // selected columns become grid rows.
                            if (columns[j].Trim().ToLower() != "EditPatientID".ToLower() && columns[j].Trim().ToLower() != "RecordID".ToLower())
                            {
                                dr["Field1"] = columns[j].Trim();
                                dr["Field2"] = columns[j].Trim();
                                dr["Value1"] = dt[0][j].ToString();
                                dr["Value2"] = dtNewDr[0][j].ToString();
                                dtrx.Rows.Add(dr);
                                dr = dtrx.NewRow();
                            }
                        }
                    }
                    else if (editRecordArr[1] == "99999999")
                    {
                        DataTable dtcur = DB.GetData($@"select 99999999 as 'EditPatientID',d.recordid,d.PName Patient,d.[Address],d.City,m1.code state, d.Zip,d.Phone,d.Work_Phone,d.Cell_Phone,d.ChargeAccount,d.DOB,m3.code PatientID,SocialSecurityNo PatientIDValue,SocialSecNo, m2.code PatientType,isnull(Nursing_HomeName,'') as 'LTC',d.Delivery,d.RefiilRemind,d.[Status] Active,d.EmailID, d.CreatedDate,d.ModifiedDate from dbo.rx_patient d left join rx_master m1 on d.state = m1.recordid  left join rx_master m2 on d.PatientType = m2.recordid left join rx_master m3 on d.PatientIDQaulifier = m3.recordid left join rx_nursinghome nh on d.NursingID = nh.recordid where d.recordid ='{SqlValue(recordArr[0])}'");
                        DataRow[] dtNewDr = dtcur.Select($"RecordId='{recordArr[0]}'");

                        DataTable dtCurrent = DB.GetData($@"select d.EditPatientID,d.recordid,d.PName Patient,d.[Address],d.City,m1.code state, d.Zip,d.Phone,d.Work_Phone,d.Cell_Phone,d.ChargeAccount,d.DOB,m3.code PatientID,SocialSecurityNo PatientIDValue,SocialSecNo, m2.code PatientType,isnull(Nursing_HomeName,'') as 'LTC',d.Delivery,d.RefiilRemind,d.[Status] Active,d.EmailID, d.CreatedDate,d.ModifiedDate from dbo.RX_Patient_History d  left join rx_master m1 on d.state = m1.recordid  left join rx_master m2 on d.PatientType = m2.recordid left join rx_master m3 on d.PatientIDQaulifier = m3.recordid left join rx_nursinghome nh on d.NursingID = nh.recordid where d.EditPatientID = '{SqlValue(editRecordArr[0])}'");
                        DataRow[] dt = dtCurrent.Select($"EditPatientID='{editRecordArr[0]}'");

                        string[] columns = dtCurrent.Columns.Cast<DataColumn>().Select(dc => dc.ColumnName).ToArray();

                        label2.Text = "ModifiedDate- " + dtNewDr[0]["ModifiedDate"].ToString();
                        label4.Text = "ModifiedDate- " + dt[0]["ModifiedDate"].ToString();

                        for (int j = 0; j < dtCurrent.Columns.Count; j++)
                        {
                            if (columns[j].Trim().ToLower() != "EditPatientID".ToLower() && columns[j].Trim().ToLower() != "RecordID".ToLower())
                            {
                                dr["Field1"] = columns[j].Trim();
                                dr["Field2"] = columns[j].Trim();
                                dr["Value1"] = dtNewDr[0][j].ToString();
                                dr["Value2"] = dt[0][j].ToString();
                                dtrx.Rows.Add(dr);
                                dr = dtrx.NewRow();
                            }
                        }
                    }
                    else
                    {
                        DataTable dtCurrent = DB.GetData($@"select d.EditPatientID,d.recordid,d.PName Patient,d.[Address],d.City,m1.code state, d.Zip,d.Phone,d.Work_Phone,d.Cell_Phone,d.ChargeAccount,d.DOB,m3.code PatientID,SocialSecurityNo PatientIDValue,SocialSecNo, m2.code PatientType,isnull(Nursing_HomeName,'') as 'LTC',d.Delivery,d.RefiilRemind,d.[Status] Active,d.EmailID, d.CreatedDate,d.ModifiedDate from dbo.RX_Patient_History d  left join rx_master m1 on d.state = m1.recordid  left join rx_master m2 on d.PatientType = m2.recordid left join rx_master m3 on d.PatientIDQaulifier = m3.recordid left join rx_nursinghome nh on d.NursingID = nh.recordid where d.EditPatientID ='{SqlValue(editRecordArr[0])}'");
                        DataTable dtNew = DB.GetData($@"select d.EditPatientID,d.recordid,d.PName Patient,d.[Address],d.City,m1.code state, d.Zip,d.Phone,d.Work_Phone,d.Cell_Phone,d.ChargeAccount,d.DOB,m3.code PatientID,SocialSecurityNo PatientIDValue,SocialSecNo, m2.code PatientType,isnull(Nursing_HomeName,'') as 'LTC',d.Delivery,d.RefiilRemind,d.[Status] Active,d.EmailID, d.CreatedDate,d.ModifiedDate from dbo.RX_Patient_History d  left join rx_master m1 on d.state = m1.recordid  left join rx_master m2 on d.PatientType = m2.recordid left join rx_master m3 on d.PatientIDQaulifier = m3.recordid left join rx_nursinghome nh on d.NursingID = nh.recordid where d.EditPatientID = '{SqlValue(editRecordArr[1])}'");

                        DataRow[] dt = dtCurrent.Select($"EditPatientID='{editRecordArr[0]}'");
                        DataRow[] dtnew = dtNew.Select($"EditPatientID='{editRecordArr[1]}'");

                        // Column names come from the first ID's table, and position j is also used
                        // on the second table, which selects the identical column list.
                        string[] columns = dtCurrent.Columns.Cast<DataColumn>().Select(dc => dc.ColumnName).ToArray();

                        label2.Text = "ModifiedDate- " + dtnew[0]["ModifiedDate"].ToString();
                        label4.Text = "ModifiedDate- " + dt[0]["ModifiedDate"].ToString();

                        for (int j = 0; j < dtCurrent.Columns.Count; j++)
                        {
                            if (columns[j].Trim().ToLower() != "EditPatientID".ToLower() && columns[j].Trim().ToLower() != "RecordID".ToLower())
                            {
                                dr["Field1"] = columns[j].Trim();
                                dr["Field2"] = columns[j].Trim();
                                dr["Value1"] = dtnew[0][j].ToString();
                                dr["Value2"] = dt[0][j].ToString();
                                dtrx.Rows.Add(dr);
                                dr = dtrx.NewRow();
                            }
                        }
                    }
                    // The grid is bound only on this two-ID path.
                    dgvHistory.DataSource = dtrx;
                }
                else if (editRecordArr.Length > 2)
                {
                    v.MsgBox("You cant not select More than 2 records to compare at once..!!");
                    Close();
                    return false;
                }
                else
                {
                    v.MsgBox("Please Select atleast Two Records to Compare..!!");
                    Close();
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                // Logs with the class and method names, then shows the message; the false result
                // makes the load handler skip styling.
                Errorlog.WriteError("PatientChangeHistoryPopup", "GetData", ex.Message, ex);
                v.MsgBox(ex.Message);
                return false;
            }
        }

        private void CreateRxTable()
        {
            try
            {
                // Clearing columns as well as rows lets repeated calls start from the same
                // five-column schema, and the order added here sets the grid's left-to-right
                // order.
                dtrx.Columns.Clear();
                dtrx.Rows.Clear();
                dtrx.Columns.Add("Field1", typeof(string));
                dtrx.Columns.Add("Value1", typeof(string));
                dtrx.Columns.Add("BlankC", typeof(string));
                dtrx.Columns.Add("Field2", typeof(string));
                dtrx.Columns.Add("Value2", typeof(string));
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }

        private void PatientChangeHistoryPopup_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Escape closes the form here; btnClose, set as CancelButton with
                // DialogResult.Cancel, also answers Escape.
                if (e.KeyCode == Keys.Escape)
                {
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("RxChangedHisPopUp", "RxChangedHisPopUp_KeyDown", ex.Message, ex);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
