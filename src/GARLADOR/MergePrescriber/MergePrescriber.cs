/*
 * A form picks a source and a target prescriber, shows each one's name, address and NPI, lists the
 * source's active prescriptions in a grid, and passes both IDs to the business-layer merge object.
 * The constructor checks user rights first and builds the controls only when access is granted.
 * Leaving either search box runs a database lookup that fills that side's labels.
 * ValidatePrescriber then reads those labels and the combos' Tag values, so a merge can only pass
 * validation after both lookups have run. Read-only users get a disabled merge button.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using static GARLADOR.Validation;
using GARLADOR.BLL;
using System.Windows.Forms;
using GlobalData;
using GARLADOR.Controls;

namespace GARLADOR.MergePrescriber
{
    public partial class MergePrescriber : Form
    {
        /// <summary>
        /// Rights string from GetUserRights("15"). Only "FullAccess" and "ReadOnly" let the form
        /// open. Load's finally block reads it later to enable or disable the merge button.
        /// </summary>
        public String Flag1 = "";
        /// <summary>
        /// Both lookups overwrite this table with the row of whichever prescriber was looked up
        /// last.
        /// </summary>
        System.Data.DataTable DtGetPrescriber = null;
        /// <summary>
        /// Active prescriptions of the source prescriber. It is bound to DgvSearch when it has
        /// rows.
        /// </summary>
        System.Data.DataTable DtRxPrescriber = null;
        GARLADOR.BLL.MergePrescriber objMergePrescriber = new BLL.MergePrescriber();
        /// <summary>
        /// The rights result is stored in Tag. When it is false, Close is called before
        /// InitializeComponent, so on that path none of the designer controls are created.
        /// </summary>
        public MergePrescriber()
        {
            try
            {
                this.Tag = CheckUserRights();
                if (!((bool)this.Tag))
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
                Errorlog.WriteError("MergePrescriber", "MergePrescriber", ex.Message, ex);
                v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Holds the result of the most recent Find call in obj_KeyDown_Enter.
        /// </summary>
        private Control[] Allctrls;
        /// <summary>
        /// Searches the whole control tree for a control with the sender's name and highlights the
        /// first match. If no control matches, nothing is highlighted.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }
        /// <summary>
        /// Any other rights value, or an exception while reading rights, makes this return false
        /// after showing a message.
        /// </summary>
        bool CheckUserRights()
        {
            try
            {
                Flag1 = ClsGeneral.GetUserRights("15");
                if (Flag1 != "FullAccess" && Flag1 != "ReadOnly")
                {
                    v.MsgBox("You are not Authorized. " + "\n\r" + " Please contact your Administrator");
                    return false;
                }
                return true;

            }
            catch (Exception ex)
            {
                Errorlog.WriteError("MergePrescriber", "CheckUserRights", ex.Message, ex);
                v.MsgBox(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Attaches handlers to the inner TextBox1 of each combo and sets CtrlType at runtime,
        /// because the designer leaves CtrlType empty. BlankField then starts the form from empty
        /// labels with focus on the source box.
        /// </summary>
        private void MergePrescriber_Load(object sender, EventArgs e)
        {
            try
            {
                // Enter-key handling on the inner text boxes moves focus forward: source, then
                // target, then the merge button.
                txtFromPrescriberName.TextBox1.KeyPress+=new KeyPressEventHandler(txtFromPrescriberName_KeyPress);
                 txtToPrescriberName.TextBox1.KeyPress+=new KeyPressEventHandler(txtToPrescriberName_KeyPress);
                // These Leave handlers go on the inner text boxes. The designer also wires the
                // same methods to the combos' own Leave events.
                txtFromPrescriberName.TextBox1.Leave += new EventHandler(txtFromPrescriberName_Leave);
                txtToPrescriberName.TextBox1.Leave += new EventHandler(txtToPrescriberName_Leave);
                txtFromPrescriberName.CtrlType = "prescriber";
                txtToPrescriberName.CtrlType = "prescriber";
                txtFromPrescriberName.TextBox1.Focus();
                BlankField();
                // Makes each inner text box as wide as its combo.
                txtFromPrescriberName.TextBox1.Width = txtFromPrescriberName.Width;
                txtToPrescriberName.TextBox1.Width = txtToPrescriberName.Width;                                   
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("MergePrescriber", "MergePrescriber_Load", ex.Message, ex);
                v.MsgBox(ex.Message);
            }
            finally
            {
                // Runs even if setup threw, so the merge button always reflects the rights level.
                if (Flag1 == "ReadOnly")
                {
                    BtnMergePrescriber.Enabled = false;
                    ClsGeneral.EnabledButton(new Button[1] { this.BtnMergePrescriber }, false);
                }
                else
                {
                    BtnMergePrescriber.Enabled = true;
                    ClsGeneral.EnabledButton(new Button[1] { this.BtnMergePrescriber }, true);
                }
            }
        }

        /// <summary>
        /// Applies the shared grid styling to DgvSearch. It is called each time a new data source
        /// is bound.
        /// </summary>
        private void DGvSetting()
        {
            try
            {
                ClsGeneral.DgvSetting(this.DgvSearch,false,"","");
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("MergePrescriber", "DGvSetting", ex.Message, ex);
                v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Looks up the source prescriber. If the text is empty or GetID does not parse as a long,
        /// it returns without touching the labels or grid, so earlier values stay. For example,
        /// GetID "1203" parses to 1203, and that number is placed in both queries.
        /// </summary>
        private void GetPrescriberInfo()
        {
            try
            {
                if (txtFromPrescriberName.TextBox1.Text != "")
                {
                    long fromPrescriberID;
                    if (long.TryParse(txtFromPrescriberName.GetID, out fromPrescriberID))
                    {
                        // Returns the prescriber only when Active_Presciber is '1'. An inactive or
                        // unknown ID yields no rows, which blanks the labels below.
                        DtGetPrescriber = DB.GetData(@"SELECT convert(varchar(50), p.RecordID) RecordID, p.PrescriberName [Name], (p.Address + ',' + p.City + ',' + m1.Code+ ',' + p.Zip)Address, p.Office_Phone Phone, p.DEA_Number DEA, p.NPI, m2.Code IDQualf, State_License  FROM RX_prescriber p left join rx_master m1 on m1.RecordID = State  left join rx_master m2 on m2.RecordID = PrescriberIDQualifier  where isnull(p.Active_Presciber,'0') = '1' and p.RecordID = " + fromPrescriberID + "");
                        // Lists the source's prescriptions whose Status is '1', with their text
                        // status from mRxStatus.
                        DtRxPrescriber = DB.GetData("select rx.RxprintID as 'Rx#',rx.Written_Date,m2.Status as RxStatus from rx_process rx inner join mRxStatus m2 on rx.RxStatus=m2.ID and isnull(rx.Status,'0') = '1' and rx.PrescriberID = " + fromPrescriberID + "");
                        if (DtGetPrescriber.Rows.Count > 0)
                        {
                            lblFromName.Text = DtGetPrescriber.Rows[0]["Name"].ToString();
                            // Turns line breaks into spaces, then collapses runs of five, four,
                            // three and two spaces. For example, six spaces become two after the
                            // first Replace and one after the last. The result is then trimmed.
                            lblFromAddress.Text = DtGetPrescriber.Rows[0]["Address"].ToString().Replace("\r\n", " ").Replace("     ", " ").Replace("    ", " ").Replace("   ", " ").Replace("  ", " ").Trim();
                            lblFromNPI.Text = DtGetPrescriber.Rows[0]["NPI"].ToString();

                        }
                        else
                        {
                            // Blank labels make ValidatePrescriber reject the merge.
                            lblFromName.Text = "";
                            lblFromAddress.Text = "";
                            lblFromNPI.Text = "";
                        }                        
                        if (DtRxPrescriber.Rows.Count > 0)
                        {
                            DgvSearch.Visible = true;
                            DgvSearch.DataSource = DtRxPrescriber;
                            DGvSetting();
                        }
                        else
                        {
                            // With no prescriptions the grid is hidden and unbound, so rows from
                            // an earlier source do not stay visible.
                            DgvSearch.Visible = false;
                            DgvSearch.DataSource = null;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("MergePrescriber", "GetPrescriberInfo", ex.Message, ex);
                v.MsgBox(ex.Message);
            }
        }
        private void txtFromPrescriberName_Leave(object sender, EventArgs e)
        {
            GetPrescriberInfo();
        }
        /// <summary>
        /// Target-side version of GetPrescriberInfo. It fills only the To labels and does not query
        /// prescriptions. The shared table is cleared first.
        /// </summary>
        private void GetPrescriberInfo1()
        {
            try
            {
                DtGetPrescriber = null;
                if (txtToPrescriberName.TextBox1.Text != "")
                {
                    long toPrescriberID;
                    if (long.TryParse(txtToPrescriberName.GetID, out toPrescriberID))
                    {
                        DtGetPrescriber = DB.GetData(@"SELECT convert(varchar(50), p.RecordID) RecordID, p.PrescriberName [Name], (p.Address + ',' + p.City + ',' + m1.Code+ ',' + p.Zip)Address, p.Office_Phone Phone, p.DEA_Number DEA, p.NPI, m2.Code IDQualf, State_License  FROM RX_prescriber p left join rx_master m1 on m1.RecordID = State  left join rx_master m2 on m2.RecordID = PrescriberIDQualifier  where isnull(p.Active_Presciber,'0') = '1' and p.RecordID = " + toPrescriberID + "");
                        if (DtGetPrescriber.Rows.Count > 0)
                        {
                            lblToName.Text = DtGetPrescriber.Rows[0]["Name"].ToString();
                            lblToAddress.Text = DtGetPrescriber.Rows[0]["Address"].ToString().Replace("\r\n", " ").Replace("     ", " ").Replace("    ", " ").Replace("   ", " ").Replace("  ", " ").Trim();
                            lblToNPI.Text = DtGetPrescriber.Rows[0]["NPI"].ToString();
                        }
                        else
                        {
                            lblToName.Text = "";
                            lblToAddress.Text = "";
                            lblToNPI.Text = "";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("MergePrescriber", "GetPrescriberInfo1", ex.Message, ex);
                v.MsgBox(ex.Message);
            }
        }
        private void txtToPrescriberName_Leave(object sender, EventArgs e)
        {
            GetPrescriberInfo1();
        }
        /// <summary>
        /// Checks run in a fixed order and stop at the first failure: both names present, names not
        /// equal once commas are removed, both Tags neither empty nor "0", and Tags not equal. For
        /// example, "Smith, John" and "Smith John" both become "Smith John" and are rejected. An
        /// exception, such as from a null Tag, returns false with no message.
        /// </summary>
        private bool ValidatePrescriber()
        {
            try
            {
                if (lblFromName.Text.Trim() == "")
                {
                    v.MsgBox("Invaild prescriber");
                    txtFromPrescriberName.TextBox1.Focus();
                    txtFromPrescriberName.TextBox1.Select();
                    return false;
                }
                if (lblToName.Text.Trim() == "")
                {
                    v.MsgBox("Invaild prescriber");
                    txtToPrescriberName.TextBox1.Focus();
                    txtToPrescriberName.TextBox1.Select();
                    return false;
                }
                if (lblFromName.Text.Trim().Replace(",", "") == lblToName.Text.Trim().Replace(",", ""))
                {
                    v.MsgBox("same Prescriber can not be merged");
                    txtToPrescriberName.TextBox1.Focus();
                    return false;
                }
                if (txtFromPrescriberName.Tag.ToString().Trim() == "" || txtFromPrescriberName.Tag.ToString().Trim() == "0")
                {
                    v.MsgBox("Invaild Prescriber");
                    txtFromPrescriberName.TextBox1.Focus();
                    return false;
                }
                if (txtToPrescriberName.Tag.ToString().Trim() == "" || txtToPrescriberName.Tag.ToString().Trim() == "0")
                {
                    v.MsgBox("Invaild Prescriber");
                    txtToPrescriberName.TextBox1.Focus();
                    return false;
                }
                if (txtFromPrescriberName.Tag.ToString().Trim() == txtToPrescriberName.Tag.ToString().Trim())
                {
                    v.MsgBox("same Prescriber can not be merged");
                    txtToPrescriberName.TextBox1.Focus();
                    return false;
                }
                return true;
            }
            catch
            {
                return false;
            }

        }

        /// <summary>
        /// Runs only after validation passes. Both IDs come from the combos' GetID, and the name
        /// and address come from the target labels. User and pharmacist IDs come from
        /// GlobalVariables. If UpdateMergePrescriber returns false, nothing is shown here.
        /// </summary>
        private void BtnMergePrescriber_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidatePrescriber())
                {
                    objMergePrescriber.FromPrescriberID = txtFromPrescriberName.GetID;
                    objMergePrescriber.ToPrescriberID = txtToPrescriberName.GetID;
                    objMergePrescriber.PrescriberName = lblToName.Text;
                    objMergePrescriber.Address = lblToAddress.Text;
                    objMergePrescriber.UserID = GlobalVariables.UserRID;
                    objMergePrescriber.RPHID = GlobalVariables.RPH_RecordID;
                    if (objMergePrescriber.UpdateMergePrescriber(objMergePrescriber))
                    {
                        v.MsgBox("Prescriber merged Successfully");
                        // Re-queries the source while its text is still present, so the grid
                        // refreshes before BlankField clears the inputs.
                        GetPrescriberInfo();
                        BlankField();
                        txtFromPrescriberName.CtrlType = "prescriber";
                        txtToPrescriberName.CtrlType = "prescriber";
                        txtFromPrescriberName.CtrlType = "prescriber";
                        txtToPrescriberName.CtrlType ="prescriber";
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("MergePrescriber", "BtnMergePrescriber_Click", ex.Message, ex);
                v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Clears all six labels and both inputs, unbinds the grid without hiding it, and returns
        /// focus to the source box. Afterwards validation fails until both lookups run again.
        /// </summary>
        private void BlankField()
        {
            try
            {
                lblFromName.Text = "";
                lblFromAddress.Text = "";
                lblFromNPI.Text = "";
                lblToName.Text = "";
                lblToAddress.Text = "";
                lblToNPI.Text = "";
                txtToPrescriberName.TextBox1.Clear();
                txtFromPrescriberName.TextBox1.Clear();
                DgvSearch.DataSource = null;
                txtFromPrescriberName.TextBox1.Focus();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("MergePrescriber", "BlankField", ex.Message, ex);
                v.MsgBox(ex.Message);
            }
        }
        private void BtnCancel_Click(object sender, EventArgs e)
        {
             try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("MergePrescriber", "BtnCancel_Click", ex.Message, ex);
                v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Exceptions are logged and shown rather than propagated, as in the other handlers.
        /// </summary>
        private void BtnClear_Click(object sender, EventArgs e)
        {
            try
            {
                BlankField();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("MergePrescriber", "BtnClear_Click", ex.Message, ex);
                v.MsgBox(ex.Message);
            }
        }
        
        private void BtnClear_Leave(object sender, EventArgs e)
        {
            
        }

        private void groupBox2_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Applies the shared hover look to whichever button raised the event.
        /// </summary>
        private void BtnCancel_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        /// <summary>
        /// Keyboard focus gets the same look as a mouse hover.
        /// </summary>
        private void BtnCancel_Enter(object sender, EventArgs e)
        {
            BtnCancel_MouseEnter(sender, e);
        }

        /// <summary>
        /// Reapplies the enabled or disabled style from the button's current Enabled value. This
        /// undoes the hover look without changing whether the button is enabled.
        /// </summary>
        void BtnClear_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        /// <summary>
        /// Losing keyboard focus restores the style the same way a mouse leave does.
        /// </summary>
        private void BtnClear_Leave_1(object sender, EventArgs e)
        {
            BtnClear_MouseLeave(sender, e);
        }

        /// <summary>
        /// Character 13 is the carriage return sent by Enter. It moves focus to the target box and
        /// selects its text for overtyping.
        /// </summary>
        private void txtFromPrescriberName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtToPrescriberName.TextBox1.Focus();
                txtToPrescriberName.TextBox1.SelectAll();
            }
        }
        /// <summary>
        /// Enter in the target box moves focus to the merge button, so a second Enter can trigger
        /// the merge.
        /// </summary>
        private void txtToPrescriberName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                this.BtnMergePrescriber.Focus();
                this.BtnMergePrescriber.Select();
            }
        }

        /// <summary>
        /// Escape closes the form, the same as Cancel.
        /// </summary>
        private void MergePrescriber_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Applies the shared sorting settings when a column header is clicked. Any exception from
        /// that call is swallowed.
        /// </summary>
        private void DgvSearch_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(DgvSearch);
            }
            catch
            {
            }
        }

    }
}
