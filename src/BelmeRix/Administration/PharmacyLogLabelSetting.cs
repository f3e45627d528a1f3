/*
 * Edits, previews and prints the pharmacy log label of an Rx, whose layout is stored as one
 * Rx_PharmacyLogLabelDesign row per field. LoadData fills the grid from that table and runs again
 * after every save or reset, so the grid always shows what is stored. Save writes each grid row
 * back by RecordID and stamps the single font family from the combo box on every row. Default
 * Setting first asks for a password, then replaces the whole table with the rows of
 * Rx_PharmacyLogLabelDefaultDesign. Preview and real printing both go through printPHLabel, which
 * reads only the visible design rows and leaves the drawing to PrintQueue.DrawLabel.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using GARLADOR;
using GARLADOR.BLL;

namespace BelmeRix.Administration
{
    /// <summary>
    /// Rx Log Label Setting: the layout of the pharmacy's log label of an Rx
    /// (Rx_PharmacyLogLabelDesign: each field's position, font size, bold and whether it prints),
    /// saved, previewed on the latest Rx, or put back to the default layout; and printPHLabel,
    /// which prints an Rx's log label on the pharmacy log label printer.
    /// </summary>
    public partial class PharmacyLogLabelSetting : Form
    {
        #region Variables

        /// <summary>
        /// Holds the design rows last read by LoadData and is the grid's data source; Save reads
        /// the edited values through the grid's cells, not from this table.
        /// </summary>
        private DataTable DtDesign;

        #endregion

        #region Constructor

        public PharmacyLogLabelSetting()
        {
            Tag = true;
            InitializeComponent();
        }

        #endregion

        #region Events

        private void PharmacyLogLabelSetting_Load(object sender, EventArgs e)
        {
            try
            {
                // Families are added before LoadData runs, so the stored family can be matched
                // when LoadData sets the combo's text. The designer sets the DropDownList style,
                // so only listed names can be picked.
                foreach (FontFamily family in FontFamily.Families)
                {
                    cmbFontFamily.Items.Add(family.Name);
                }
                LoadData();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("PharmacyLogLabelSetting", "PharmacyLogLabelSetting_Load", ex.Message, ex);
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits a cell that is still being edited, so its value is in the row before the
                // loop reads it; without this the last typed value would be left out.
                dgvLabel.EndEdit();
                foreach (DataGridViewRow dr in dgvLabel.Rows)
                {
                    decimal top, left, font;
                    // Top and left must parse as decimals, and font must parse and be above zero;
                    // for example, font "9.5" passes, while "0" or "abc" stops the save. Each row
                    // is updated as soon as it passes, so rows before a failing row are already
                    // written when the message shows and the method returns.
                    if (!decimal.TryParse(Convert.ToString(dr.Cells["TopMargin"].Value), out top) || !decimal.TryParse(Convert.ToString(dr.Cells["LeftMargin"].Value), out left)
                        || !decimal.TryParse(Convert.ToString(dr.Cells["Font"].Value), out font) || font <= 0)
                    {
                        GARLADOR.Validation.v.MsgBox("Invalid Input..!! (" + dr.Cells["Field"].Value + ")");
                        return;
                    }
                    // Each row is matched by its hidden RecordID, and ItemName is written back
                    // from the Field column as well, so a field name edited in the grid is stored
                    // too.
                    SqlCommand cmd = new SqlCommand("update Rx_PharmacyLogLabelDesign set ItemName = @Field, CrTop = @Top, CrLeft = @Left, Font = @Font, IsVisible = @Visible, IsBold = @Bold, FontFamily = @Family where RecordID = @RecordID");
                    cmd.Parameters.AddWithValue("@Field", Convert.ToString(dr.Cells["Field"].Value));
                    cmd.Parameters.AddWithValue("@Top", top);
                    cmd.Parameters.AddWithValue("@Left", left);
                    cmd.Parameters.AddWithValue("@Font", font);
                    // The checkbox values are written to the columns as 1 or 0.
                    cmd.Parameters.AddWithValue("@Visible", Convert.ToBoolean(dr.Cells["IsVisible"].Value) ? 1 : 0);
                    cmd.Parameters.AddWithValue("@Bold", Convert.ToBoolean(dr.Cells["IsBold"].Value) ? 1 : 0);
                    // One family applies to the whole label. A blank combo text falls back to
                    // "Arial", the same default LoadData shows when the first row has no family.
                    cmd.Parameters.AddWithValue("@Family", cmbFontFamily.Text.Trim() == "" ? "Arial" : cmbFontFamily.Text.Trim());
                    cmd.Parameters.AddWithValue("@RecordID", Convert.ToInt32(dr.Cells["RecordID"].Value));
                    DB.GetData(cmd);
                }
                GARLADOR.Validation.v.MsgBox("Label setting saved successfully.");
                // The reload orders rows by CrTop, then CrLeft, so a row whose margins changed may
                // move to a new place in the grid.
                LoadData();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("PharmacyLogLabelSetting", "BtnSave_Click", ex.Message, ex);
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }

        private void BtnPreview_Click(object sender, EventArgs e)
        {
            try
            {
                // The test Rx is the highest RecordID in rx_process; when no numeric id comes
                // back, for example because the table is empty, nothing is previewed.
                string rxid = ClsGeneral.GetDataField(DB.GetData("select max(RecordID) as 'RecordID' from rx_process"), "RecordID", 0);
                if (!ClsGeneral.IsNumeric(rxid))
                {
                    GARLADOR.Validation.v.MsgBox("No Rx# found for testing..!!");
                    return;
                }
                printPHLabel("PrintPriview", rxid);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("PharmacyLogLabelSetting", "BtnPreview_Click", ex.Message, ex);
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }

        private void BtnDefaultSetting_Click(object sender, EventArgs e)
        {
            try
            {
                // The reset is guarded by the credential popup. resp starts false, and the reset
                // runs only if it is true once BackGroundPopup returns.
                GARLADOR.Inventory.VerifyCredential verify = new GARLADOR.Inventory.VerifyCredential();
                verify.resp = false;
                ClsGeneral.FormSetting(verify);
                verify.lblVerify.Text = "Please verify password for 'Set Default Setting.'";
                ClsGeneral.BackGroundPopup(verify);
                if (!verify.resp)
                {
                    return;
                }
                // Both statements run as one batch: every current row is deleted, then the default
                // rows are copied in with getdate() as createddate. Any layout edits are replaced
                // by the defaults.
                DB.GetData("delete from Rx_PharmacyLogLabelDesign; insert into Rx_PharmacyLogLabelDesign (ItemId, ItemName, ItemValue, CrLeft, CrTop, Font, IsBold, IsVisible, FontFamily, IsVertical, createddate) " +
                    "select ItemId, ItemName, ItemValue, CrLeft, CrTop, Font, IsBold, IsVisible, FontFamily, IsVertical, getdate() from Rx_PharmacyLogLabelDefaultDesign");
                LoadData();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("PharmacyLogLabelSetting", "BtnDefaultSetting_Click", ex.Message, ex);
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        #region Methods

        private void LoadData()
        {
            // The aliases Field, TopMargin and LeftMargin are the column names that Save looks up.
            // isnull turns a missing IsVisible or IsBold into an unchecked box and a missing
            // FontFamily into an empty string.
            DtDesign = DB.GetData("select RecordID, ItemId, ItemName as 'Field', CrTop as 'TopMargin', CrLeft as 'LeftMargin', Font, " +
                "convert(bit,isnull(IsVisible,0)) as 'IsVisible', convert(bit,isnull(IsBold,0)) as 'IsBold', isnull(FontFamily,'') as 'FontFamily' " +
                "from Rx_PharmacyLogLabelDesign order by CrTop, CrLeft");
            dgvLabel.DataSource = DtDesign;
            // RecordID, ItemId and FontFamily stay in the table but are hidden; Save still reads
            // RecordID from its hidden cell.
            dgvLabel.Columns["RecordID"].Visible = false;
            dgvLabel.Columns["ItemId"].Visible = false;
            dgvLabel.Columns["FontFamily"].Visible = false;
            dgvLabel.Columns["Field"].Width = 180;
            // The combo shows the family of the first row, the one with the smallest CrTop and
            // then CrLeft. It shows "Arial" when there are no rows or that row's family is blank.
            cmbFontFamily.Text = DtDesign.Rows.Count > 0 && DtDesign.Rows[0]["FontFamily"].ToString().Trim() != "" ? DtDesign.Rows[0]["FontFamily"].ToString().Trim() : "Arial";
        }

        /// <summary>
        /// Prints the log label of Rx Rxid on the pharmacy log label printer, or previews it when
        /// Type is "PrintPriview".
        /// </summary>
        public void printPHLabel(string Type, string Rxid)
        {
            try
            {
                // RecordID is compared as text, so Rxid is matched as given after trimming, and a
                // null Rxid is turned into an empty string.
                SqlCommand cmd = new SqlCommand("select * from RXV_LabelDesign where convert(varchar(50),RecordID) = @RxID");
                cmd.Parameters.AddWithValue("@RxID", (Rxid ?? "").Trim());
                DataTable dtRx = DB.GetData(cmd);
                if (dtRx.Rows.Count == 0)
                {
                    GARLADOR.Validation.v.MsgBox("Invalid Rx#.");
                    return;
                }
                // Only rows with IsVisible = 1 are drawn; hidden fields are left out of the design
                // table passed to DrawLabel.
                DataTable dtDesign = DB.GetData("select * from Rx_PharmacyLogLabelDesign where isnull(IsVisible,0) = 1");
                DataTable dtMisc = DB.GetData("select top 1 * from RX_Miscellaneous");
                PrintDocument pd = new PrintDocument();
                // The handler draws the first Rx row using the visible design rows and the first
                // RX_Miscellaneous row. The lambda captures these tables, so they stay reachable
                // while the document prints.
                pd.PrintPage += delegate(object sender1, PrintPageEventArgs e) { PrintQueue.DrawLabel(e, dtRx.Rows[0], dtDesign, dtMisc, ""); };
                if (Type == "PrintPriview")
                {
                    // PaperSize counts in hundredths of an inch, so the preview page is 4 by 3
                    // inches with zero margins. A real print uses the selected printer's default
                    // page settings instead.
                    PaperSize psize = new PaperSize("Log Label", 400, 300);
                    psize.RawKind = (int)PaperKind.Custom;
                    pd.DefaultPageSettings.PaperSize = psize;
                    pd.DefaultPageSettings.Margins = new Margins(0, 0, 0, 0);
                    PrintPreviewDialog pp = new PrintPreviewDialog();
                    pp.Width = 500;
                    pp.Height = 450;
                    pp.Document = pd;
                    pp.ShowDialog();
                    // The document is disposed once the modal preview dialog closes.
                    pd.Dispose();
                    return;
                }
                // A real print needs PHPrinter to name a printer; an empty name shows a message
                // and prints nothing.
                if (GlobalData.GlobalVariables.PHPrinter == "")
                {
                    GARLADOR.Validation.v.MsgBox("Invalid Printer Specified..");
                    return;
                }
                pd.PrinterSettings.PrinterName = GlobalData.GlobalVariables.PHPrinter;
                pd.Print();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("PharmacyLogLabelSetting", "printPHLabel", ex.Message, ex);
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }

        #endregion
    }
}
