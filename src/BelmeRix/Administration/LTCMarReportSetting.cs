/*
 * Edits the print layout of a MAR sheet for each form type and previews the result. The user picks
 * a form type from a combo that also holds a "Default Setting" placeholder with value "0".
 * LoadSettings fills the grid with per-item positions, font sizes and flags, and fills the numeric
 * boxes with values shared by the whole form. Save checks every input, then deletes the form's
 * stored rows and inserts one row per grid row, repeating the form-wide values on each. Preview
 * saves first, then re-reads the raw stored rows and draws them through a PrintDocument. The
 * constructor's rights check sets Flag, which Load later uses to enable or disable the buttons.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Globalization;

using GARLADOR;
using static GARLADOR.Validation;
using GARLADOR.BLL;
using GARLADOR.Inventory;
using GlobalData;

namespace BelmeRix.Administration
{
    public partial class LTCMarReportSetting : Form
    {
        /// <summary>
        /// Reused by the Enter and Leave handlers to hold the result of the control lookup for the
        /// focused control.
        /// </summary>
        private System.Windows.Forms.Control[] Allctrls;
        /// <summary>
        /// Rights text from CheckUserRights; Load disables Save, Default Setting and Preview when
        /// it equals "ReadOnly".
        /// </summary>
        public string Flag = "";
        /// <summary>
        /// Table bound to dgvHeader. SaveTestSetting later reads it back as the grid's DataSource,
        /// so grid edits flow straight into it.
        /// </summary>
        DataTable DtPRNDefault = null;
        /// <summary>
        /// True while Load fills the combos, so that CmbDefaultForm_SelectedIndexChanged does not
        /// reload settings before setup finishes.
        /// </summary>
        bool lockevent = false;
        /// <summary>
        /// Scratch values that SaveTestSetting sets to 1 or 0 for each row before building its
        /// insert text.
        /// </summary>
        int isVisible = 0;
        int isBold = 0;
        /// <summary>
        /// Vertical step that DrawMARLabel resets to 0 for each row and sets to Rx_SectionGap from
        /// the second repetition on.
        /// </summary>
        decimal  SectionGap = 0;

        /// <summary>
        /// InitializeComponent runs only when CheckUserRights returns true; otherwise Close is
        /// called instead. Any exception is logged and construction returns.
        /// </summary>
        public LTCMarReportSetting()
        {
            try
            {
                // Tag holds the boxed bool result, and the next line casts it back.
                this.Tag = CheckUserRights();

                if ((bool)this.Tag == false)
                    this.Close();
                else
                    InitializeComponent();
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("LTCMarReportSetting", "LTCMarReportSetting", ex.Message, ex);
                return;

            }
        }

        /// <summary>
        /// Binds CmbDefaultForm to the DataTable returned by DB.GetData, with a placeholder row
        /// added in front. The placeholder is filled by column position, so RecordID and Name must
        /// be the first two columns for it to show "Default Setting" with value "0". If the result
        /// is null, the combo stays unbound.
        /// </summary>
        private void FillDefaultForm()
        {
            try
            {
                DataTable dt = DB.GetData("Select * from RX_FormType");
                if (dt != null)
                {
                    DataRow row = dt.NewRow();
                    // Index 0 makes the placeholder the first entry, ahead of every real form
                    // type.
                    dt.Rows.InsertAt(row, 0);
                    dt.Rows[0][0] = "0";
                    dt.Rows[0][1] = "Default Setting";
                    CmbDefaultForm.DataSource = dt;
                    CmbDefaultForm.DisplayMember = "Name";
                    CmbDefaultForm.ValueMember = "RecordID";
                }

            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("PRNReportSetting", "FillDefaultForm", ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns true only for the exact strings "FullAccess" or "ReadOnly"; any other value, and
        /// any exception, returns false. Flag keeps the fetched value either way.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                Flag = ClsGeneral.GetUserRights("194");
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
                Errorlog.WriteError("PRNReportSetting", "CheckUserRights", ex.Message, ex);
                return false;
            }
        }

        /// <summary>
        /// Four handlers shared by all the buttons: keyboard focus reuses the mouse hover look, and
        /// losing focus restores the plain look for the button's current Enabled state.
        /// </summary>
        private void btnSave_Leave(object sender, EventArgs e)
        {
            this.btnSave_MouseLeave(sender, e);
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
            this.btnSave_MouseEnter(sender, e);
        }

        /// <summary>
        /// Attaches the Enter-key handlers, sizes and configures the five numeric boxes, fills both
        /// combos, then loads the placeholder's default layout. The finally block runs even after a
        /// caught exception, so lockevent is always cleared and the buttons always match Flag.
        /// </summary>
        private void LTCMarReportSetting_Load(object sender, EventArgs e)
        {
            try
            {
                // Only these two inner text boxes get KeyPress handlers here; together with the
                // combo handlers they form the Enter-key chain CmbDefaultForm, txtGap,
                // txtLineBreak, cmbFontFamily, BtnDefaultSetting.
                this.txtGap.textBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGap_KeyPress);
                this.txtLineBreak.textBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLineBreak_KeyPress);

                lockevent = true;
                // Stretches each inner text box to the width of its host control.
                txtGap.textBox1.Width = txtGap.Width;
                txtLineBreak.textBox1.Width = txtLineBreak.Width;
                txtLiteralLineBreak.textBox1.Width = txtLiteralLineBreak.Width;
                txtLiteralLinesPerBlock.textBox1.Width = txtLiteralLinesPerBlock.Width;
                txtTotalSigCharPerBlock.textBox1.Width = txtTotalSigCharPerBlock.Width;

                txtGap.SetDecimalPoint(0, 9999);
                txtLineBreak.SetDecimalPoint(0, 9999);
                txtLiteralLineBreak.SetDecimalPoint(0, 9999);
                txtLiteralLinesPerBlock.SetDecimalPoint(0, 9999);
                txtTotalSigCharPerBlock.SetDecimalPoint(0, 9999);

                fillFontFamily();
                FillDefaultForm();
                // Value "0" selects the placeholder, so the next call loads Rx_MARDefaultReport
                // rather than a form's rows. lockevent keeps the SelectedIndexChanged handler from
                // also loading.
                CmbDefaultForm.SelectedValue = "0";
                LoadSettings(CmbDefaultForm.SelectedValue.ToString());
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("LTCMarReportSetting", "LTCMarReportSetting_Load", ex.Message, ex);
                return;
            }
            finally
            {
                lockevent = false;
                // Read-only users also lose Preview, because preview saves before it draws.
                if (Flag == "ReadOnly")
                {
                    BtnSave.Enabled = false;
                    BtnDefaultSetting.Enabled = false;
                    button1.Enabled = false;
                    ClsGeneral.EnabledButton(new Button[] { BtnSave, BtnDefaultSetting }, false);
                }
                else
                {
                    BtnSave.Enabled = true;
                    BtnDefaultSetting.Enabled = true;
                    button1.Enabled = true;
                    ClsGeneral.EnabledButton(new Button[] { BtnSave, BtnDefaultSetting }, true);
                }
            }
        }

        /// <summary>
        /// Fills cmbFontFamily with every installed font family name, trimmed, using the same text
        /// for display and value. The binding replaces the designer's fixed items. LoadSettings
        /// later picks an entry by setting the combo's Text.
        /// </summary>
        private void fillFontFamily()
        {

            DataTable dtFamilies = null;

            dtFamilies = new DataTable();
            dtFamilies.Columns.Add("Font", typeof(System.String));
            dtFamilies.Columns.Add("FontFamily", typeof(System.String));


            DataRow rowListFamilies = null;
            foreach (FontFamily font in FontFamily.Families)
            {
                rowListFamilies = dtFamilies.NewRow();
                rowListFamilies["Font"] = font.Name.Trim();
                rowListFamilies["FontFamily"] = font.Name.Trim();
                dtFamilies.Rows.Add(rowListFamilies);
            }

            cmbFontFamily.DataSource = dtFamilies;
            cmbFontFamily.ValueMember = "Font";
            cmbFontFamily.DisplayMember = "FontFamily";
        }

        /// <summary>
        /// Asks for a password through VerifyCredential. resp is cleared first, so a dialog closed
        /// without verifying leaves it false. On success this only reloads the default rows into
        /// the grid; nothing is saved. The combo keeps its selection, so a later Save writes those
        /// defaults under the form that is currently selected.
        /// </summary>
        private void BtnDefaultSetting_Click(object sender, EventArgs e)
        {
            VerifyCredential VC = new VerifyCredential();
            VC.resp = false;
            ClsGeneral.FormSetting(VC);
            VC.txtPassword.Focus();
            VC.txtPassword.Select();
            VC.lblVerify.Text = "Please verify password for 'Set Default Setting.'";
            ClsGeneral.BackGroundPopup(VC);
            if (VC.resp == true)
            {
                LoadSettings("0");
            }
        }

        /// <summary>
        /// FormID "0" reads the default table; any other value reads Rx_MARReport for that form
        /// type. Both selects alias their columns the same way, so the grid setup below fits either
        /// one. Form-wide values are taken from the first row only, because SaveTestSetting writes
        /// the same values into every row. With no rows, the boxes keep whatever they showed
        /// before.
        /// </summary>
        private void LoadSettings(string FormID)
        {
            if (FormID == "0")
            {
                DtPRNDefault = DB.GetData("select Item as 'Field',CrLeft as 'LeftMargin',CrTop  as 'TopMargin'," +
                  "Rx_SectionGap,Font,convert(bit,isnull(IsBold,0)) as 'Bold',convert(bit,isnull(IsVisible,0)) as 'Visible'," +
                     "FontFamily,LineBreak,LiteralOrderLineBreak,LinesPerBlockOfLiteralOrder,isnull(TotalSigCharPerBlock,100) as 'TotalSigCharPerBlock' from Rx_MARDefaultReport");
            }
            else
            {

                DtPRNDefault = DB.GetData("select Item as 'Field',CrLeft as 'LeftMargin',CrTop  as 'TopMargin'," +
                   "Rx_SectionGap,Font,convert(bit,isnull(IsBold,0)) as 'Bold',convert(bit,isnull(IsVisible,0)) as 'Visible'," +
                "FontFamily,LineBreak,LiteralOrderLineBreak,LinesPerBlockOfLiteralOrder,isnull(TotalSigCharPerBlock,100) as 'TotalSigCharPerBlock' from Rx_MARReport where formtype=" + FormID);
            }

            dgvHeader.DataSource = DtPRNDefault;

            ClsGeneral.DgvSetting(dgvHeader, false, "", "");
            dgvHeader.DefaultCellStyle.Font = new Font(dgvHeader.DefaultCellStyle.Font.FontFamily, 6.75f, FontStyle.Regular);
            dgvHeader.ReadOnly = false;
            // Form-wide columns are hidden, leaving Field, LeftMargin, TopMargin, Font, Bold and
            // Visible to edit; Field stays read-only.
            dgvHeader.Columns["Rx_SectionGap"].Visible = false;
            dgvHeader.Columns["FontFamily"].Visible = false;
            dgvHeader.Columns["LineBreak"].Visible = false;
            dgvHeader.Columns["LiteralOrderLineBreak"].Visible = false;
            dgvHeader.Columns["LinesPerBlockOfLiteralOrder"].Visible = false;
            dgvHeader.Columns["TotalSigCharPerBlock"].Visible = false;
            dgvHeader.Columns["Field"].ReadOnly = true;
            dgvHeader.Columns["LeftMargin"].ReadOnly = false;
            dgvHeader.Columns["TopMargin"].ReadOnly = false;

            dgvHeader.Columns["Field"].Width = 60;
            dgvHeader.Columns["LeftMargin"].Width = 120;
            dgvHeader.Columns["TopMargin"].Width = 120;
            dgvHeader.Columns["Font"].Width = 60;
            dgvHeader.Columns["Bold"].Width = 60;
            dgvHeader.Columns["Visible"].Width = 60;
            if (DtPRNDefault.Rows.Count > 0)
            {
                txtGap.textBox1.Text = DtPRNDefault.Rows[0]["Rx_SectionGap"].ToString();
                // Empty values fall back to 35 for both line breaks and lines per block, 100 for
                // sig characters, and Arial for the font family.
                txtLineBreak.textBox1.Text = (DtPRNDefault.Rows[0]["LineBreak"].ToString() == "" ? "35" : DtPRNDefault.Rows[0]["LineBreak"].ToString());
                txtLiteralLineBreak.textBox1.Text = (DtPRNDefault.Rows[0]["LiteralOrderLineBreak"].ToString() == "" ? "35" : DtPRNDefault.Rows[0]["LiteralOrderLineBreak"].ToString());
                txtLiteralLinesPerBlock.textBox1.Text = (DtPRNDefault.Rows[0]["LinesPerBlockOfLiteralOrder"].ToString() == "" ? "35" : DtPRNDefault.Rows[0]["LinesPerBlockOfLiteralOrder"].ToString());
                // Strips trailing decimal zeros for display: "120.0000" becomes "120", and
                // "120.00" also becomes "120".
                txtTotalSigCharPerBlock.textBox1.Text = (DtPRNDefault.Rows[0]["TotalSigCharPerBlock"].ToString() == "" ? "100" : DtPRNDefault.Rows[0]["TotalSigCharPerBlock"].ToString().Replace(".0000","").Replace(".00","").Trim());
                cmbFontFamily.Text = (DtPRNDefault.Rows[0]["FontFamily"].ToString() == "" ? "Arial" : DtPRNDefault.Rows[0]["FontFamily"].ToString());
            }

        }

        /// <summary>
        /// Reloads the grid on every real selection change. During Load, lockevent suppresses the
        /// events raised by data binding and by the initial selection.
        /// </summary>
        private void CmbDefaultForm_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lockevent) return;
            LoadSettings(CmbDefaultForm.SelectedValue.ToString());
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            if (SaveTestSetting())
            {
                v.MsgBox("Updated Successfully");
            }
        }

        /// <summary>
        /// Saves first and ignores the result. It then stops on the placeholder, since that has no
        /// stored rows. Otherwise it previews the rows as stored, read with their raw column names
        /// (Item, CrLeft, CrTop, Font, IsBold, IsVisible), which is what DrawMARLabel expects. Any
        /// exception is reported with its full text.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {

            try
            {
                SaveTestSetting();
                if (CmbDefaultForm.SelectedIndex < 0 || CmbDefaultForm.SelectedValue.ToString() == "0" ||
                    CmbDefaultForm.Text.ToLower() == "Default Setting".ToLower())
                {
                    return;
                }

                PrintReport(DB.GetData("Select * from Rx_MARReport where FormType=" + CmbDefaultForm.SelectedValue.ToString()));

            }
            catch (Exception ex)
            {
                v.MsgBox(ex.ToString());
            }
        }

        /// <summary>
        /// Validates in the same order as the tab sequence and stops at the first failure, focusing
        /// the field at fault. Only after every check passes does it replace the stored rows.
        /// Returns false without writing anything when a check fails.
        /// </summary>
        private bool SaveTestSetting()
        {
            // The placeholder is rejected by its value "0", by its display text in any letter
            // case, or when nothing is selected.
            if (CmbDefaultForm.SelectedIndex < 0 || CmbDefaultForm.SelectedValue.ToString() == "0" ||
                CmbDefaultForm.Text.ToLower() == "Default Setting".ToLower())
            {
                v.MsgBox("Invalid form type");
                CmbDefaultForm.Focus();
                return false;
            }

            // Gap, line break, literal line break and literal lines per block must each be a
            // non-empty integer greater than zero; for example "0" is rejected.
            if (txtGap.textBox1.Text.Trim() == "" || Convert.ToInt32(txtGap.textBox1.Text) <= 0)
            {
                v.MsgBox("Invalid Gap in Rx#");
                txtGap.textBox1.Focus();
                return false;
            }

            if (txtLineBreak.textBox1.Text.Trim() == "" || Convert.ToInt32(txtLineBreak.textBox1.Text) <= 0)
            {
                v.MsgBox("Invalid Line Break Value.");
                txtLineBreak.textBox1.Focus();
                return false;
            }

            if (txtLiteralLineBreak.textBox1.Text.Trim() == "" || Convert.ToInt32(txtLiteralLineBreak.textBox1.Text) <= 0)
            {
                v.MsgBox("Invalid Literal Line Break Value.");
                txtLiteralLineBreak.textBox1.Focus();
                return false;
            }

            // This field only has to be numeric, so zero passes here, unlike the positive checks
            // around it.
            if (ClsGeneral.IsNumeric(txtTotalSigCharPerBlock.textBox1.Text) == false)
            {
                v.MsgBox("Invalid Total No Of Sig Char Per Block Value.");
                txtTotalSigCharPerBlock.textBox1.Focus();
                return false;
            }

            if (txtLiteralLinesPerBlock.textBox1.Text.Trim() == "" || Convert.ToInt32(txtLiteralLinesPerBlock.textBox1.Text) <= 0)
            {
                v.MsgBox("Invalid Literal Lines Per Block Value.");
                txtLiteralLinesPerBlock.textBox1.Focus();
                return false;
            }

            // Every grid row needs a numeric, non-negative LeftMargin and TopMargin and a numeric
            // Font. The first bad cell is made current and opened for editing.
            foreach (DataGridViewRow rw in dgvHeader.Rows)
            {
                if (ClsGeneral.IsNumeric(rw.Cells["LeftMargin"].Value.ToString()) == false)
                {
                    v.MsgBox("Invalid Input..!!");
                    dgvHeader.EditMode = DataGridViewEditMode.EditProgrammatically;
                    dgvHeader.CurrentCell = rw.Cells["LeftMargin"];
                    dgvHeader.BeginEdit(true);
                    return false;
                }
                if (ClsGeneral.IsNumeric(rw.Cells["TopMargin"].Value.ToString()) == false)
                {
                    v.MsgBox("Invalid Input..!!");
                    dgvHeader.EditMode = DataGridViewEditMode.EditProgrammatically;
                    dgvHeader.CurrentCell = rw.Cells["TopMargin"];
                    dgvHeader.BeginEdit(true);
                    return false;
                }
                if (Convert.ToDecimal(rw.Cells["LeftMargin"].Value.ToString()) < 0)
                {
                    v.MsgBox("Invalid Input..!!"); //Input cannot be -ve
                    dgvHeader.EditMode = DataGridViewEditMode.EditProgrammatically;
                    dgvHeader.CurrentCell = rw.Cells["LeftMargin"];
                    dgvHeader.BeginEdit(true);
                    return false;
                }
                if (Convert.ToDecimal(rw.Cells["TopMargin"].Value.ToString()) < 0)
                {
                    v.MsgBox("Invalid Input..!!"); //cannot be -ve
                    dgvHeader.EditMode = DataGridViewEditMode.EditProgrammatically;
                    dgvHeader.CurrentCell = rw.Cells["TopMargin"];
                    dgvHeader.BeginEdit(true);
                    return false;
                }
                if (ClsGeneral.IsNumeric(rw.Cells["Font"].Value.ToString()) == false)
                {
                    v.MsgBox("Invalid Input..!!");
                    dgvHeader.EditMode = DataGridViewEditMode.EditProgrammatically;
                    dgvHeader.CurrentCell = rw.Cells["Font"];
                    dgvHeader.BeginEdit(true);
                    return false;
                }
            }

            DataTable dt1 = (DataTable)dgvHeader.DataSource;
            // Existing rows for the form are removed before inserting, so the stored set ends up
            // mirroring the grid row for row.
            DB.GetData("Delete from Rx_MARReport where formtype=" + CmbDefaultForm.SelectedValue.ToString());
            foreach (DataRow rw in dt1.Rows)
            {
                // Bool cells become "True" or "False" through ToString, so the case-insensitive
                // compare maps them to 1 or 0.
                if (rw["Visible"].ToString().ToLower() == "true")
                { isVisible = 1; }
                else
                { isVisible = 0; }

                if (rw["Bold"].ToString().ToLower() == "true")
                { isBold = 1; }
                else
                { isBold = 0; }

                // Form-wide values from the text boxes and the font combo are repeated on every
                // row. Field and font family text have single quotes doubled. Numbers pass through
                // SqlNumber so that decimals are written with a period.
                DB.GetData("insert into Rx_MARReport (formtype,Item,CrLeft,CrTop,Rx_SectionGap,LineBreak,LiteralOrderLineBreak, LinesPerBlockOfLiteralOrder,TotalSigCharPerBlock,FontFamily,Font,IsVisible,IsBold) values (" + CmbDefaultForm.SelectedValue.ToString().Trim() + ", '" + rw["Field"].ToString().Replace("'", "''") + "'," + SqlNumber(rw["LeftMargin"]) + "," + SqlNumber(rw["TopMargin"]) + "," + SqlNumber(txtGap.textBox1.Text) + "," + SqlNumber(txtLineBreak.textBox1.Text) + ",'" + SqlNumber(txtLiteralLineBreak.textBox1.Text) + "','" + SqlNumber(txtLiteralLinesPerBlock.textBox1.Text) + "','" + SqlNumber(txtTotalSigCharPerBlock.textBox1.Text) + "','" + cmbFontFamily.Text.Trim().Replace("'", "''") + "'," + SqlNumber(rw["font"]) + "," + isVisible + "," + isBold + ")");
            }


            return true;
        }

        /// <summary>
        /// Parses the trimmed text in the current culture, then writes it in the invariant culture;
        /// for example " 7.50 " becomes "7.50". Empty or non-numeric text throws a FormatException,
        /// and null throws on ToString.
        /// </summary>
        private static string SqlNumber(object value)
        {
            return Convert.ToDecimal(value.ToString().Trim()).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Shows a wait cursor while building the preview and always restores the arrow in finally.
        /// </summary>
        private void PrintReport(DataTable dt1)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

                printMARLabel(dt1, "PrintPriview");

            }
            catch (Exception ee)
            {
                v.MsgBox(ee.Message);
                Errorlog.WriteError("PrintMAR", "Report11", ee.Message, ee);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Arrow;
            }

        }

        /// <summary>
        /// Any cell click puts the grid into programmatic edit mode and opens the clicked cell,
        /// with its text selected.
        /// </summary>
        private void dgvHeader_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            dgvHeader.EditMode = DataGridViewEditMode.EditProgrammatically;
            dgvHeader.CurrentCell = dgvHeader.CurrentCell;
            dgvHeader.BeginEdit(true);
        }

        /// <summary>
        /// When a typed value cannot be stored in its column, the handler reports it and reopens
        /// the same cell for editing.
        /// </summary>
        private void dgvHeader_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            v.MsgBox("Invalid Input..!!");
            dgvHeader.EditMode = DataGridViewEditMode.EditProgrammatically;
            dgvHeader.CurrentCell = dgvHeader.Rows[e.RowIndex].Cells[e.ColumnIndex];
            dgvHeader.BeginEdit(true);
        }

        /// <summary>
        /// Type "PrintPriview" (spelled this way) opens a maximized preview at 100% zoom. Any other
        /// value prints straight to GlobalVariables.RxMARPrinter, or reports an error when that
        /// name is empty. Margins are left 100, right 100, top 0 and bottom 100, in hundredths of
        /// an inch. The page handler draws the whole table on one page.
        /// </summary>
        public void printMARLabel(DataTable dt1, string Type)
        {
            PrintDocument doc = new PrintDocument();
            doc.PrintPage += delegate(object sender1, PrintPageEventArgs e)
                {
                    DrawMARLabel(e, dt1);
                };

            Margins DefaultMargins = new Margins(100, 100, 0, 100);


            if (Type == "PrintPriview")
            {
                try
                {
                    PrintPreviewDialog pLabel = new PrintPreviewDialog();
                    pLabel.WindowState = FormWindowState.Maximized;
                    pLabel.Document = doc;
                    pLabel.PrintPreviewControl.Zoom = 1.0;
                    doc.DefaultPageSettings.Margins = DefaultMargins;
                    pLabel.ShowDialog();
                    // The document is disposed only on the preview path, after the dialog closes.
                    doc.Dispose();
                }
                catch (Exception ex)
                {
                    v.MsgBox(ex.Message);
                }
            }
            else
            {
                if (GlobalVariables.RxMARPrinter != "")
                {
                    doc.PrinterSettings.PrinterName = GlobalVariables.RxMARPrinter;
                    try
                    {
                        doc.DefaultPageSettings.Margins = DefaultMargins;
                        doc.Print();
                    }
                    catch (Exception ex)
                    {
                        Errorlog.WriteError("printMARLabel", "printNHLabel", ex.Message, ex);
                    }
                }
                else
                {
                    v.MsgBox("Invalid Printer Specified..");
                }
            }
        }

        /// <summary>
        /// Draws str in black at (X, Y) only when isVisible is "1", bold only when isBold is "1".
        /// An item named "Name", matched without regard to case or surrounding spaces, gets a colon
        /// and six blank underscore fields appended. Any exception is caught and ignored.
        /// </summary>
        public void drawLabelStringDoc(PrintPageEventArgs e, string FontFamily, string str, float X, float Y, float font, string isBold, string isVisible)
        {
            try
            {

                StringFormat drawFormat = new StringFormat();
                drawFormat.FormatFlags = StringFormatFlags.DisplayFormatControl;
                if (isBold == "1")
                {
                    if (isVisible == "1")
                    {
                        if (str.ToUpper().Trim() == "Name".ToUpper().Trim())
                        {
                            e.Graphics.DrawString(str + " : _______________  _______________  _______________  _______________  _______________  _______________  " + "", new Font(FontFamily, font, System.Drawing.FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), X, Y, drawFormat);
                        }
                        else
                        {
                            e.Graphics.DrawString(str, new Font(FontFamily, font, System.Drawing.FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), X, Y, drawFormat);
                        }
                    }
                }
                else
                {
                    if (isVisible == "1")
                    {
                          if (str.ToUpper().Trim() == "Name".ToUpper().Trim())
                        {
                            e.Graphics.DrawString(str + " : _______________  _______________  _______________  _______________  _______________  _______________  " + "", new Font(FontFamily, font, System.Drawing.FontStyle.Regular), new System.Drawing.SolidBrush(System.Drawing.Color.Black), X, Y, drawFormat);
                        }
                        else
                        {
                            e.Graphics.DrawString(str, new Font(FontFamily, font, System.Drawing.FontStyle.Regular), new System.Drawing.SolidBrush(System.Drawing.Color.Black), X, Y, drawFormat);
                        }
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Same visibility and bold rules as drawLabelStringDoc, with no "Name" special case, and
        /// with text drawn using the DirectionRightToLeft format flag.
        /// </summary>
        public void drawTimeLabelStringDoc(PrintPageEventArgs e, string FontFamily, string str, float X, float Y, float font, string isBold, string isVisible)
        {
            try
            {

                StringFormat drawFormat = new StringFormat();
                drawFormat.FormatFlags = StringFormatFlags.DirectionRightToLeft;
                if (isBold == "1")
                {
                    if (isVisible == "1")
                    {
                        e.Graphics.DrawString(str, new Font(FontFamily, font, System.Drawing.FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), X, Y, drawFormat);
                    }
                }
                else
                {
                    if (isVisible == "1")
                    {
                        e.Graphics.DrawString(str, new Font(FontFamily, font, System.Drawing.FontStyle.Regular), new System.Drawing.SolidBrush(System.Drawing.Color.Black), X, Y, drawFormat);
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Uses the first row's gap (85 when empty) and font family (Times New Roman when empty)
        /// for the whole page. Item names in the first list, and the times plus SideEffect in the
        /// second, are each drawn 9 times, stepping down the page; every other item is drawn once
        /// at its own position.
        /// </summary>
        public void DrawMARLabel(PrintPageEventArgs e, DataTable dt1)
        {
            try
            {
                string GapInRx = dt1.Rows[0]["Rx_SectionGap"].ToString().Trim();
                if (GapInRx == "")
                    GapInRx = "85";

                decimal Rx_SectionGap = Convert.ToDecimal(GapInRx);

                string FontFamily = dt1.Rows[0]["FontFamily"].ToString().Trim();
                if (FontFamily == "")
                    FontFamily = "Times New Roman";

                foreach (DataRow rw in dt1.Rows)
                {
                    SectionGap = 0;
                    if (new string[] { "Rx", "WrittenDate", "DrugName", "Sig", "GenericDrug", "PrescriberName", "DEANo" }.Contains(rw["Item"].ToString()))
                    {
                        for (int i = 0; i < 9; i++)
                        {
                            if(i>0)
                            SectionGap = Rx_SectionGap;
                            // Y equals CrTop plus SectionGap*i plus i. With CrTop 100 and a gap of
                            // 85: i=0 gives 100, i=1 gives 186, i=2 gives 272.
                            drawLabelStringDoc(e, FontFamily, rw["Item"].ToString(), (float)Convert.ToDecimal(rw["CrLeft"].ToString()), (float)(Convert.ToDecimal(rw["CrTop"].ToString()) + ((SectionGap * i) + i)), (float)Convert.ToDecimal(rw["Font"].ToString()), rw["IsBold"].ToString(), rw["IsVisible"].ToString());
                        }
                    }
                    else if (new string[] { "Time1", "Time2", "Time3", "Time4", "Time5","SideEffect" }.Contains(rw["Item"].ToString()))
                    {
                        for (int i = 0; i < 9; i++)
                        {
                            if (i > 0)
                                SectionGap = Rx_SectionGap;
                            // Y equals CrTop plus SectionGap*i minus (2i + i/3 - i), which is i +
                            // i/3 in integer division. With CrTop 100 and a gap of 85: i=1 gives
                            // 184, i=3 gives 351, i=8 gives 770.
                            drawTimeLabelStringDoc(e, FontFamily, rw["Item"].ToString(), (float)Convert.ToDecimal(rw["CrLeft"].ToString()), (float)(Convert.ToDecimal(rw["CrTop"].ToString()) + ((SectionGap * i) - (2 * i + i / 3 - i))), (float)Convert.ToDecimal(rw["Font"].ToString()), rw["IsBold"].ToString(), rw["IsVisible"].ToString());
                        }
                    }
                    else
                    {
                        drawLabelStringDoc(e, FontFamily, rw["Item"].ToString(), (float)Convert.ToDecimal(rw["CrLeft"].ToString()), (float)Convert.ToDecimal(rw["CrTop"].ToString()), (float)Convert.ToDecimal(rw["Font"].ToString()), rw["IsBold"].ToString(), rw["IsVisible"].ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("LTCMarReportSetting", "DrawMARLabel", ex.Message, ex);
            }
        }


        /// <summary>
        /// Looks up the sender by name across all nested controls and gives the first match the
        /// current-control color; the Leave handler restores the normal color the same way.
        /// </summary>
        private void obj_KeyDown_Enter(System.Object sender, EventArgs e)
        {
            
            Allctrls = this.Controls.Find(((System.Windows.Forms.Control)sender).Name, true);
           
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        private void obj_KeyDown_Leave(System.Object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((System.Windows.Forms.Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        /// <summary>
        /// KeyChar 13 is the Enter key. It moves focus along the chain described at Load, ending on
        /// the Default Setting button.
        /// </summary>
        private void CmbDefaultForm_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtGap.Focus();
                txtGap.Select();
            }
        }

        private void txtGap_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtLineBreak.Focus();
                txtLineBreak.Select();
            }
        }

        private void txtLineBreak_KeyPress(object sender, KeyPressEventArgs e)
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
                BtnDefaultSetting.Focus();
                BtnDefaultSetting.Select();
            }
        }

        /// <summary>
        /// KeyValue 27 is Escape; this form-level KeyDown handler closes the form.
        /// </summary>
        private void LTCMarReportSetting_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 27)
            {
                this.Close();
            }
        }

    }
}
