/*
 * Maintains sig records through one form with two panels that take turns being visible: grpAddNew
 * is the editor and grpHeader is the list. Each record holds a name, a quantity per day, info
 * text, a PRN flag, up to six dose times and a nursing home. The list panel fills DtTrans from SQL
 * and binds it to dgvList. Picking a row maps the grid row back to DtTrans, and setdata copies it
 * into the editor controls. openmode decides whether saving inserts straight away or first deletes
 * the record that setdata loaded, keyed by SigNameEdit and NHIDEdit. save reads the six time/shift
 * pairs by control name, so those controls must be loaded or reset before every save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GARLADOR.BLL;


namespace GARLADOR
{
    public partial class Rx_Sig : Form
    {
        /// <summary>
        /// Shared business object used for deletes. save replaces it with a fresh instance each
        /// time, so fields set here before DeleteAllSig are not carried into the insert.
        /// </summary>
        private Rxprocessdurcodes objRxprocessdurcodes = new Rxprocessdurcodes();
        private Validation objValidation = new Validation();
        /// <summary>
        /// Supplies the OnKeyPress handler that add() attaches to txtDay.
        /// </summary>
        private NumericTextBox objNumericTextBox = new NumericTextBox();
        /// <summary>
        /// Rows of the latest Display All or Search query. The grid binds through the table's view,
        /// so a grid row index can differ from a table row index once the grid is sorted;
        /// GridToTableIndex converts between them.
        /// </summary>
        private DataTable DtTrans = null;
        /// <summary>
        /// Index into DtTrans of the row loaded in the editor, or -1 when none is loaded.
        /// btnRemove_Click deletes only when it is 0 or more.
        /// </summary>
        private Int32 rowindex = -1;
        /// <summary>
        /// Rights string for this screen. CheckUserRights accepts only "FullAccess" and "ReadOnly".
        /// </summary>
        public String Flag = "";
        /// <summary>
        /// Sig name as loaded by setdata. It is the delete key when an edited record is saved, so a
        /// renamed sig replaces its old row.
        /// </summary>
        public String SigNameEdit = "";
        /// <summary>
        /// Trimmed NHID of the loaded row. Rows from the mSig half of the query carry an empty
        /// NHID, so this is empty for them.
        /// </summary>
        private String NHIDEdit = "";
        /// <summary>
        /// When true, add() keeps whatever is already in txtSigName instead of blanking it. Both
        /// save buttons and the delete button reset it to false.
        /// </summary>
        public Boolean fromrx = false;
        /// <summary>
        /// 1 means add and 2 means edit. add() sets 1 and editmode() sets 2; the save buttons
        /// branch on it.
        /// </summary>
        Int32 openmode = 1;

        /// <summary>
        /// The rights check runs before InitializeComponent, so a refused user gets no controls
        /// built and the form is closed at once.
        /// </summary>
        public Rx_Sig()
        {
            try
            {
                // Tag holds the boxed Boolean result, which the cast on the next line depends on.
                this.Tag = CheckUserRights();
                if ((Boolean)this.Tag == false)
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
                // Exceptions thrown by InitializeComponent also end up here, leaving the form
                // partly built.
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("Rx_Sig", "Rx_Sig", ex.Message, ex);
            }
        }
        private Boolean CheckUserRights()
        {
            try
            {
                // The rights key is passed as given. Any string other than the two accepted values
                // means no access.
                Flag = ClsGeneral.GetUserRights("192");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {

                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                // A failed lookup counts as refusal: the message is shown and false is returned.
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("Rx_Sig", "CheckUserRights", ex.Message, ex);
                return false;
            }
        }
        //to display color on the current control
        Control[] Allctrls;
        /// <summary>
        /// Shared Enter/MouseEnter handler. It finds the sender by Name anywhere in the nested
        /// panels (the true argument searches recursively) and recolours the first match as the
        /// current control.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }
        /// <summary>
        /// Counterpart of obj_KeyDown_Enter that applies the normal back colour to the control
        /// being left.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        //ending of the color display
        private void Rx_Sig_Load(object sender, EventArgs e)
        {
            // txtDay is a user control; Enter-key navigation and the width are applied to its
            // inner textBox1, which holds the typed value.
            txtDay.textBox1.KeyPress += new KeyPressEventHandler(txtDay_KeyPress);
            txtDay.textBox1.Width = txtDay.Width;
            // Both nursing-home combos are filled before add() runs. add() and setdata need the
            // placeholder row at index 0 to exist.
            FillNursingCombo(cmbNursingHome);
            FillNursingCombo(cmbNHSearch);
            add();
        }

        /// <summary>
        /// Binds active nursing homes, sorted by name, to a combo with a "Select" row first whose
        /// value is "0". save writes that "0" as NHID when no home is picked, and setdata maps "0"
        /// back to index 0.
        /// </summary>
        private void FillNursingCombo(ComboBox cmb)
        {
            try
            {
                DataTable dtnh = DB.GetData("SELECT RecordID,Nursing_HomeName FROM dbo.RX_NursingHome WHERE [Status]=1 order by Nursing_HomeName");
                if (dtnh != null)
                {
                    DataRow dr = dtnh.NewRow();
                    // The placeholder is inserted at position 0, ahead of the sorted names, so
                    // SelectedIndex 0 and the "> 0" test in btnSearch_Click both mean no home
                    // chosen.
                    dtnh.Rows.InsertAt(dr, 0);
                    dtnh.Rows[0][0] = "0";
                    dtnh.Rows[0][1] = "Select";
                    // AcceptChanges marks the inserted row as unchanged, so it sits in the bound
                    // table like a fetched row.
                    dtnh.AcceptChanges();
                    cmb.DataSource = dtnh;
                    cmb.DisplayMember = "Nursing_HomeName";
                    cmb.ValueMember = "RecordID";
                }
                else
                {

                    // When the query returns null, the combo still gets a one-row table holding
                    // only the placeholder, so SelectedValue and SelectedIndex 0 stay usable.
                    DataTable dtnh1 = null;
                    dtnh1 = new DataTable();
                    DataColumn colID = new DataColumn();
                    DataColumn colDesc = new DataColumn();
                    dtnh1.Columns.Add(colID);
                    dtnh1.Columns.Add(colDesc);
                    DataRow dr = dtnh1.NewRow();
                    dtnh1.Rows.InsertAt(dr, 0);
                    dtnh1.Rows[0][0] = "0";
                    dtnh1.Rows[0][1] = "Select";
                    dtnh1.AcceptChanges();
                    cmb.DataSource = dtnh1;



                }
                // Runs for both branches, so every fill leaves the placeholder selected.
                cmb.SelectedIndex = 0;
            }
            catch (Exception Ex)
            {

                Validation.v.MsgBox(Ex.Message);
                Errorlog.WriteError("Patient", "FillNursingCombo", Ex.Message, Ex);
            }
        }
        //To allow Add of the Sig
        public void add()
        {
            try
            {
                openmode = 1;
                rowindex = -1;
                grpAddNew.Visible = true;
                grpHeader.Visible = false;
                txtDay.textBox1.Text = "0";
                dgvList.ReadOnly = false;
                txtDay.KeyPress += new KeyPressEventHandler(objNumericTextBox.OnKeyPress);
                // fromrx lets an opener fill txtSigName before add() runs without it being cleared
                // here.
                if (!fromrx)
                    txtSigName.Text = "";
                LoadSettingSig();
                ClsGeneral.EnabledButton(new Button[] { btnAdd, btnSave, btnDisplay, btnCancel, btnRemove }, true);
                ClsGeneral.EnabledButton(new Button[] { btnClear }, false);
                ClsGeneral.SelectedButton(btnAdd);
                txtSigName.Focus();
                txtSigName.Select();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Rx_Sig", "Rx_Sig_Load", ex.Message, ex);
            }
            finally
            {
                // When GlobalData.GlobalVariables.Sig_2 is set, the first grid row whose Sig Name
                // matches it (ignoring case and outer spaces) is loaded into the editor. openmode
                // stays 1 here because setdata does not change it. The loop finds rows only if the
                // grid has already been filled.
                if (GlobalData.GlobalVariables.Sig_2 != null && GlobalData.GlobalVariables.Sig_2 != "")
                {
                    foreach (DataGridViewRow dr in dgvList.Rows)
                    {

                        if (dr.Cells["Sig Name"].Value.ToString().Trim().ToUpper() == GlobalData.GlobalVariables.Sig_2.Trim().ToUpper())
                        {
                            // The grid index is converted first because setdata indexes DtTrans,
                            // not the grid.
                            setdata(GridToTableIndex(dr.Index));
                            break;
                        }
                    }
                }
                txtSigName.Focus();
                txtSigName.Select();
            }
        }
        private void btnAdd_Click(object sender, EventArgs e)
        {
            add();

        }
        //Causing the form to edit mode

        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                // The EDIT button loads the row in rowindex. When rowindex is -1, setdata loads
                // nothing, but editmode still switches to mode 2.
                editmode();

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Rx_Sig", "btnClear_Click", ex.Message, ex);
            }
        }

        /// <summary>
        /// Deletes the loaded record, then renumbers and rebinds what is left in DtTrans. Example:
        /// with SNo 1, 2, 3 and row 2 deleted, the remaining rows become SNo 1 and 2.
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            try
            {
                fromrx = false;
                if (rowindex >= 0)
                {
                    // The name comes from DtTrans, as loaded. The NHID on the next line is read
                    // from the combo as it is now, not from NHIDEdit.
                    objRxprocessdurcodes.SigName = DtTrans.Rows[rowindex]["Sig Name"].ToString();
                    objRxprocessdurcodes.NHID = cmbNursingHome.SelectedValue.ToString().Trim();
                    objRxprocessdurcodes.DeleteAllSig(objRxprocessdurcodes);
                    // The row is also dropped from DtTrans so the grid matches without running the
                    // query again; rowindex is then cleared because that index no longer exists.
                    DtTrans.Rows.RemoveAt(rowindex);
                    rowindex = -1;
                }
                if (DtTrans != null)
                {
                    for (int i = 0; i < DtTrans.Rows.Count; i++)
                    {
                        // Renumbers SNo from 1 in table order so that Find by SNo still hits a
                        // unique row.
                        DtTrans.Rows[i]["SNo"] = (i + 1).ToString();
                    }
                    DtTrans.AcceptChanges();
                    // Setting the source to null and then back makes the grid rebuild its columns,
                    // and setgrid then reapplies the hiding and widths.
                    dgvList.DataSource = null;
                    dgvList.DataSource = DtTrans;
                    setgrid();
                    txtSigName.Text = "";
                    txtDay.textBox1.Text = "0";
                    txtSigInfo.Text = "";
                    LoadSettingSig();
                    txtSigName.Focus();
                }
                else
                {
                    // DtTrans is null until a search has run, so deleting before any search only
                    // clears the editor.
                    Validation.v.MsgBox("Please select SIG first");
                    txtSigName.Text = "";
                    txtDay.textBox1.Text = "0";
                    txtSigInfo.Text = "";
                    LoadSettingSig();
                    txtSigName.Focus();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Rx_Sig", "btnRemove_Click", ex.Message, ex);
            }
        }

        private void dgvList_CellClick_1(object sender, DataGridViewCellEventArgs e)
        {
            try
            {

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Rx_Sig", "dgvList_CellClick_1", ex.Message, ex);
            }
        }
        //Causing the form to Edit Mode, Where it loads all the records of the Clicked Sig
        private void editmode()
        {
            // Loads the row in rowindex into the editor. setdata returns at once when rowindex is
            // -1.
            setdata(rowindex);
            txtSigName.Focus();
            txtSigName.SelectAll();
            btnAdd.Enabled = true;
            // Mode 2 makes both save buttons delete the loaded record before inserting the edited
            // one.
            openmode = 2;
            btnClear.Visible = true;
            btnSave.Visible = true;
            btnRemove.Visible = true;
            btnCancel.Visible = true;
            btnClear.Enabled = true;
            btnSave.Enabled = true;
            btnRemove.Enabled = true;
            btnCancel.Enabled = true;
            ClsGeneral.EnabledButton(new Button[] { btnAdd, btnClear, btnDisplay, btnSave, btnRemove, btnCancel }, true);
            ClsGeneral.SelectedButton(btnClear);
        }

        //Maps a grid row index to the matching row index in DtTrans
        private Int32 GridToTableIndex(Int32 gridIndex)
        {
            // Negative indexes pass straight through; a header double-click gives -1, which
            // setdata ignores.
            if (gridIndex < 0)
                return gridIndex;
            // DataBoundItem links a grid row to the DataRow behind it. A grid row with no bound
            // item, such as the new-row line, gives -1. Example: after a descending sort, grid row
            // 0 may be the last DtTrans row, and IndexOf returns that row's index.
            DataRowView drv = dgvList.Rows[gridIndex].DataBoundItem as DataRowView;
            return drv == null ? -1 : DtTrans.Rows.IndexOf(drv.Row);
        }
        //This fuction will load the Sig
        private void setdata(Int32 index)
        {
            if (index < 0)
                return;
            // The slots are reset first, so any slot the stored timing leaves empty shows the
            // LoadSettingSig default.
            LoadSettingSig();
            rowindex = index;
            grpAddNew.Visible = true;
            grpHeader.Visible = false;
            txtSigName.Text = DtTrans.Rows[index]["Sig Name"].ToString();
            txtDay.textBox1.Text = DtTrans.Rows[index]["Days"].ToString();
            txtSigInfo.Text = DtTrans.Rows[index]["SigInfo"].ToString();
            SigNameEdit = DtTrans.Rows[index]["Sig Name"].ToString();
            // A numeric NHID other than "0" selects that home. An empty NHID (mSig rows) or "0"
            // selects the placeholder.
            if (ClsGeneral.IsNumeric(DtTrans.Rows[index]["NHID"].ToString()) && DtTrans.Rows[index]["NHID"].ToString().Trim() != "0")
            {
                cmbNursingHome.SelectedValue = DtTrans.Rows[index]["NHID"].ToString();
            }
            else
            {
                cmbNursingHome.SelectedIndex = 0;
            }
            NHIDEdit = DtTrans.Rows[index]["NHID"].ToString().Trim();

            // The queries return PRN as 'Y' or 'N'; the comparison is case-insensitive.
            if (DtTrans.Rows[index]["PRN"].ToString().Trim().ToLower() == "y")
            {
                chkIsPRN.Checked = true;
            }
            else
            {
                chkIsPRN.Checked = false;
            }
            if (DtTrans.Rows[index]["Timing"].ToString().Trim() != "")
            {
                String sts = DtTrans.Rows[index]["Timing"].ToString().Trim();
                // The timing string holds one comma-separated piece per slot, in slot order, as
                // built by save. Example: "8:00 AM,,2:00 PM,,," fills slot 1 with 8:00 AM and slot
                // 3 with 2:00 PM and sets the other slots to "Select".
                String[] firstsplit = sts.Split(',');
                if (firstsplit.Length > 0)
                {
                    // ctrlnumber advances for empty pieces too, so a piece's position, not its
                    // content, decides which slot it fills.
                    Int32 ctrlnumber = 1;
                    foreach (String strSigTime in firstsplit)
                    {
                        if (strSigTime.Replace(",", "") != "")
                        {
                            // A piece splits at the space into time and shift. A piece with no
                            // shift part keeps its time and gets "AM".
                            String[] secondsplit = strSigTime.Split(' ');
                            if (secondsplit.Length > 1)
                            {
                                ((ComboBox)this.Controls.Find("cmbTime" + ctrlnumber.ToString(), true)[0]).Text = secondsplit[0].ToString();
                                ((ComboBox)this.Controls.Find("cmbShift" + ctrlnumber.ToString(), true)[0]).Text = secondsplit[1].ToString();
                            }
                            else if (secondsplit.Length > 0)
                            {
                                ((ComboBox)this.Controls.Find("cmbTime" + ctrlnumber.ToString(), true)[0]).Text = secondsplit[0].ToString();
                                ((ComboBox)this.Controls.Find("cmbShift" + ctrlnumber.ToString(), true)[0]).Text = "AM";
                            }
                            else
                            {
                                ((ComboBox)this.Controls.Find("cmbTime" + ctrlnumber.ToString(), true)[0]).Text = "Select";
                                ((ComboBox)this.Controls.Find("cmbShift" + ctrlnumber.ToString(), true)[0]).Text = "AM";
                            }
                        }
                        else
                        {
                            ((ComboBox)this.Controls.Find("cmbTime" + ctrlnumber.ToString(), true)[0]).Text = "Select";
                        }
                        ctrlnumber++;
                    }

                }
            }

            // Focus goes back to the name box with its text selected, ready for overtyping.
            txtSigName.Focus();
            txtSigName.SelectAll();

        }
        //Pre Loading of the Sig Time
        private void LoadSettingSig()
        {
            try
            {
                cmbShift1.SelectedIndex = 0;
                cmbShift2.SelectedIndex = 0;
                cmbShift3.SelectedIndex = 1;
                cmbShift4.SelectedIndex = 1;
                cmbSHift5.SelectedIndex = 1;
                cmbShift6.SelectedIndex = 0;

                cmbTime1.SelectedIndex = 0;
                cmbTime2.SelectedIndex = 0;
                cmbTime3.SelectedIndex = 0;
                cmbTime4.SelectedIndex = 0;
                cmbTime5.SelectedIndex = 0;
                cmbTime6.SelectedIndex = 0;

                chkIsPRN.Checked = false;




            }
            catch
            { }
        }
        //Save
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                fromrx = false;
                if (openmode == 1)
                {
                    if (txtSigName.Text.Trim() == "")
                    {
                        Validation.v.MsgBox("Invalid Sig Code.");
                        // Each failed check focuses the offending field and stops before anything
                        // is written.
                        txtSigName.Focus(); txtSigName.SelectAll(); return;
                    }
                    if (!ClsGeneral.IsNumeric(txtDay.textBox1.Text.Trim()))
                    {
                        Validation.v.MsgBox("Invalid Days.");
                        txtDay.textBox1.Focus(); txtDay.textBox1.SelectAll(); return;
                    }
                    if (txtSigInfo.Text.Trim() == "")
                    {
                        Validation.v.MsgBox("Invalid Sig Info.");
                        txtSigInfo.Focus(); txtSigInfo.SelectAll(); return;
                    }
                    if (txtSigName.Text != "" && txtSigInfo.Text != "")
                    {
                        save(this.txtSigName.Text.Trim(), this.txtSigInfo.Text.Trim(), this.txtDay.textBox1.Text.Trim());
                        Validation.v.MsgBox("Sig Info Saved Successfully");
                        txtSigName.Text = "";
                        txtDay.textBox1.Text = "0";
                        txtSigInfo.Text = "";
                        LoadSettingSig();
                        // This empties the quantity box after it was set to "0" two lines above.
                        txtDay.textBox1.Clear();


                        txtSigName.Focus();
                    }
                }
                else if (openmode == 2)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    String SigName = "", SigInfo = "";
                    String Sigday = "";
                    SigName = this.txtSigName.Text.Trim();
                    SigInfo = this.txtSigInfo.Text.Trim();
                    Sigday = this.txtDay.textBox1.Text.Trim();
                    // Edit is done as delete-then-insert. The delete is keyed on SigNameEdit, the
                    // name as loaded, and the nursing home as loaded. This lets a renamed
                    // code replace its old record, not add beside it. Swapping the order would
                    // delete the row just saved.
                    objRxprocessdurcodes.SigName = SigNameEdit;
                    objRxprocessdurcodes.NHID = NHIDEdit;
                    objRxprocessdurcodes.DeleteAllSig(objRxprocessdurcodes);
                    save(SigName, SigInfo, Sigday);
                    // Resetting the slots after the insert matters because save has already read
                    // them.
                    LoadSettingSig();

                    Validation.v.MsgBox("Sig Info updated successfully.");
                    // display() only switches to the list panel; it does not run the query again,
                    // so the grid keeps its earlier rows.
                    display();

                }

                else
                {
                    Validation.v.MsgBox("No Record Added");
                    txtSigName.Focus(); return;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Rx_Sig", "btnSave_Click", ex.Message, ex);
            }
        }
        //This function sets the Datagridview
        private void setgrid()
        {

            try
            {
                ClsGeneral.DgvSetting(dgvList, false, "Days", "SNo,Sig Name,PRN");
                // SigID and NHID stay bound but hidden. setdata still reads NHID from DtTrans.
                dgvList.Columns["SigID"].Visible = false;
                dgvList.Columns["NHID"].Visible = false;
                dgvList.Columns["Sig Name"].Width = 80;
                dgvList.Columns["Days"].Width = 100;
                dgvList.Columns["SNo"].Width = 40;
                dgvList.Columns["Days"].HeaderText = "Qty Per Day";
                dgvList.Columns["SNo"].HeaderText = "";
                dgvList.Columns["PRN"].Width = 40;
                dgvList.Columns["Timing"].Width = 100;
                txtSNo.Focus();
                txtSNo.SelectAll();

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Rx_Sig", "setgrid", ex.Message, ex);
            }
        }
        //Saving the Sig Details
        public void save(String signame, String siginfo, String sigday)
        {
            try
            {
                // PRN is stored as "1" or "0"; the queries turn 1 back into 'Y'.
                String isPrn = "0";
                if (chkIsPRN.Checked)
                {
                    isPrn = "1";
                }
                else
                {
                    isPrn = "0";
                }
                String SigInfo = "";

                // Each slot adds a leading comma, followed by "time shift" when a time is chosen.
                // "Select" adds only the comma, so slot positions survive. Example: slot 1 8:00
                // AM, slot 3 2:00 PM, others Select gives ",8:00 AM,,2:00 PM,,,".
                for (int i = 1; i <= Convert.ToInt32(6); i++)
                {
                    if (((ComboBox)this.Controls.Find("cmbTime" + i.ToString(), true)[0]).Text.ToString().ToLower() != "Select".ToLower())
                    {
                        SigInfo = SigInfo + "," + ((ComboBox)this.Controls.Find("cmbTime" + i.ToString(), true)[0]).Text + " " + ((ComboBox)this.Controls.Find("cmbShift" + i.ToString(), true)[0]).Text.ToString();
                    }
                    else
                    {

                        SigInfo = SigInfo + ",";
                    }
                }
                Int32 pos = 0;

                // Only the first comma is dropped. Six leading commas become five separators, so
                // setdata always splits the result into six pieces, blank slots included.
                pos = SigInfo.IndexOf(",");
                if (pos == 0)
                {
                    SigInfo = SigInfo.Remove(0, 1);
                }
                objRxprocessdurcodes = new Rxprocessdurcodes();
                objRxprocessdurcodes.SigName = signame;
                objRxprocessdurcodes.SigInfo = siginfo;
                objRxprocessdurcodes.SigDay = sigday;
                objRxprocessdurcodes.IsPRN = isPrn.Trim();
                objRxprocessdurcodes.Timings = SigInfo.Trim();
                // With nothing picked, the placeholder value "0" is stored.
                objRxprocessdurcodes.NHID = cmbNursingHome.SelectedValue.ToString().Trim();
                objRxprocessdurcodes.AddSigInfo(objRxprocessdurcodes);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("GARLADOR.Rx_Sig", "save", ex.Message, ex);
                // The exception is rethrown after logging, so callers show the error and skip
                // their success message.
                throw;
            }
        }


        private void button1_Click_1(object sender, EventArgs e)
        {
            // The editor's CANCEL button closes the whole form.
            this.Close();
        }

        private void btnSave_Leave(object sender, EventArgs e)
        {
            try
            {
                txtSigName.Focus();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Rx_Sig", "btnSave_Leave", ex.Message, ex);
            }
        }

        private void btnRemove_Leave(object sender, EventArgs e)
        {

        }
        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Re-saves every grid row after a delete. save reads the PRN, timing and
                // nursing-home values from the editor controls, so each row is loaded into them first.
                objRxprocessdurcodes.DeleteAllSig(objRxprocessdurcodes);
                if (dgvList.Rows.Count > 0)
                {
                    String SigName = "", SigInfo = "";
                    String Sigday = "";
                    for (int i = 0; i < dgvList.Rows.Count; i++)
                    {
                        SigName = dgvList.Rows[i].Cells["Sig Name"].Value.ToString();
                        Sigday = dgvList.Rows[i].Cells["Days"].Value.ToString();
                        SigInfo = dgvList.Rows[i].Cells["SigInfo"].Value.ToString();
                        setdata(GridToTableIndex(i));
                        save(SigName, SigInfo, Sigday);
                    }
                    Validation.v.MsgBox("Sig Info Saved...!!");
                }
                else
                {
                    Validation.v.MsgBox("No Record Addedd");
                    txtSigName.Focus();
                    return;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Rx_Sig", "button2_Click", ex.Message, ex);
            }
            finally { Cursor.Current = Cursors.Arrow; }
        }
        //it will search the Record from the Data Grid View and load the Records
        private void txtSNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
            if (e.KeyChar == (char)Keys.Enter)
            {
                if (dgvList.Controls.Count > 0 && dgvList.Visible)
                {
                    ClsGeneral.MaxRowCount = dgvList.Rows.Count;
                    // ClsGeneral.Search_SNo checks the entry against MaxRowCount set on the
                    // previous line; only when it passes is the grid scanned for
                    // ClsGeneral.SearchSNo.
                    if (ClsGeneral.Search_SNo(txtSNo))
                    {
                        foreach (DataGridViewRow dr in dgvList.Rows)
                        {
                            if (ClsGeneral.SearchSNo == dr.Cells["SNo"].Value.ToString())
                            {
                                btnClear.Enabled = true;
                                btnSave.Enabled = true;
                                ClsGeneral.EnabledButton(new Button[] { btnClear, btnSave }, true);
                                ClsGeneral.SelectedButton(btnClear);
                                // openmode is not changed here, so saving afterwards follows
                                // whichever mode was last set.
                                setdata(GridToTableIndex(dr.Index));
                                rowindex = GridToTableIndex(dr.Index);
                                txtSigName.Focus();
                                txtSigName.SelectAll();
                                grpAddNew.Visible = true;
                                btnClear.Visible = true;
                                btnSave.Visible = true;
                                btnRemove.Visible = true;
                                btnCancel.Visible = true;
                                btnClear.Enabled = true;
                                btnSave.Enabled = true;
                                btnRemove.Enabled = true;
                                btnCancel.Enabled = true;
                                ClsGeneral.EnabledButton(new Button[] { btnAdd, btnClear, btnDisplay, btnSave, btnRemove, btnCancel }, true);
                                ClsGeneral.SelectedButton(btnClear);
                                // The Find box and its label are hidden once a row is loaded.
                                txtSNo.Visible = false;
                                label1.Visible = false;


                                ClsGeneral.EnabledButton(new Button[] {btnSave }, true);
                            }
                        }

                    }
                    txtSigName.Focus();
                    txtSigName.SelectAll();
                }
                else
                {
                    txtSNo.Focus();
                    txtSNo.SelectAll();
                }

            }
        }

        private void btnRemove_Enter(object sender, EventArgs e)
        {
        }

        private void btnRemove_Leave_1(object sender, EventArgs e)
        {
        }

        private void btnRemove_MouseEnter(object sender, EventArgs e)
        {
        }

        private void btnRemove_MouseLeave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Keyboard focus on a button reuses the mouse-hover highlight.
        /// </summary>
        private void btnClear_Enter(object sender, EventArgs e)
        {
            btnClear_MouseEnter(sender, e);
        }

        private void btnClear_Leave(object sender, EventArgs e)
        {
            btnClear_MouseLeave(sender, e);
        }

        private void btnClear_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        /// <summary>
        /// Leaving restores the button's look by reapplying its own Enabled state.
        /// </summary>
        private void btnClear_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }
        //Activate the Display Form
        private void btnDisplay_Click(object sender, EventArgs e)
        {
            display();
        }

        /// <summary>
        /// Switches to the list panel and clears rowindex, so EDIT loads nothing until a row is
        /// picked again. The grid keeps its current rows.
        /// </summary>
        public void display()
        {
            Cursor.Current = Cursors.WaitCursor;
            rowindex = -1;
            grpHeader.Visible = true;
            grpAddNew.Visible = false;
            ClsGeneral.EnabledButton(new Button[] { btnAdd, btnDisplay }, true);
            ClsGeneral.EnabledButton(new Button[] { btnClear }, false);
            ClsGeneral.SelectedButton(btnDisplay);
            txtSig.Focus();
            txtSig.SelectAll();
        }
        //Activate the Export Button
        private void btnExport_Click(object sender, EventArgs e)
        {
            // Exports only when the grid has rows, reporting progress on progressBar1. Unlike the
            // other handlers, the full exception text is shown.
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (dgvList.Rows.Count > 0)
                {
                    if (ClsGeneral.ExportReport(dgvList, "SigInfoReport", progressBar1))
                    {
                        Validation.v.MsgBox("Report Exported Successfully..!!");
                    }
                }
                else
                {
                    Validation.v.MsgBox("Record Not Found..!!");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.ToString());
                Errorlog.WriteError("Sig Info Report", "btnExport_Click", ex.Message, ex);
            }
            finally { Cursor.Current = Cursors.Default; }
        }

        /// <summary>
        /// Enter moves focus along a fixed chain: name, quantity, PRN box, info, then each time and
        /// shift pair from slot 1 to slot 6, then nursing home, then Save.
        /// </summary>
        private void txtSigName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                // txtDay's own KeyPress is attached to its inner textBox1 in Rx_Sig_Load, which is
                // what carries the chain on to the PRN box.
                txtDay.Focus();
                txtDay.Select();
            }
        }
        private void txtDay_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                chkIsPRN.Focus();
                chkIsPRN.Select();

            }
        }
        private void txtSigInfo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                cmbTime1.Focus();
                cmbTime1.Select();
            }
        }
        private void Rx_Sig_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the form from any state without saving.
            if (e.KeyValue == (char)Keys.Escape)
            {
                this.Close();
            }
        }
        private void dgvList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A double-click on the header row gives -1, so setdata loads nothing, but
                // editmode still sets mode 2.
                rowindex = GridToTableIndex(e.RowIndex);

                editmode();

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Rx_Sig", "dgvList_CellDoubleClick", ex.Message, ex);
            }
        }
        /// <summary>
        /// Lists every sig: rows from mSig, which get an empty NHID and LTC, combined with rows
        /// from Rx_NHSigMaster left-joined to nursing-home names so that an unmatched home gives an
        /// empty LTC. The rows are numbered and ordered by Sig Name. UNION drops rows that are
        /// identical in every column.
        /// </summary>
        private void btnDisplayAll_Click(object sender, EventArgs e)
        {
            try
            {
                DtTrans = DB.GetData("select Row_Number() over(order by [Sig Name]) as 'SNo',* from ( Select ID as 'SigID',SigKey as 'Sig Name',Days,SigInfo,case isnull(isprn,0) when 1 then 'Y' else 'N' end as 'PRN', isnull(timings,'') as 'Timing','' NHID,'' LTC from mSig union  Select  Rx_NHSigMaster.RecordID as 'SigID',SigCode as 'Sig Name',Days,SigInfo SigInfo,case isnull(isprn,0) when 1 then 'Y' else 'N' end as 'PRN', isnull(timings,'') as 'Timing',NHID,isnull(nh.Nursing_HomeName,'') as 'LTC' from Rx_NHSigMaster left outer join rx_nursinghome nh on nh.Recordid=Rx_NHSigMaster.NHID ) aa order by aa.[Sig Name] ");

                // Two outcomes: rows are bound and focus goes to Find; no rows means a message,
                // and DtTrans still holds the empty table.
                if (DtTrans.Rows.Count > 0)
                {
                    dgvList.DataSource = DtTrans;
                    setgrid();
                    txtSNo.Focus();
                    txtSNo.SelectAll();
                }
                else
                {
                    Validation.v.MsgBox("Record Not Found..!!");
                    txtSig.Focus();
                    txtSig.SelectAll();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Rx_Sig", "btnDisplayAll_Click", ex.Message, ex);
            }
        }

        /// <summary>
        /// Three outcomes. A home chosen (index above the placeholder) queries only Rx_NHSigMaster
        /// for that NHID, optionally filtered by name. No home but some text queries the full union
        /// filtered by name. Neither returns without querying and leaves DtTrans as it was.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Single quotes are doubled so a name containing an apostrophe stays inside the
                // SQL string literal.
                String sigFilter = txtSig.Text.Replace("'", "''");
                if (cmbNHSearch.SelectedIndex > 0)
                {
                    String nhFilter = cmbNHSearch.SelectedValue.ToString().Trim().Replace("'", "''");
                    if (txtSig.Text.Trim() != "")
                    {
                        // LIKE with surrounding % matches names that contain the text anywhere.
                        // Example: "AB" matches "AB" and "XAB1".
                        DtTrans = DB.GetData("Select Row_Number() over(order by SigCode) as 'SNo',Rx_NHSigMaster.RecordID as 'SigID',SigCode as 'Sig Name',Days,SigInfo SigInfo,case isnull(isprn,0) when 1 then 'Y' else 'N' end as 'PRN', isnull(timings,'') as 'Timing',NHID,isnull(nh.Nursing_HomeName,'') as 'LTC' from Rx_NHSigMaster left outer join rx_nursinghome nh on nh.Recordid=Rx_NHSigMaster.NHID where NHID ='" + nhFilter + "' and SigCode like '%" + sigFilter + "%' order by SigCode ");
                    }
                    else
                    {
                        DtTrans = DB.GetData("Select Row_Number() over(order by SigCode) as 'SNo', Rx_NHSigMaster.RecordID as 'SigID',SigCode as 'Sig Name',Days,SigInfo SigInfo,case isnull(isprn,0) when 1 then 'Y' else 'N' end as 'PRN', isnull(timings,'') as 'Timing',NHID,isnull(nh.Nursing_HomeName,'') as 'LTC' from Rx_NHSigMaster left outer join rx_nursinghome nh on nh.Recordid=Rx_NHSigMaster.NHID where NHID ='" + nhFilter + "' order by SigCode ");
                    }
                }
                else if (txtSig.Text != "")
                {
                    DtTrans = DB.GetData("select Row_Number() over(order by [Sig Name]) as 'SNo',* from ( Select ID as 'SigID',SigKey as 'Sig Name',Days,SigInfo,case isnull(isprn,0) when 1 then 'Y' else 'N' end as 'PRN', isnull(timings,'') as 'Timing','' NHID,'' LTC from mSig union  Select  Rx_NHSigMaster.RecordID as 'SigID',SigCode as 'Sig Name',Days,SigInfo SigInfo,case isnull(isprn,0) when 1 then 'Y' else 'N' end as 'PRN', isnull(timings,'') as 'Timing',NHID,isnull(nh.Nursing_HomeName,'') as 'LTC' from Rx_NHSigMaster left outer join rx_nursinghome nh on nh.Recordid=Rx_NHSigMaster.NHID ) aa where [Sig Name] like '%" + sigFilter + "%' order by aa.[Sig Name] ");
                }
                else
                {
                    txtSig.Focus();
                    txtSig.SelectAll();
                    return;
                }
                // Same binding rule as Display All. A search that returns no rows still replaces
                // DtTrans with the empty result.
                if (DtTrans.Rows.Count > 0)
                {
                    dgvList.DataSource = DtTrans;
                    setgrid();
                    txtSNo.Focus();
                    txtSNo.SelectAll();
                }
                else
                {
                    Validation.v.MsgBox("Record Not Found..!!");
                    txtSig.Focus();
                    txtSig.SelectAll();
                }
            }
            catch (Exception ex)
            {

                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Rx_Sig", "btnDisplayAll_Click", ex.Message, ex);
            }
        }

        private void txtSig_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter only moves focus to Search; the search runs when that button is clicked or
            // activated.
            if (e.KeyChar == (char)Keys.Enter)
            {
                btnSearch.Focus();
                btnSearch.Select();
            }
        }
        //Activate the Cancel Button
        private void btnCancel1_Click(object sender, EventArgs e)
        {
            // The list panel's Cancel closes the whole form.
            this.Close();
        }



        #region PrintReport

        /// <summary>
        /// Asks a popup which grid columns to print, allowing at most 8. An empty selection cancels
        /// printing; otherwise PrintReport1 runs with the chosen names.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (dgvList.Rows.Count > 0)
            {
                PrintSelectPopup selectcolumnspopup = new PrintSelectPopup();
                selectcolumnspopup.originalGRDView = dgvList;
                ClsGeneral.MDIFormSetting(selectcolumnspopup);
                selectcolumnspopup.maxcolallowed = 8;
                selectcolumnspopup.txtSNo.Focus();
                ClsGeneral.BackGroundPopup(selectcolumnspopup);
                if (selectcolumnspopup.selectedcolumns == "") return;

                try
                {
                    PrintReport1(selectcolumnspopup.selectedcolumns);
                }

                catch (Exception ex)
                {
                    Validation.v.MsgBox(ex.Message);
                    Errorlog.WriteError("RegularInvMgmt", "btnPrint1_Click", ex.Message, ex);
                }
            }
        }
        //End the printing work
        private void printDocument1_EndPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Shows again only the columns PrintReport1 hid. Columns already hidden before
            // printing, such as SigID and NHID, were never recorded, so they stay hidden.
            foreach (DataGridViewColumn dgvC in dgvList.Columns)
            {
                if (dgvList.Columns[dgvC.Name].Visible == false)
                {
                    if (AllVisibleColumns.Contains(dgvC.Name))
                    {
                        dgvList.Columns[dgvC.Name].Visible = true;
                    }
                }

            }
        }
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {

            try
            {
                // DrawDataGridView reports whether rows remain; setting HasMorePages makes the
                // print engine raise PrintPage again for the next page.
                Boolean more = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                if (more == true)
                    e.HasMorePages = true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DeletedRxReport", "printDocument1_PrintPage", ex.Message, ex);
            }
        }
        #endregion


        #region PrintReport1
        /// <summary>
        /// Comma-separated names of the columns hidden for the current print, for example
        /// "Days,Timing,". printDocument1_EndPrint reads it to restore them.
        /// </summary>
        private String AllVisibleColumns = "";

        /// <summary>
        /// Temporarily hides each visible column not in the selection, records it for EndPrint,
        /// then prepares landscape printing and shows a preview. The test is a substring match on
        /// the selection string.
        /// </summary>
        private void PrintReport1(String visiblecolumns)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                AllVisibleColumns = "";
                foreach (DataGridViewColumn dgvC in dgvList.Columns)
                {
                    if (dgvList.Columns[dgvC.Name].Visible)
                    {
                        if (!visiblecolumns.Contains(dgvC.Name))
                        {
                            dgvList.Columns[dgvC.Name].Visible = false;
                            AllVisibleColumns += dgvC.Name + ",";
                        }
                    }
                }

                ClsGeneral.DgvPrintingLandScape(dgvList, printDocument1, "Sig Code Info", true);

                // The preview opens at 1000 by 600 with zoom 1, which is actual size.
                PrintPreviewDialog pre = new PrintPreviewDialog()
                {
                    Document = printDocument1,
                    Width = 1000,
                    Height = 600
                    ,
                    PrintPreviewControl = { Zoom = 1 }
                };



                ClsGeneral.BackGroundPopup(pre);
            }

            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("RegularInvMgmt", "PrintReport1", ex.Message, ex);
            }
        }
        #endregion
        private void dgvList_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Sorting is delegated to ClsGeneral, and any exception it throws is swallowed.
                // Row positions may change afterwards, which is why row lookups go through
                // GridToTableIndex.
                ClsGeneral.DgvSortingSetting(dgvList);
            }
            catch
            { }
        }
        private void chkIsPRN_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter on the PRN box moves to the info box with its text selected.
            if (e.KeyChar == (char)Keys.Enter)
            {
                txtSigInfo.Focus(); txtSigInfo.SelectAll();
            }
        }

        /// <summary>
        /// Time and shift combos continue the Enter chain slot by slot; the handlers differ only in
        /// their target.
        /// </summary>
        private void cmbTime1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if( e.KeyChar == (char)Keys.Enter)
            {
                cmbShift1.Focus();cmbShift1.Select();
            }
        }

        private void cmbShift1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                cmbTime2.Focus();cmbTime2.Select();
            }
        }

        private void cmbTime2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                cmbShift2.Focus(); cmbShift2.Select();
            }
        }

        private void cmbShift2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                cmbTime3.Focus(); cmbTime3.Select();
            }
        }

        private void cmbTime3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                cmbShift3.Focus(); cmbShift3.Select();
            }
        }

        private void cmbShift3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                cmbTime4.Focus(); cmbTime4.Select();
            }
        }

        private void cmbTime4_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                cmbShift4.Focus(); cmbShift4.Select();
            }
        }

        private void cmbShift4_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                cmbTime5.Focus(); cmbTime5.Select();
            }
        }

        private void cmbTime5_KeyPress(object sender, KeyPressEventArgs e)
        {
            if( e.KeyChar == (char)Keys.Enter)
            {
                cmbSHift5.Focus(); cmbSHift5.Select();
            }
        }

        private void cmbSHift5_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                cmbTime6.Focus(); cmbTime6.Select();
            }
        }

        private void cmbTime6_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                cmbShift6.Focus(); cmbShift6.Select();
            }
        }

        private void cmbShift6_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                cmbNursingHome.Focus(); cmbNursingHome.Select();
            }
        }

        /// <summary>
        /// The chain ends on Save, so pressing Enter again activates it.
        /// </summary>
        private void cmbNursingHome_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                btnSave.Focus();btnSave.Select();
            }
        }

        /// <summary>
        /// Same checks and delete-then-insert as btnSave_Click, but the form closes after a
        /// successful save. On a failed check or an exception the form stays open with the entry
        /// intact.
        /// </summary>
        private void btnSaveExit_Click(object sender, EventArgs e)
        {
            try
            {
                fromrx = false;
                if (openmode == 1)
                {
                    if (txtSigName.Text.Trim() == "")
                    {
                        Validation.v.MsgBox("Invalid Sig Code.");
                        txtSigName.Focus(); txtSigName.SelectAll(); return;
                    }
                    if (!ClsGeneral.IsNumeric(txtDay.textBox1.Text.Trim()))
                    {
                        Validation.v.MsgBox("Invalid Days.");
                        txtDay.textBox1.Focus(); txtDay.textBox1.SelectAll(); return;
                    }
                    if (txtSigInfo.Text.Trim() == "")
                    {
                        Validation.v.MsgBox("Invalid Sig Info.");
                        txtSigInfo.Focus(); txtSigInfo.SelectAll(); return;
                    }
                    if (txtSigName.Text != "" && txtSigInfo.Text != "")
                    {
                        save(this.txtSigName.Text.Trim(), this.txtSigInfo.Text.Trim(), this.txtDay.textBox1.Text.Trim());
                        Validation.v.MsgBox("Sig Info Saved Successfully");
                        txtSigName.Text = "";
                        txtDay.textBox1.Text = "0";
                        txtSigInfo.Text = "";
                        LoadSettingSig();
                        // Close runs only after save returns; an exception from save skips it.
                        Close();
                    }
                }
                else if (openmode == 2)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    String SigName = "", SigInfo = "";
                    String Sigday = "";
                    SigName = this.txtSigName.Text.Trim();
                    SigInfo = this.txtSigInfo.Text.Trim();
                    Sigday = this.txtDay.textBox1.Text.Trim();
                    objRxprocessdurcodes.SigName = SigNameEdit;
                    objRxprocessdurcodes.NHID = NHIDEdit;
                    objRxprocessdurcodes.DeleteAllSig(objRxprocessdurcodes);
                    save(SigName, SigInfo, Sigday);
                    LoadSettingSig();

                    Validation.v.MsgBox("Sig Info updated successfully.");
                    Close();

                }

                else
                {
                    Validation.v.MsgBox("No Record Added");
                    txtSigName.Focus(); return;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Rx_Sig", "btnSave_Click", ex.Message, ex);
            }
        }
    }
}
