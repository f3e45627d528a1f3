/*
 * Edits the layout of the MTS label: a grid of label items with top and left offsets, a numeric
 * font value, visibility and boldness, plus block count, gaps, font family and footer note on the
 * General tab. On load the grid is filled from Rx_MTSLabelDesign and the General fields from the
 * first RX_Miscellaneous row. Default Setting refills the grid from Rx_MTSLabelDefaultDesign after
 * a password check. Save rewrites each grid row by deleting and reinserting it, then updates
 * RX_Miscellaneous; Preview saves silently and prints sample records. The rights string kept in
 * Flag at construction decides whether Save writes anything.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Data.SqlClient;
using System.Windows.Forms;
using GARLADOR.BLL;
using static GARLADOR.Validation;
using System.Drawing.Printing;
using GARLADOR;
using SerializeIT;
using GARLADOR.Utils;
using GARLADORCustomControl;

namespace BelmeRix.Administration
{
    public partial class MTSLabelSetting : Form
    {
        public MTSLabelSetting()
        {
            // The rights check runs before any control is built; Tag keeps the boolean result, and
            // on refusal the form closes and InitializeComponent is skipped.
            Tag = CheckUserRights();
            if ((bool)Tag == false) { Close(); return; }
            InitializeComponent();
        }
        /// <summary>
        /// Holds the block count the preview compares against; it starts at "12", and saveGrid and
        /// GetReport overwrite it from txtNoOfBlock when that text is numeric.
        /// </summary>
        string NoOfBlock = "12";
        string VerGap = "";
        string HorGap = "";
        public string Flag = "";
        private bool CheckUserRights()
        {
            try
            {
                // Only "FullAccess" and "ReadOnly" may open the screen; any other value, including
                // an empty one, is refused. Both are let through here; for ReadOnly the grid stays
                // editable but Save writes nothing.
                Flag = ClsGeneral.GetUserRights("256");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("MTSLabelSetting", "CheckUserRights", ex.Message, ex);
                return false;
            }

        }
        /// <summary>
        /// Keyboard focus and mouse hover share one look: Leave and Enter forward to the mouse
        /// handlers, and the designer wires all four of these handlers to Save, Preview, Default
        /// Setting and Cancel alike.
        /// </summary>
        private void btnSave_Leave(object sender, EventArgs e)
        {
            btnSave_MouseLeave(sender, e);
        }

        private void btnSave_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnSave_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void btnSave_Enter(object sender, EventArgs e)
        {
            btnSave_MouseEnter(sender, e);
        }

        private void MTSLabelSetting_Load(object sender, EventArgs e)
        {
            fillFontFamily();
            LoadData("Rx_MTSLabelDesign");
        }
        /// <summary>
        /// Lists the installed font families, using the trimmed name as both value and display
        /// text, so SelectedValue later returns the name that Save stores.
        /// </summary>
        private void fillFontFamily()
        {
            DataTable tableFont = null;
            tableFont = new DataTable();
            tableFont.Columns.Add("Font", typeof(string));
            tableFont.Columns.Add("FontFamily", typeof(string));
            DataRow dr = null;
            foreach (FontFamily font in FontFamily.Families)
            {
                dr = tableFont.NewRow();
                dr["Font"] = font.Name.Trim();
                dr["FontFamily"] = font.Name.Trim();
                tableFont.Rows.Add(dr);
            }
            cmbFontFamily.DataSource = tableFont;
            cmbFontFamily.ValueMember = "Font";
            cmbFontFamily.DisplayMember = "FontFamily";
        }
        private void LoadData(string tablename)
        {
            // The table name is passed in so that the same query loads either the current design
            // or the default design. Rows come sorted by CrTop, top of the label first. The flags
            // are converted to bit so the grid receives boolean columns.
            DataTable dt = DB.GetData("select ItemName , ItemValue Field,CrTop TopMargin,CrLeft LeftMargin,Font,convert(bit,IsVisible) as 'IsVisible',convert(bit,IsBold) as 'IsBold' from " + tablename + " where ItemName in ('Rx','RxName','Patient','Address','Sig','Drug','Filled','FilledDate','LotExpDate','Plan','PlanName','Qty','QtyName','Refill','RefillName','Untill','UntillDate','Dr','Prescriber','RPH','Shape','ShapeName','FColor','FColorName','BColor','BColorName','FrontID','FrontIDName','BackID','BackIDName','RPHName','LotExp','DrawLine','Pharmacy','Timing','NDC','NDC1','DrugGeneric','DiscardAfter','DiscardAfterDate','HeaderUsedBy','FooterNote') order by CrTop asc");
            dgvLabel.DataSource = dt;
            setgrid(ref dgvLabel);

            // Only the first row is read; if there is none, the General fields keep whatever they
            // already show. Empty values fall back to 12 blocks, a vertical gap of 85, a
            // horizontal gap of 470 and Arial. These fields are always read from RX_Miscellaneous,
            // so Default Setting resets only the grid.
            DataTable dtMiscellaneous = DB.GetData("select MTSNoOfBlock,MTSVerticalBlockGap,MTSHorizotalBlockGap,MTSFontFamily,isnull(MTSFooterNote,'') as 'MTSFooterNote' from RX_Miscellaneous");
            if (dtMiscellaneous.Rows.Count > 0)
            {
                string fontfamily = "";
                fontfamily = dtMiscellaneous.Rows[0]["MTSFontFamily"].ToString().Trim() == "" ? "Arial" : dtMiscellaneous.Rows[0]["MTSFontFamily"].ToString().Trim();
                txtNoOfBlock.Text = dtMiscellaneous.Rows[0]["MTSNoOfBlock"].ToString().Trim() == "" ? "12" : dtMiscellaneous.Rows[0]["MTSNoOfBlock"].ToString().Trim();
                txtVerticalGap.Text = dtMiscellaneous.Rows[0]["MTSVerticalBlockGap"].ToString().Trim() == "" ? "85" : dtMiscellaneous.Rows[0]["MTSVerticalBlockGap"].ToString().Trim();
                txtHorGap.Text = dtMiscellaneous.Rows[0]["MTSHorizotalBlockGap"].ToString().Trim() == "" ? "470" : dtMiscellaneous.Rows[0]["MTSHorizotalBlockGap"].ToString().Trim();
                cmbFontFamily.Text = fontfamily;
                txtFooterNote.Text = dtMiscellaneous.Rows[0]["MTSFooterNote"].ToString().Trim();
            }
        }
        private void setgrid(ref DataGridView dgvHeader)
        {
            ClsGeneral.DgvSetting(dgvHeader, false, "", "IsVisible,IsBold");
            dgvHeader.DefaultCellStyle.Font = new Font(dgvHeader.DefaultCellStyle.Font.FontFamily, 8.75f, FontStyle.Regular);
            dgvHeader.ReadOnly = false;
            // ItemName is hidden but must stay in the grid, because saveGrid uses it as the key
            // for each delete and insert.
            dgvHeader.Columns["ItemName"].Visible = false;
            // Field is the item's label text and is shown for reference only; margins, font,
            // visibility and boldness are the editable values.
            dgvHeader.Columns["Field"].ReadOnly = true;
            dgvHeader.Columns["LeftMargin"].ReadOnly = false;
            dgvHeader.Columns["TopMargin"].ReadOnly = false;
            dgvHeader.Columns["Font"].ReadOnly = false;
            dgvHeader.Columns["IsVisible"].ReadOnly = false;
            dgvHeader.Columns["IsBold"].ReadOnly = false;

            try
            { dgvHeader.Columns["Field"].Width = 150; }
            catch { }
            dgvHeader.Columns["LeftMargin"].Width = 80;
            dgvHeader.Columns["TopMargin"].Width = 80;
            dgvHeader.Columns["Font"].Width = 50;
            dgvHeader.Columns["IsVisible"].Width = 80;
            dgvHeader.Columns["IsBold"].Width = 60; 
        }
        private void BtnSave_Click(object sender, EventArgs e)
        {
            Save(true);
        }

        /// <summary>
        /// showmsg is false when Preview calls this, so the save runs silently. For ReadOnly rights
        /// it returns before writing. Any exception from saveGrid is caught here, shown and logged,
        /// and the success message is skipped.
        /// </summary>
        void Save(bool showmsg)
        {
            try
            {
                if (Flag == "ReadOnly")
                {
                    if (showmsg)
                        v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return;
                }
                saveGrid(dgvLabel); 
                if (showmsg)
                    v.MsgBox("Saved Successfully..!!");
            }
            catch (Exception ex) { v.MsgBox(ex.Message); Errorlog.WriteError("PrintQueue", "Save", ex.Message, ex); }
        }

        private void saveGrid(DataGridView dgvHeader)
        {
            // The converted values are discarded in this pass. A cell that cannot be converted
            // throws out to Save's catch, so nothing is saved. The lowercase names still match the
            // TopMargin, LeftMargin and Font columns, because column lookup by name ignores case.
            foreach (DataGridViewRow dg in dgvHeader.Rows)
            {
                ToSqlNumber(dg.Cells["topmargin"].Value);
                ToSqlNumber(dg.Cells["leftmargin"].Value);
                ToSqlNumber(dg.Cells["font"].Value);
            }
            foreach (DataGridViewRow dg in dgvHeader.Rows)
            {
                // Each row is replaced by deleting on ItemName and then inserting, and the key's
                // single quotes are doubled for the SQL literal. With an empty grid neither loop
                // runs, and the General tab values are not written.
                DB.GetData("Delete from Rx_MTSLabelDesign where ItemName = '" + dg.Cells["ItemName"].Value.ToString().Replace("'", "''") + "'");

                int Visible = 0;
                int Bold = 0;
                // A boolean cell prints as "True" or "False", so only "True" maps to 1. A DBNull
                // cell prints as "" and maps to 0.
                if (dg.Cells["IsVisible"].Value.ToString().ToLower() == "true") { Visible = 1; } else { Visible = 0; }
                if (dg.Cells["IsBold"].Value.ToString().ToLower() == "true") { Bold = 1; } else { Bold = 0; }

                // Margins and font size go through ToSqlNumber so that the SQL literal always uses
                // a dot as the decimal separator. An empty or non-numeric cell throws in the first
                // pass above, before any row is deleted or written.
                DB.GetData("insert into Rx_MTSLabelDesign (ItemName,ItemValue,CrTop,CrLeft,font,IsVisible,IsBold,createddate) values('" + dg.Cells["ItemName"].Value.ToString().Replace("'", "''") + "','" + dg.Cells["Field"].Value.ToString().Replace("'", "''") + "'," + ToSqlNumber(dg.Cells["topmargin"].Value) + ", " + ToSqlNumber(dg.Cells["leftmargin"].Value) + ", " + ToSqlNumber(dg.Cells["font"].Value) + "," + Visible + "," + Bold + ",getdate())");
                // The defaults are reset on every row before each field is read. A non-numeric
                // entry such as "abc" in txtNoOfBlock therefore saves "12" rather than the text.
                NoOfBlock = "12";
                VerGap = "85";
                HorGap = "470";
                if (ClsGeneral.IsNumeric(txtNoOfBlock.Text.Trim()))
                {
                    NoOfBlock = txtNoOfBlock.Text.Trim();
                }
                if (ClsGeneral.IsNumeric(txtVerticalGap.Text.Trim()))
                {
                    VerGap = txtVerticalGap.Text.Trim();
                }
                if (ClsGeneral.IsNumeric(txtHorGap.Text.Trim()))
                {
                    HorGap = txtHorGap.Text.Trim();
                }

                // The update has no filter, so every RX_Miscellaneous row gets the same values.
                // The font family comes from SelectedValue, which is the trimmed font name bound
                // in fillFontFamily.
                DB.GetData("update RX_Miscellaneous set MTSNoOfBlock ='" + NoOfBlock.Replace("'", "''") + "', MTSVerticalBlockGap='" + VerGap.Replace("'", "''") + "', MTSHorizotalBlockGap='" + HorGap.Replace("'", "''") + "',MTSFooterNote='" + txtFooterNote.Text.Trim().Replace("'", "''") + "', MTSFontFamily ='" + cmbFontFamily.SelectedValue.ToString().Trim().Replace("'", "''") + "'");
            }
        }

        /// <summary>
        /// Example: 12.5 held as a number becomes "12.5" even under a culture that writes 12,5, so
        /// the inserted SQL literal parses the same way everywhere.
        /// </summary>
        private static string ToSqlNumber(object value)
        {
            return Convert.ToDecimal(value).ToString(CultureInfo.InvariantCulture);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                // The grid is saved silently first, so the preview prints from the stored
                // settings. Save also sets NoOfBlock (else it keeps its default), which GetReport
                // compares against next.
                Save(false);
                GetReport("PrintPriview");

            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("PrintQueue", "BtnPreview_Click", ex.Message, ex);
            }
            finally { Cursor.Current = Cursors.Arrow; }

        }
        private void GetReport(string Type)
        {   
            // The count of rx_process records decides the outcome. If it is zero or not numeric, a
            // message is shown. If it is larger than NoOfBlock, the newest NoOfBlock records are
            // printed. In any other case nothing happens and no message appears. Example: 20
            // records with NoOfBlock 12 prints 12, while 8 records does nothing.
            DataTable dtVerify = DB.GetData("Select count(Recordid) from rx_process");
            if (dtVerify.Rows.Count > 0)
            {
                if (!ClsGeneral.IsNumeric(dtVerify.Rows[0][0].ToString()) || dtVerify.Rows[0][0].ToString() == "0")
                {
                    v.MsgBox("No Rx# found for testing..!!");
                }
                else if (Convert.ToInt64(dtVerify.Rows[0][0].ToString()) > Convert.ToInt64(NoOfBlock))
                {
                    if (ClsGeneral.IsNumeric(txtNoOfBlock.Text.Trim()))
                    {
                        // NoOfBlock is spliced unquoted into "top", and only a numeric entry from
                        // the text box may replace the value that is already there.
                        NoOfBlock = txtNoOfBlock.Text.Trim();
                    }
                    // Records are ordered by recordid descending, so the sample label uses the
                    // most recent records; the Type string is passed through to printMTSLabel
                    // unchanged.
                    DataTable dt = DB.GetData("select top " + NoOfBlock + " * from RXV_LabelDesign v left join mrxstatus m on m.id = v.rxstatus left join mrxdeliverystatus d on d.ID = v.Dispense_Status inner join rx_master rm on rm.recordid = v.daw1 order by v.recordid desc");
                    profile pr = new profile();
                    pr.printMTSLabel(dt, Type, true, DateTime.Now);
                }
            }
        }
        private void BtnDefaultSetting_Click(object sender, EventArgs e)
        {
            GARLADOR.Inventory.VerifyCredential vcr = new GARLADOR.Inventory.VerifyCredential();
            // resp is set to false before the dialog opens, so closing the dialog without
            // verifying leaves the grid untouched.
            vcr.resp = false;
            ClsGeneral.FormSetting(vcr);
            vcr.txtPassword.Focus();
            vcr.txtPassword.Select();
            vcr.lblVerify.Text = "Please verify password for 'Set Default Setting.'";
            ClsGeneral.BackGroundPopup(vcr);
            if (vcr.resp == true)
            {
                // This only reloads the grid from the default table; nothing is stored until Save
                // rewrites Rx_MTSLabelDesign from the grid.
                LoadData("Rx_MTSLabelDefaultDesign");
            }
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dgvLabel_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            v.MsgBox("Invalid Input...!!");
            // After a bad value, the grid switches to programmatic editing and reopens the faulty
            // cell, so the user must correct it before moving on. The edit mode is switched back
            // once the cell is reopened.
            DataGridViewEditMode editMode = dgvLabel.EditMode;
            dgvLabel.EditMode = DataGridViewEditMode.EditProgrammatically;
            dgvLabel.CurrentCell = dgvLabel.Rows[e.RowIndex].Cells[e.ColumnIndex];
            dgvLabel.BeginEdit(true);
            dgvLabel.EditMode = editMode;
        }

        private void txtNoOfBlock_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Pressing Enter (character 13) moves focus through the General tab: block count,
            // vertical gap, horizontal gap, font family and then Save.
            if (e.KeyChar == 13)
            {
                txtVerticalGap.Focus();
                txtVerticalGap.Select();
            }
        }

        private void txtVerticalGap_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtHorGap.Focus();
                txtHorGap.Select();
            }
        }

        private void txtHorGap_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbFontFamily.Focus();
                cmbFontFamily.Select();
            }
        }

        private void cmbFontFamily_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                BtnSave.Focus();
                BtnSave.Select();
            }

        }
        /// <summary>
        /// Shared scratch array that each focus handler overwrites; it holds the result of
        /// searching the form's control tree by name.
        /// </summary>
        Control[] Allctrls;
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // The search is recursive and takes the first control whose name matches, so it relies
            // on control names being unique across the nested tabs and panels.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0) ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0) ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// Adds the Top Margin box's value to every numeric TopMargin cell; for example, 10 with an
        /// offset of -2 becomes 8. Cells that are empty or not numeric are skipped. An exception
        /// stops the remaining rows and is swallowed, so the rows already shifted stay changed.
        /// </summary>
        void SetGridTopWidth()
        {
            try
            {
                foreach (DataGridViewRow dr in dgvLabel.Rows)
                {
                    if (dr.Cells["TopMargin"] != null && dr.Cells["TopMargin"].Value.ToString() != "" && ClsGeneral.IsNumeric(dr.Cells["TopMargin"].Value.ToString()))
                    {
                        dr.Cells["TopMargin"].Value = (Convert.ToDouble(dr.Cells["TopMargin"].Value) + Convert.ToDouble(txtChangeTopMargin.Text.Trim()));
                    }
                }
            }
            catch { }
        }
        private void btnSetMargin_Click(object sender, EventArgs e)
        {
            // Each offset is applied only when its text is numeric, and the box is then cleared so
            // that pressing Set again does not shift the margins twice. Only the grid changes; the
            // shifted values reach the database when Save is pressed.
            if (ClsGeneral.IsNumeric(txtChangeTopMargin.Text.Trim()))
            {
                SetGridTopWidth();
                txtChangeTopMargin.Text = "";
            }
            if (ClsGeneral.IsNumeric(txtChangeLeftMargin.Text.Trim()))
            {
                SetGridLeftWidth();
                txtChangeLeftMargin.Text = "";
            }
        }

        /// <summary>
        /// Works like SetGridTopWidth but on LeftMargin, using the Left Margin box; for example, 40
        /// with an offset of 5 becomes 45.
        /// </summary>
        void SetGridLeftWidth()
        {
            try
            {
                foreach (DataGridViewRow dr in dgvLabel.Rows)
                {
                    if (dr.Cells["leftmargin"] != null && dr.Cells["leftmargin"].Value.ToString() != "" && ClsGeneral.IsNumeric(dr.Cells["leftmargin"].Value.ToString()))
                    {
                        dr.Cells["leftmargin"].Value = (Convert.ToDouble(dr.Cells["leftmargin"].Value) + Convert.ToDouble(txtChangeLeftMargin.Text.Trim()));
                    }
                }
            }
            catch { }
        }
    }
}
