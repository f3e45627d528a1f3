using System;
using System.Windows.Forms;
using GARLADOR.BLL;
namespace GARLADOR
{
    public class RxBillingView : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grpDetails = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.txtPatientName = new System.Windows.Forms.Label();
            this.lblTotalBalance = new System.Windows.Forms.Label();
            this.lblFrom = new System.Windows.Forms.Label();
            this.lblPatientName = new System.Windows.Forms.Label();
            this.dgvDisplayPrint = new System.Windows.Forms.DataGridView();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.grpDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDisplayPrint)).BeginInit();
            this.SuspendLayout();
            // 
            // grpDetails
            // 
            this.grpDetails.Controls.Add(this.label1);
            this.grpDetails.Controls.Add(this.btnCancel);
            this.grpDetails.Controls.Add(this.txtPatientName);
            this.grpDetails.Controls.Add(this.lblTotalBalance);
            this.grpDetails.Controls.Add(this.lblFrom);
            this.grpDetails.Controls.Add(this.lblPatientName);
            this.grpDetails.Location = new System.Drawing.Point(5, 5);
            this.grpDetails.Name = "grpDetails";
            this.grpDetails.Size = new System.Drawing.Size(1092, 57);
            this.grpDetails.TabIndex = 29;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.InfoText;
            this.label1.Location = new System.Drawing.Point(7, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(252, 20);
            this.label1.TabIndex = 564276;
            this.label1.Text = "Patient Charge Account Detail";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(981, 7);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(89, 25);
            this.btnCancel.TabIndex = 564275;
            this.btnCancel.TabStop = false;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click_1);
            this.btnCancel.Leave += new System.EventHandler(this.btnCancel_Leave);
            this.btnCancel.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            // 
            // txtPatientName
            // 
            this.txtPatientName.AutoSize = true;
            this.txtPatientName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPatientName.ForeColor = System.Drawing.Color.Green;
            this.txtPatientName.Location = new System.Drawing.Point(366, 5);
            this.txtPatientName.Name = "txtPatientName";
            this.txtPatientName.Size = new System.Drawing.Size(20, 17);
            this.txtPatientName.TabIndex = 564274;
            this.txtPatientName.Text = "--";
            // 
            // lblTotalBalance
            // 
            this.lblTotalBalance.AutoSize = true;
            this.lblTotalBalance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalBalance.ForeColor = System.Drawing.Color.Crimson;
            this.lblTotalBalance.Location = new System.Drawing.Point(365, 30);
            this.lblTotalBalance.Name = "lblTotalBalance";
            this.lblTotalBalance.Size = new System.Drawing.Size(39, 20);
            this.lblTotalBalance.TabIndex = 564273;
            this.lblTotalBalance.Text = "000";
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblFrom.Location = new System.Drawing.Point(280, 34);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(79, 13);
            this.lblFrom.TabIndex = 564264;
            this.lblFrom.Text = "Total Balance :";
            // 
            // lblPatientName
            // 
            this.lblPatientName.AutoSize = true;
            this.lblPatientName.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblPatientName.Location = new System.Drawing.Point(283, 7);
            this.lblPatientName.Name = "lblPatientName";
            this.lblPatientName.Size = new System.Drawing.Size(77, 13);
            this.lblPatientName.TabIndex = 1;
            this.lblPatientName.Text = "Patient Name :";
            // 
            // dgvDisplayPrint
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDisplayPrint.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDisplayPrint.ColumnHeadersHeight = 30;
            this.dgvDisplayPrint.Location = new System.Drawing.Point(5, 68);
            this.dgvDisplayPrint.Name = "dgvDisplayPrint";
            this.dgvDisplayPrint.Size = new System.Drawing.Size(1092, 533);
            this.dgvDisplayPrint.TabIndex = 564272;
            this.dgvDisplayPrint.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvDisplayPrint_KeyDown);
            // 
            // RxBillingView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1118, 709);
            this.ControlBox = false;
            this.Controls.Add(this.grpDetails);
            this.Controls.Add(this.dgvDisplayPrint);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MinimizeBox = false;
            this.Name = "RxBillingView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.RxBillingView_Load);
            this.grpDetails.ResumeLayout(false);
            this.grpDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDisplayPrint)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        AccReceivable objAccRec = new AccReceivable();
        Reportview objReportview = new Reportview();
        BelmeRix.AccountReceivables.ChargeAccStatementReport obj = new BelmeRix.AccountReceivables.ChargeAccStatementReport();


        public string recordid = "";
        public string total = "";
        public int Flag = 0;

        public RxBillingView()
        {
            Tag = true;
            if (!(bool)Tag)
            {
                this.Close();
            }
            else
            {
                InitializeComponent();

            }

        }

        System.Data.DataTable dtPatient = null;
        System.DateTime DueDate = GlobalData.GlobalVariables.CurrentDate;
        System.DateTime BefoerMonth = GlobalData.GlobalVariables.CurrentDate;
        System.DateTime Befoer1Month = GlobalData.GlobalVariables.CurrentDate;
        System.DateTime Befoer2Month = GlobalData.GlobalVariables.CurrentDate;
        System.DateTime Befoer3Month = GlobalData.GlobalVariables.CurrentDate;
        System.DateTime Befoer4Month = GlobalData.GlobalVariables.CurrentDate;

        private void getdata()
        {
            try
            {
                objAccRec.fromDate = "";
                objAccRec.toDate = "";
                dtPatient = objAccRec.ChargeAccViewStatementDetail(recordid).Tables[0];
                Flag = 0;
                if (dtPatient.Rows.Count > 0)
                {

                    dtPatient.Columns.Remove("SNo");
                    dgvDisplayPrint.DataSource=ClsGeneral.AutoNumberedTable(dtPatient);

                    txtPatientName.Text = dgvDisplayPrint.Rows[0].Cells["Patient Name"].Value.ToString();

                    dgvSetting();
                    onlyread();
                    format();
                }
                else
                {
                    Flag = 1;
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("GARLADOR.ChargeAccViewStatement", "getdata", ex.Message, ex);
            }
        }

        private void dgvSetting()
        {
            ClsGeneral.DgvSetting(dgvDisplayPrint, false, "Credited,Debited", "SNo,Date");
            this.dgvDisplayPrint.ReadOnly = false;
            this.dgvDisplayPrint.Columns["SNo"].Width = 30;
            this.dgvDisplayPrint.Columns["SNo"].HeaderText = "";
            this.dgvDisplayPrint.Columns["Patient Name"].Visible = false;
            this.dgvDisplayPrint.Columns["Particular"].Width = 220;
            this.dgvDisplayPrint.Columns["Credited"].Width = 70;
            this.dgvDisplayPrint.Columns["Debited"].Width = 70;
            this.dgvDisplayPrint.Columns["Date"].Width = 70;
            this.dgvDisplayPrint.Columns["BillingID"].Visible = false;
            this.dgvDisplayPrint.Columns["RecordID"].Visible = false;

            foreach (DataGridViewRow row in dgvDisplayPrint.Rows)
            {
                try
                {
                    if (ClsGeneral.IsNumeric(row.Cells["Credited"].Value.ToString().Trim()))
                    {
                        if (Convert.ToDouble(row.Cells["Credited"].Value.ToString().Trim()) > 0)
                        {
                            row.DefaultCellStyle.BackColor = System.Drawing.Color.Crimson;
                        }
                    }
                }
                catch
                {
                }
            }

        }
        private void format()
        {
            try
            {
                for (int i = 0; i < dgvDisplayPrint.Rows.Count; i++)
                {

                    string CAmt = dgvDisplayPrint.Rows[i].Cells["Credited"].Value.ToString();
                    string DAmt = dgvDisplayPrint.Rows[i].Cells["Debited"].Value.ToString();
                    dgvDisplayPrint.Rows[i].Cells["Credited"].Value = string.Format("{0:0.00}", Convert.ToDecimal(CAmt));
                    dgvDisplayPrint.Rows[i].Cells["Debited"].Value = string.Format("{0:0.00}", Convert.ToDecimal(DAmt));
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.ChargeAccViewStatement", "format", ex.Message, ex);
            }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
        }

        private void onlyread()
        {
            try
            {
                for (int i = 1; i < dgvDisplayPrint.Columns.Count; i++)
                {
                    dgvDisplayPrint.Columns[i].ReadOnly = true;
                }

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.ChargeAccViewStatement", "onlyread", ex.Message, ex);
            }
        }
        private string BalanceAmt(decimal Amt)
        {
            string str = "";
            if (Amt < 0)
            {
                str = Math.Abs(Amt).ToString() + " Dr";
            }
            else
            {
                str = Amt + " Cr";
            }
            return str;
        }

        private void RxBillingView_Load(object sender, EventArgs e)
        {
            EnterChange();
            if (lblTotalBalance.Text == "")
            {
                lblTotalBalance.Text = "";
            }
            if (txtPatientName.Text == "")
            {
                txtPatientName.Text = "";
            }
            getdata();
            btnCancel.Focus();
            btnCancel.Select();
        }

        private void dgvDisplayPrint_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                Close();
            }
        }

        private void btnCancel_Click_1(object sender, EventArgs e)
        {
            Close();
        }
        private void btnCancel_Enter(object sender, EventArgs e)
        {
            btnCancel_MouseEnter(sender, e);
        }

        private void btnCancel_Leave(object sender, EventArgs e)
        {
            btnCancel_MouseLeave(sender, e);
        }
        private void btnCancel_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new System.Windows.Forms.Button[] { (System.Windows.Forms.Button)sender }, ((System.Windows.Forms.Button)sender).Enabled);
        }

        private void btnCancel_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        #region TabPress


        Control[] Allctrls;
        private string[] CtrlNames;
        private void ChangeControlonEnter()
        {
            try
            {
                foreach (string str in CtrlNames)
                {
                    Allctrls = Controls.Find(str, true);
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                    {
                    }
                    else if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                    {
                    }
                    else if (Allctrls.Length == 1)//contains only 1 control
                    {

                        if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                        {
                            Allctrls[0].TabStop = false;
                            Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                            ((System.Windows.Forms.TextBox)Allctrls[0]).CharacterCasing = CharacterCasing.Upper;

                            Allctrls[0].Enter += new System.EventHandler(obj_KeyDown_Enter);
                            Allctrls[0].Leave += new System.EventHandler(obj_KeyDown_Leave);


                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                        {
                            Allctrls[0].TabStop = false;
                            Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);


                            Allctrls[0].Enter += new System.EventHandler(obj_KeyDown_Enter);
                            Allctrls[0].Leave += new System.EventHandler(obj_KeyDown_Leave);

                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                        {
                            Allctrls[0].TabStop = false;
                            Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);


                            Allctrls[0].Enter += new System.EventHandler(obj_KeyDown_Enter);
                            Allctrls[0].Leave += new System.EventHandler(obj_KeyDown_Leave);

                        }
                        else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                        {
                            ((GARLADOR.Controls.SearchCombo)Allctrls[0]).TextBox1.KeyDown += new KeyEventHandler(obj_KeyDown);
                            ((GARLADOR.Controls.SearchCombo)Allctrls[0]).TextBox1.TabStop = false;
                            ((GARLADOR.Controls.SearchCombo)Allctrls[0]).TextBox1.CharacterCasing = CharacterCasing.Upper;

                        }
                        else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                        {
                            ((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.KeyDown += new KeyEventHandler(obj_KeyDown);
                            ((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.TabStop = false;

                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                        {
                            Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                            Allctrls[0].TabStop = false;
                        }

                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                        {
                            Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                            Allctrls[0].TabStop = false;
                        }
                        else if (Allctrls[0].GetType().ToString() == "GARLADOR.Date")
                        {
                            ((GARLADOR.Date)Allctrls[0]).KeyDown += new KeyEventHandler(obj_KeyDown);
                            ((GARLADOR.Date)Allctrls[0]).TabStop = false;
                        }
                    }
                }

            }

            catch (Exception Em)
            {
                Validation.v.MsgBox(Em.Message);
                BLL.Errorlog.WriteError("PrescriberUsageSummary", "ChangeControlonEnter", Em.Message, Em);
            }
        }

        private void obj_KeyDown_Enter(object sender, System.EventArgs e)
        {
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }
        private void obj_KeyDown_Leave(object sender, System.EventArgs e)
        {
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        private void SetFocus(string str)
        {
            try
            {

                Allctrls = Controls.Find(str, true);
                if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                }
                else if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                }
                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                {
                    obj_KeyDown(((GARLADOR.Controls.SearchCombo)Allctrls[0]).TextBox1, new KeyEventArgs(Keys.Enter));
                }
                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                {
                    obj_KeyDown(((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1, new KeyEventArgs(Keys.Enter));
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                }
                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Date")
                {
                    obj_KeyDown((GARLADOR.Date)Allctrls[0], new KeyEventArgs(Keys.Enter));
                }



            }
            catch (Exception Em)
            {
                Validation.v.MsgBox(Em.Message);
                BLL.Errorlog.WriteError("PrescriberUsageSummary", "ChangeControlonEnter", Em.Message, Em);
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            int i = 0;
            int j = 0;
            if (msg.Msg == 0x100 || msg.Msg == 0x104)//0x100 for keydown and 0x104 for systemkeydown
            {
                if (keyData.ToString().Trim() == "Tab, Shift")
                {
                    i = 0;
                    foreach (string st in CtrlNames)
                    {
                        if (this.ActiveControl != null && st.Equals(this.ActiveControl.Name))
                        {

                            j = findPreviouscontrolIndex(i);
                            if (j == -1)
                            {
                                setctrlfocus(this.Controls.Find(CtrlNames[0], true)[0]);
                            }
                            else if (j > -2)
                            {
                                SetFocus(CtrlNames[j]);
                            }
                            else
                            {

                                setctrlfocus(this.Controls.Find(CtrlNames[CtrlNames.Length - 1], true)[0]);
                            }

                            return true;
                        }
                        i += 1;
                    }

                    return true;
                }
                else if (keyData.ToString().Trim() == "Tab")
                {
                    i = 0;
                    foreach (string st in CtrlNames)
                    {
                        if (this.ActiveControl != null && st.Equals(this.ActiveControl.Name))
                        {
                            if (i == (CtrlNames.Length - 1))
                            {
                                setctrlfocus(this.Controls.Find(CtrlNames[i - (CtrlNames.Length - 1)], true)[0]);
                                return true;
                            }
                            else
                            {
                                SetFocus(CtrlNames[i]);
                                return true;
                            }

                        }
                        i += 1;
                    }
                    return true;
                }
                else if (keyData.ToString().Trim() == "Escape")
                {
                    this.Close();
                    return true;
                }
                else if (keyData.ToString().Trim() == "PageUp")
                {
                    if (dgvDisplayPrint.Rows.Count > 0)
                    {
                        if (dgvDisplayPrint.FirstDisplayedScrollingRowIndex <= 0)
                        {
                            dgvDisplayPrint.FirstDisplayedScrollingRowIndex = 0;
                        }
                        else if (dgvDisplayPrint.FirstDisplayedScrollingRowIndex >= dgvDisplayPrint.Rows.Count - 1)
                        {
                            dgvDisplayPrint.FirstDisplayedScrollingRowIndex = dgvDisplayPrint.FirstDisplayedScrollingRowIndex - 1;
                        }
                        else
                        {
                            dgvDisplayPrint.FirstDisplayedScrollingRowIndex = dgvDisplayPrint.FirstDisplayedScrollingRowIndex - 1;
                        }
                    }
                    return true;
                }
                else if (keyData.ToString().Trim() == "Next")
                {
                    if (dgvDisplayPrint.Rows.Count > 0)
                    {
                        if (dgvDisplayPrint.FirstDisplayedScrollingRowIndex <= 0)
                        {
                            dgvDisplayPrint.FirstDisplayedScrollingRowIndex = Math.Min(dgvDisplayPrint.FirstDisplayedScrollingRowIndex + 1, dgvDisplayPrint.Rows.Count - 1);
                        }
                        else if (dgvDisplayPrint.FirstDisplayedScrollingRowIndex >= dgvDisplayPrint.Rows.Count - 1)
                        {
                            dgvDisplayPrint.FirstDisplayedScrollingRowIndex = dgvDisplayPrint.Rows.Count - 1;
                        }
                        else
                        {
                            dgvDisplayPrint.FirstDisplayedScrollingRowIndex = dgvDisplayPrint.FirstDisplayedScrollingRowIndex + 1;
                        }
                    }
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        private int findPreviouscontrolIndex(int currentIndex)
        {
            if (currentIndex == 0)
            {
                return currentIndex - 2;
            }
            else
            {
                Allctrls = Controls.Find(CtrlNames[currentIndex - 1], true);
                if (Allctrls[0].Visible && Allctrls[0].Enabled)
                {
                    if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TabPage")
                    {
                        if (((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex > 0)
                        {
                            ((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex = ((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex - 1;
                        }

                        return findPreviouscontrolIndex(currentIndex - 1);
                    }
                    else
                    {
                        return currentIndex - 2;
                    }
                }
                else
                {
                    return findPreviouscontrolIndex(currentIndex - 1);
                }
            }
        }
        private void obj_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (sender.GetType().ToString() == "System.Windows.Forms.TextBox")
                {
                    ((TextBox)sender).Text = ((TextBox)sender).Text.ToUpper();
                    ((TextBox)sender).Select(((TextBox)sender).Text.Length, 0);
                }
                else if (sender.GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                {
                    ((MaskedTextBox)sender).Text = ((MaskedTextBox)sender).Text.ToUpper();
                    ((MaskedTextBox)sender).Select(((MaskedTextBox)sender).Text.Length, 0);
                }
                else if (sender.GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                {
                    ((GARLADOR.Controls.SearchCombo)sender).TextBox1.Text = ((GARLADOR.Controls.SearchCombo)sender).TextBox1.Text.ToUpper();
                    ((GARLADOR.Controls.SearchCombo)sender).TextBox1.Select(((GARLADOR.Controls.SearchCombo)sender).TextBox1.Text.Length, 0);
                }
                else if (sender.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                {
                    ((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.Text = ((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.Text.ToUpper();
                    ((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.Select(((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.Text.Length, 0);
                }
            }
            catch (Exception Em)
            {
                BLL.Errorlog.WriteError("PrescriberUsageSummary", "obj_TextChanged", Em.Message, Em);
                Validation.v.MsgBox(Em.Message);
            }

        }
        private void GetFocusOnNextControl(string CurrentCtrl)
        {
            try
            {
                int CurrentIndex = 0;
                int NextIndex = 0;
                foreach (string str in CtrlNames)
                {
                    if (str == CurrentCtrl)
                    {
                        NextIndex = CurrentIndex + 1;
                        if (!(CtrlNames.Length > NextIndex))
                            return;
                        Allctrls = Controls.Find(CtrlNames[NextIndex], true);
                        if (Allctrls[0].Name.Contains("tb"))
                        {
                            continue;
                        }
                        while (true)
                        {
                            NextIndex = NextIndex + 1;
                            if (Allctrls[0].Visible && Allctrls[0].Enabled)
                            {
                                if (Allctrls.Length == 1)
                                {
                                    setctrlfocus(Allctrls[0]);
                                    return;
                                }
                            }
                            else
                            {
                                CurrentCtrl = Allctrls[0].Name;
                                break;
                            }
                        }

                    }
                    CurrentIndex += 1;
                }
            }
            catch (Exception Em)
            {
                BLL.Errorlog.WriteError("PrescriberUsageSummary", "GetFocusOnNextControl", Em.Message, Em);
                Validation.v.MsgBox(Em.Message);
            }
        }

        private void setctrlfocus(Control ctrl)
        {
            if (ctrl.GetType().ToString() == "System.Windows.Forms.TextBox")
            {
                ((TextBox)ctrl).Focus();
                ((TextBox)ctrl).Select();
            }
            else if (ctrl.GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
            {
                ((MaskedTextBox)ctrl).Focus();
                ((MaskedTextBox)ctrl).Select();
            }
            else if (ctrl.GetType().ToString() == "GARLADOR.Controls.SearchCombo")
            {
                ((GARLADOR.Controls.SearchCombo)ctrl).TextBox1.Focus();
                ((GARLADOR.Controls.SearchCombo)ctrl).TextBox1.Select();
            }
            else if (ctrl.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
            {
                ((GARLADOR.Controls.NumGARLADORCtrl)ctrl).textBox1.Focus();
                ((GARLADOR.Controls.NumGARLADORCtrl)ctrl).textBox1.Select();
            }
            else
            {
                ctrl.Focus();
                ctrl.Select();
            }
        }
        private void obj_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    if (sender.GetType().ToString() == "GARLADOR.AutoCompleteTextBox")
                    {
                        GetFocusOnNextControl(((AutoCompleteTextBox)sender).Parent.Name);
                    }

                    if (((Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                    {
                        GetFocusOnNextControl(((Control)sender).Parent.Name);
                    }

                    else if (((Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                    {
                        if (!((GARLADOR.Controls.SearchCombo)((Control)sender).Parent).SetCtr.Visible)
                        {
                            GetFocusOnNextControl(((Control)sender).Parent.Name);
                        }
                    }
                    else
                    {
                        GetFocusOnNextControl(((Control)sender).Name);
                    }

                }

            }
            catch (Exception Em)
            {
                BLL.Errorlog.WriteError("PrescriberUsageSummary", "obj_KeyDown", Em.Message, Em);
                Validation.v.MsgBox(Em.Message);
            }
        }

        private void EnterChange()
        {
            try
            {


                CtrlNames = new string[] { "btnCancel" };
                ChangeControlonEnter();
            }
            catch (Exception Em)
            {
                BLL.Errorlog.WriteError("PrescriberUsageSummary", "EnterChange", Em.Message, Em);
                Validation.v.MsgBox(Em.Message);
            }
        }

        #endregion

        #region Designer properties
        private System.Windows.Forms.Panel grpDetails;
        private System.Windows.Forms.Label lblPatientName;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.DataGridView dgvDisplayPrint;
        private System.Windows.Forms.Label lblFrom;
        public System.Windows.Forms.Label lblTotalBalance;
        public System.Windows.Forms.Label txtPatientName;
        public Button btnCancel;
        public Label label1;
        #endregion
    }
}
