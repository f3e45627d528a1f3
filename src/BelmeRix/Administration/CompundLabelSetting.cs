/*
 * Lets a user edit where each field of a compound prescription label is placed and how it looks,
 * stores those settings in the database, and prints a test label from them. The constructor checks
 * user rights before the controls are built. Load fills the grid and the four setting boxes from
 * the database. Save rewrites every grid row and then updates the other settings and the Pic1
 * rotate flag. Preview and Print save silently first, then printRetailLabel loads one Rx row into
 * DtLabelDesign and draws it through a PrintPage handler that reloads the saved layout on each
 * page.
 */
#region NameSpaces

using System;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Drawing.Printing;
using System.Data;
using System.Drawing;
using System.IO;
using System.Drawing.Imaging;
using System.Globalization;
using System.Data.SqlClient;
using GARLADORCustomControl;
using GARLADOR;
using GARLADOR.BLL;

#endregion

namespace BelmeRix.Administration
{
    public partial class CompundLabelSetting : Form
    {
        #region Declartion

        /// <summary>
        /// Holds the rights text returned for this screen. Both "FullAccess" and "ReadOnly" let the
        /// form build its controls, and no code shown here reads it again.
        /// </summary>
        public string Flag = "";
        private string parentrxid = "";
        public DataView dv = null;
        DataTable dt = new DataTable();
        string strString = string.Empty;
        public bool isrigght = false;
        private DataTable printedRx = new DataTable();
        private string strchecked = string.Empty;
        private DataTable dtlog = new DataTable();
        /// <summary>
        /// Full copy of Rx_CompoundLabelDesign, loaded again each time a page is drawn.
        /// drawLabelString looks up its Pic1 and Pic2 rows for the barcode settings, so it must be
        /// filled before drawLabelString runs.
        /// </summary>
        private DataTable DtDefault = null;
        private string strChked = string.Empty;
        private string RxID = "";
        /// <summary>
        /// One-row result for the Rx being printed, set by printRetailLabel before the document
        /// prints. Only row 0 is read, by the drawing code and by getImage for the barcode file
        /// name. If it has no rows, nothing is drawn.
        /// </summary>
        public DataTable DtLabelDesign = null;
        private Reportview objReportview = new Reportview();
        /// <summary>
        /// Warning-label rows for the drug's generic product, reloaded on every page draw.
        /// </summary>
        public DataTable DtWarning = null;
        /// <summary>
        /// The recordid and code pairs from rx_master, which getState uses to turn a numeric state
        /// id into its code text.
        /// </summary>
        DataTable dtMaster = null;
        /// <summary>
        /// Result of the global generic-drug query for the Rx's drug. Its first cell is printed for
        /// the GenericDrug item.
        /// </summary>
        DataTable DtGeneric = null;
        /// <summary>
        /// The barcode image that getImage built most recently. Each call to getImage resets it to
        /// null first.
        /// </summary>
        Bitmap bitmap1 = null;
        /// <summary>
        /// Full path of the barcode JPEG that getImage checked most recently.
        /// </summary>
        string path = "";
        private GARLADOR.BLL.Rxprocessing objRx;
        private DataTable dSRxList;
        private DataTable Tempdataset;
        /// <summary>
        /// Rows that getState matched on the last lookup.
        /// </summary>
        private DataRow[] drMaster;

        #endregion

        #region Constructor

        /// <summary>
        /// Checks rights before InitializeComponent, so a user without rights never gets the
        /// controls built.
        /// </summary>
        public CompundLabelSetting()
        {
            // Stores the result of the rights check in Tag as a boxed bool.
            this.Tag = CheckUserRights();
            if (((bool)Tag).Equals(false))
            {
                // Close is called from inside the constructor. No controls were created on this
                // path.
                Close();
            }
            else
            {
                // The designer controls and their event wiring exist only from here on.
                InitializeComponent();
            }
        }

        #endregion

        #region "Events"



        #region Form Events
        /// <summary>
        /// Returns true only when the rights text for this screen is FullAccess or ReadOnly. Any
        /// other value shows a message and returns false. An exception during the lookup is shown,
        /// logged, and also gives false, so a failure denies access.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                // The rights key is passed as text. The two accepted values are checked right
                // below.
                Flag = ClsGeneral.GetUserRights("264");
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
                Errorlog.WriteError("CompundLabelSetting", "CheckUserRights", ex.Message, ex);
                return false;
            }
        }

        /// <summary>
        /// Loads the live design table. The Default Setting button passes a different table name to
        /// the same method.
        /// </summary>
        private void CompundLabelSetting_Load(object sender, EventArgs e)
        {
            LoadData("Rx_CompoundLabelDesign");
        }

        /// <summary>
        /// Fills the grid, the barcode combo and the four number boxes. The grid comes from the
        /// table named by tablename, which is either the live table or the default table. The
        /// number boxes always come from the one settings table. Nothing is written here, so
        /// defaults loaded into the grid stay on screen only until Save is clicked.
        /// </summary>
        private void LoadData(string tablename)
        {
            try
            {
                // Column aliases rename ItemName to Field, CrTop to TopMargin and CrLeft to
                // LeftMargin, and setgrid and saveGrid depend on those names. The flags are
                // converted to bit so the grid shows them as check boxes. Pic1 is left out of the
                // item list, so its rotate setting is edited through the combo box instead. Rows
                // are sorted by vertical position.
                DataTable dt = DB.GetData("select ItemId, ItemName Field,CrTop TopMargin,CrLeft LeftMargin,Font,convert(bit,IsVisible) as 'IsVisible',convert(bit,IsBold) as 'IsBold',convert(bit,IsVertical) as 'IsVertical' from " + tablename + " where itemid in ('lblRx','lblRxName','lblfilled','lblfilleddate' ,'lblName','lblAddress','lblSig','lblDrugName','lblQty','lblQtyName' ,'lblPrescriber','lblPrescriberName' ,'lblPharmacyName','lblPharmacyAddress','Pic2','lblDiscardAfter','lblDiscardAfterDate','lblSigFillDate','lblSigFilledDateName','lblSigPatientName','lbSigPlan','lblSigCopay' ,'lbGenRx','lbGenRxName','lbGenPatient','lbGenFillDate','lbGenNDC','lbGenDrug','lbGenQty','lbQtyName','lbGenDr','lbGenPrescriberName','DrugIngredient','lblAbbreviatedIngredient') order by TopMargin");
                // Reads the Pic1 rotate flag separately. If the table has no Pic1 row, the combo
                // keeps whatever selection it already had.
                DataTable dtpic1 = DB.GetData("select IsRotate from " + tablename + " where itemid in ('Pic1')");
                if (dtpic1.Rows.Count > 0)
                {
                    // An IsRotate of "1" selects index 1 (Barcode Horizontal), and any other value
                    // selects index 0. Save writes the SelectedIndex back as the new IsRotate, so
                    // the order of the combo items decides what 0 and 1 mean.
                    if (dtpic1.Rows[0]["IsRotate"].ToString() == "1")
                    {
                        cmbBarcode.SelectedIndex = 1;
                    }
                    else
                    {
                        cmbBarcode.SelectedIndex = 0;
                    }
                }
                // Null columns fall back to 33, 40, 80 and 40. Only the first row of the table is
                // shown.
                DataTable dtOthers = DB.GetData("select isnull(RxLabelDrugLength,33) as 'RxLabelDrugLength',isnull(RetailRxLabelSigLength,40) as 'RetailRxLabelSigLength' , isnull(LabelBarcodeHeight,80) as 'LabelBarcodeHeight',isnull(LabelBarcodeWidth,40) as 'LabelBarcodeWidth'    from Rx_ComppundLabelSettingOthers");
                if (dtOthers.Rows.Count > 0)
                {
                    txtDrugLength.Text = dtOthers.Rows[0]["RxLabelDrugLength"].ToString().Trim();
                    txtRxLabelSigInfo.Text = dtOthers.Rows[0]["RetailRxLabelSigLength"].ToString().Trim();
                    txtLabelBarCodeHeight.Text = dtOthers.Rows[0]["LabelBarcodeHeight"].ToString().Trim();
                    txtlblBarcodeWidth.Text = dtOthers.Rows[0]["LabelBarcodeWidth"].ToString().Trim();
                }
                // The grid is bound before setgrid runs, because setgrid finds columns by their
                // aliased names.
                dgvLabel.DataSource = dt;
                setgrid(ref dgvLabel);

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("PrintQueue", "Save", ex.Message, ex);
            }
        }
        /// <summary>
        /// Applies the shared grid setup and then makes every column editable except Field. The
        /// Field width is set in its own empty try, so a failure there does not stop the widths
        /// that follow. A missing column anywhere else goes to the outer catch and stops the
        /// remaining settings.
        /// </summary>
        private void setgrid(ref DataGridView dgvHeader)
        {
            try
            {
                // The three flag column names are passed to the shared grid setup as one
                // comma-separated string.
                ClsGeneral.DgvSetting(dgvHeader, false, "", "IsVisible,IsVertical,IsBold");
                dgvHeader.DefaultCellStyle.Font = new Font(dgvHeader.DefaultCellStyle.Font.FontFamily, 8.75f, FontStyle.Regular);
                dgvHeader.ReadOnly = false;
                // ItemId is hidden but stays in the grid, because saveGrid uses it as the key for
                // each delete and insert.
                dgvHeader.Columns["ItemId"].Visible = false;
                dgvHeader.Columns["Field"].ReadOnly = true;                
                dgvHeader.Columns["LeftMargin"].ReadOnly = false;
                dgvHeader.Columns["TopMargin"].ReadOnly = false;
                dgvHeader.Columns["Font"].ReadOnly = false;
                dgvHeader.Columns["IsVisible"].ReadOnly = false;
                dgvHeader.Columns["IsBold"].ReadOnly = false;
                dgvHeader.Columns["IsVertical"].ReadOnly = false;
                try
                {
                    dgvHeader.Columns["Field"].Width = 150;
                }
                catch { }
                dgvHeader.Columns["LeftMargin"].Width = 80;
                dgvHeader.Columns["TopMargin"].Width = 80;
                dgvHeader.Columns["Font"].Width = 50;
                dgvHeader.Columns["IsVisible"].Width = 80;
                dgvHeader.Columns["IsBold"].Width = 60;
                dgvHeader.Columns["IsVertical"].Width = 70;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("PrintQueue", "Save", ex.Message, ex);
            }
        }

        /// <summary>
        /// Saves the grid first, then the four number settings and the Pic1 rotate flag. Errors
        /// inside saveGrid are handled there, so this method carries on even after a failed grid
        /// save. When showmsg is false, as in preview and print, no success message is shown.
        /// </summary>
        private void Save(bool showmsg)
        {
            try
            {
                saveGrid(dgvLabel);
                // These fallbacks are written whenever a box holds text that is not numeric. For
                // example, "abc" in the width box is saved as "100". They differ from the
                // fallbacks LoadData shows for null columns (33, 40, 80 and 40).
                string barcodepic_Width = "100";
                string barcodepic_Height = "20";
                string Drugrxlength = "40";
                string druglength = "33";
                if (ClsGeneral.IsNumeric(txtlblBarcodeWidth.Text.Trim()))
                {
                    barcodepic_Width = txtlblBarcodeWidth.Text.Trim();
                }
                if (ClsGeneral.IsNumeric(txtLabelBarCodeHeight.Text.Trim()))
                {
                    barcodepic_Height = txtLabelBarCodeHeight.Text.Trim();
                }
                if (ClsGeneral.IsNumeric(txtRxLabelSigInfo.Text.Trim()))
                {
                    Drugrxlength = txtRxLabelSigInfo.Text.Trim();
                }
                if (ClsGeneral.IsNumeric(txtDrugLength.Text.Trim()))
                {
                    druglength = txtDrugLength.Text.Trim();
                }
                // One batch with two statements. The first update has no where clause, so every
                // row of the settings table gets the same values. The combo's SelectedIndex is
                // written directly as the new isrotate value of the Pic1 row.
                DB.GetData("update Rx_ComppundLabelSettingOthers set RetailRxLabelSigLength='" + Drugrxlength + "', RxLabelDrugLength='" + druglength + "', LabelBarcodeHeight='" + barcodepic_Height + "', LabelBarcodeWidth='" + barcodepic_Width + "'; update Rx_CompoundLabelDesign set isrotate = " + cmbBarcode.SelectedIndex + " where itemid = 'Pic1'; ");
                if (showmsg) Validation.v.MsgBox("Saved Successfully..!!");
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("PrintQueue", "Save", ex.Message, ex);
            }
        }
        /// <summary>
        /// Replaces each grid row in the design table with a delete followed by an insert, so each
        /// item id ends up as one fresh row stamped with the current date. Only the columns named
        /// in the insert are written, and other columns of the deleted row are not carried over.
        /// The first exception stops the loop, so rows already handled stay saved and later rows
        /// stay as they were.
        /// </summary>
        private void saveGrid(DataGridView dgvHeader)
        {
            try
            {
                foreach (DataGridViewRow row in dgvHeader.Rows)
                {
                    // The numbers are converted before the delete. A cell that cannot be converted
                    // throws while the old row is still in the table, so that row is kept.
                    string topmargin = ToSqlNumber(row.Cells["topmargin"].Value);
                    string leftmargin = ToSqlNumber(row.Cells["leftmargin"].Value);
                    string fontsize = ToSqlNumber(row.Cells["font"].Value);
                    // Single quotes are doubled so the id stays inside its SQL string literal.
                    DB.GetData("Delete from Rx_CompoundLabelDesign where itemid = '" + row.Cells["itemid"].Value.ToString().Replace("'", "''") + "'");
                    int Visible = 0;
                    int bold = 0;
                    int Vertical = 0;
                    // A checked box gives "True", which becomes 1 after lower-casing. An empty
                    // value prints as blank text and becomes 0.
                    if (row.Cells["IsVisible"].Value.ToString().ToLower() == "true")
                    {
                        Visible = 1;
                    }
                    else
                    {
                        Visible = 0;
                    }
                    if (row.Cells["IsBold"].Value.ToString().ToLower() == "true")
                    {

                        bold = 1;
                    }
                    else
                    {

                        bold = 0;
                    }
                    if (row.Cells["IsVertical"].Value.ToString().ToLower() == "true")
                    {

                        Vertical = 1;
                    }
                    else
                    {

                        Vertical = 0;
                    }
                    // The insert has no IsRotate column, so Pic1 keeps its rotate flag only
                    // because Pic1 is not in the grid.
                    DB.GetData("insert into Rx_CompoundLabelDesign (itemid,itemname,CrTop,CrLeft,font,IsVisible,IsBold,IsVertical,createddate) values('" + row.Cells["itemid"].Value.ToString().Replace("'", "''") + "','" + row.Cells["Field"].Value.ToString().Replace("'", "''") + "'," + topmargin + "," + leftmargin + "," + fontsize + "," + Visible + "," + bold + "," + Vertical + ",getdate())");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("PrintQueue", "Save", ex.Message, ex);
            }
        }
        /// <summary>
        /// Formats the cell value with the invariant culture, so SQL always receives a dot as the
        /// decimal separator. For example, a value of 12.5 gives "12.5" even under a locale that
        /// writes "12,5". A null reference gives "0". Text is parsed with the current culture.
        /// </summary>
        private static string ToSqlNumber(object value)
        {
            return Convert.ToDecimal(value).ToString(CultureInfo.InvariantCulture);
        }
        /// <summary>
        /// Saves and shows the success message.
        /// </summary>
        private void BtnSave_Click(object sender, EventArgs e)
        {
            Save(true);
        }

        /// <summary>
        /// Saves without a message before previewing. The drawing code reloads the layout from the
        /// design table, so the preview shows what was just saved.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                Save(false);
                GetReport("PrintPriviewOfCompoundLabel");
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("PrintQueue", "BtnPreview_Click", ex.Message, ex);
            }
            finally
            {
                // Restores the normal cursor, because the drawing code switches to the wait cursor
                // and never switches back.
                Cursor.Current = Cursors.Arrow;
            }
        }
        /// <summary>
        /// Uses the highest RecordID in rx_process as the sample Rx. If that value is null, not
        /// numeric or "0", a message is shown and nothing is drawn. For example, an empty table
        /// gives a null maximum, which prints as blank text and fails the numeric test.
        /// </summary>
        private void GetReport(string Type)
        {
            try
            {
                DataTable dtMaxid = DB.GetData("Select max(RecordID) from rx_process");
                if (dtMaxid.Rows.Count > 0)
                {
                    if (!ClsGeneral.IsNumeric(dtMaxid.Rows[0][0].ToString()) || dtMaxid.Rows[0][0].ToString() == "0")
                    {
                        Validation.v.MsgBox("No Rx# found for testing..!!");
                        return;
                    }
                }
                // Passes false for the status flag, and the Type string chooses between preview
                // and printing.
                printRetailLabel(Type, dtMaxid.Rows[0][0].ToString(), false);

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("PrintQueue", "GetReport", ex.Message, ex);

            }

        }

        /// <summary>
        /// Same steps as Preview, but the type string sends printRetailLabel down its printing
        /// branch.
        /// </summary>
        private void btnDirectPrint_Click(object sender, EventArgs e)
        {

            try
            {
                Save(false);
                GetReport("PrintOfCompoundLabel");
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("PrintQueue", "BtnPreview_Click", ex.Message, ex);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }
        /// <summary>
        /// Loads the default layout into the grid only after the password popup sets resp to true.
        /// The live table is not changed until the user clicks Save.
        /// </summary>
        private void BtnDefaultSetting_Click(object sender, EventArgs e)
        {
            try
            {
                GARLADOR.Inventory.VerifyCredential f1 = new GARLADOR.Inventory.VerifyCredential();
                // resp starts as false so that only the popup can allow the load.
                f1.resp = false;
                ClsGeneral.FormSetting(f1);
                f1.txtPassword.Focus();
                f1.txtPassword.Select();
                f1.lblVerify.Text = "Please verify password for 'Set Default Setting.'";
                ClsGeneral.BackGroundPopup(f1);
                if (f1.resp)
                {
                    // The number boxes still come from the live settings table, because LoadData
                    // always reads them from there.
                    LoadData("RX_CompundDefaultLabelDesign");
                }

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("PrintQueue", "Save", ex.Message, ex);
            }
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Loads the label data for Rxid into DtLabelDesign, then either previews or prints one
        /// page drawn by DrawRetailCompoundLabelString. The two preview type strings open a preview
        /// dialog. Any other value prints directly, but only when the Rx is a compound and a
        /// compound printer name is set. Errors are shown and logged at each level.
        /// </summary>
        public void printRetailLabel(string Type, string Rxid, bool ChangeStaus)
        {
            try
            {
                // Joins the label view to the status, delivery-status and master tables. Rxid is
                // placed into the SQL as a bare number.
                DtLabelDesign = DB.GetData("select m.Status MRxStatus  ,rm.TransmitCode as 'DAW',  d.Status MDisStatus ,* from RXV_LabelDesign v left join mrxstatus m on m.id = v.rxstatus left join mrxdeliverystatus d on d.ID = v.Dispense_Status inner join rx_master rm on rm.recordid = v.daw1 Where  v.RecordID = " + Rxid.ToString() + "");
                // If no compound printer is set, the compound printer tray is cleared.
                if (GlobalData.GlobalVariables.CompoundPrinter == null) GlobalData.GlobalVariables.CompoundPrinterTray = "";
                System.Drawing.Printing.PrintDocument prnDoc = new System.Drawing.Printing.PrintDocument();
                // The handler captures Rxid and draws the label on each PrintPage event.
                // HasMorePages is never set, so the document has a single page.
                prnDoc.PrintPage += delegate(object sender1, System.Drawing.Printing.PrintPageEventArgs e) { DrawRetailCompoundLabelString(e, Rxid); };
                if (Type == "PrintPriview" || Type == "PrintPriviewOfCompoundLabel")
                {
                    try
                    {
                        // PaperSize units are hundredths of an inch, so 500 by 500 gives a 5 by 5
                        // inch page, with no margins and no landscape.
                        System.Drawing.Printing.PaperSize psize = new System.Drawing.Printing.PaperSize("My NH Label", 500, 500);
                        psize.RawKind = Convert.ToInt32("1");

                        prnDoc.DefaultPageSettings.PaperSize = psize;

                        prnDoc.DefaultPageSettings.Landscape = false;
                        prnDoc.DefaultPageSettings.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
                        System.Windows.Forms.PrintPreviewDialog pp = new PrintPreviewDialog();
                        pp.Height = 500; pp.Width = 500;
                        pp.Document = prnDoc;
                        pp.PrintPreviewControl.Zoom = 1;
                        // ShowDialog blocks until the preview closes, and the document is disposed
                        // after that.
                        pp.ShowDialog();
                        prnDoc.Dispose();
                    }
                    catch (Exception Ex)
                    {
                        Validation.v.MsgBox(Ex.Message);
                    }
                }
                else
                {
                    try
                    {
                        // A row whose Compound_drug is not "1" returns without any message. If the
                        // row set is empty, Rows[0] throws and the catch below shows the error.
                        if (DtLabelDesign.Rows[0]["Compound_drug"].ToString().Trim() != "1")
                        {
                            return;
                        }
                        if (GlobalData.GlobalVariables.CompoundPrinter != "")
                        {
                            prnDoc.PrinterSettings.PrinterName = GlobalData.GlobalVariables.CompoundPrinter;
                            try
                            {
                                // A failure while printing is logged only. The user sees no
                                // message for it.
                                prnDoc.Print();
                            }
                            catch (Exception ex)
                            {
                                Errorlog.WriteError("PrintQueue", "printRetailLabel", ex.Message, ex);
                            }
                        }
                        else
                        {
                            Validation.v.MsgBox("Enter printer name");
                            return;
                        }
                    }
                    catch (Exception Ex)
                    {
                        Validation.v.MsgBox(Ex.Message);
                        Errorlog.WriteError("PrintQueue", "printRetailLabel", Ex.Message, Ex);
                    }
                }
            }
            catch (Exception exc)
            {
                Validation.v.MsgBox(exc.Message);
                Errorlog.WriteError("PrintQueue", "Save", exc.Message, exc);
            }

        }
        /// <summary>
        /// Draws one label page for rxid. It first loads the supporting tables, then walks every
        /// row of the design table, including Pic1 and ids that do not appear in the grid. Each
        /// row's position comes from crleft and crtop. The item name chooses a data value, which
        /// drawStringDoc draws. After that, drawLabelString is called for the same item to draw a
        /// caption or a barcode image. A failure on one row is logged and the loop moves on to the
        /// next.
        /// </summary>
        public void DrawRetailCompoundLabelString(PrintPageEventArgs e, string rxid)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // An empty rxid draws nothing.
                if (rxid == "") return;
                Cursor.Current = Cursors.WaitCursor;
                if (DtLabelDesign.Rows.Count > 0)
                {
                    // Fills the $DrugID$ placeholder in the global query and strips its order-by
                    // clause.
                    DtGeneric = DB.GetData(GlobalData.GlobalVariables.GenericDrugQuery.Replace("$DrugID$", DtLabelDesign.Rows[0]["DrugID"].ToString()).Replace("order by Drug_Name", ""));

                    DataTable dsDrug = new DataTable();
                    // The ingredient drug names of the compound, sorted by name, with a null name
                    // turned into blank text.
                    dsDrug = DB.GetData("select isnull(rx_drug.Drug_Name,'') as 'Drug' from Rx_DrugCmdDtlCost  left join rx_drug on rx_drug.recordid=Rx_DrugCmdDtlCost.drugid  where refrecordid='" + DtLabelDesign.Rows[0]["DrugID"].ToString().Replace("'", "''") + "'  order by drug");

                    DtWarning = DB.GetData("select * from dbo.Lexi_REF_WARNING_LABEL where WARNING_LABEL_ID in(select WARNING_LABEL_ID from dbo.Lexi_REF_WARNING_LABEL_GENPRODUCT where genproduct_id = '" + DtLabelDesign.Rows[0]["Lexi_Genproduct_ID"].ToString().Replace("'", "''") + "') ");
                    DtDefault = DB.GetData("select * from Rx_CompoundLabelDesign");
                    dtMaster = DB.GetData("select recordid,code from rx_master");
                    DataTable dtPatient = DB.GetData("Get_RX_Copay_Amount", "@rxid", rxid);
                    // The same length and barcode settings that LoadData shows. Rows that need
                    // them read row 0, so an empty table makes only those rows fail and get
                    // logged.
                    DataTable dtOthers = DB.GetData("select  isnull(RxLabelDrugLength,33) as 'RxLabelDrugLength',isnull(RetailRxLabelSigLength,40) as 'RetailRxLabelSigLength' ,isnull(LabelBarcodeHeight,80) as 'LabelBarcodeHeight',isnull(LabelBarcodeWidth,40) as 'LabelBarcodeWidth' from Rx_ComppundLabelSettingOthers");

                    float Y = 0;
                    float X = 0;
                    foreach (DataRow dr in DtDefault.Rows)
                    {
                        try
                        {
                            // The coordinates are parsed with the current culture.
                            Y = (float)Convert.ToDecimal(dr["crtop"].ToString());
                            X = (float)Convert.ToDecimal(dr["crleft"].ToString());

                            // If RxPrintID is blank, no item is drawn, neither data values nor
                            // captions.
                            if (DtLabelDesign.Rows[0]["RxPrintID"].ToString().Trim() != "")
                            {
                                // These three items all print the RxPrintID value.
                                if (dr["ItemName"].ToString() == "RxName" || dr["ItemName"].ToString() == "SigRxName" || dr["ItemName"].ToString() == "GenRxName")
                                {
                                    drawStringDoc(e, DtLabelDesign.Rows[0]["RxPrintID"].ToString().Trim(), X, Y, (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), dr["IsVertical"].ToString());
                                }
                                else if (dr["ItemId"].ToString().ToUpper().Trim() == "DrugIngredient".ToUpper().Trim())
                                {
                                    // Builds one line per ingredient, with the item matched by
                                    // ItemId regardless of case. Each name has its line breaks
                                    // removed and is trimmed, and blank names are skipped. A name
                                    // longer than the drug-length setting is cut. For example,
                                    // with a length of 33, a 40-character name keeps its first 33
                                    // characters. Every line ends in CRLF, so the names stack, and
                                    // the final Trim removes the last break.
                                    string strDrugIngredients= "";
                                    if (dsDrug.Rows.Count > 0)
                                    {
                                        // A blank setting falls back to 33. A value that is not
                                        // numeric makes Convert.ToInt32 throw, and the row is
                                        // logged.
                                        string DrugLength = dtOthers.Rows[0]["RxLabelDrugLength"].ToString().Trim();
                                        if (DrugLength == "") DrugLength = "33";
                                        foreach (DataRow lbl in dsDrug.Rows)
                                        {
                                            if (lbl["Drug"].ToString().Replace("\r\n", "").Trim() != "")
                                            {
                                                if (lbl["Drug"].ToString().Replace("\r\n", "").Trim().Length > Convert.ToInt32(DrugLength))
                                                {
                                                    // The cut is taken from the raw name and cleaned
                                                    // afterwards. The raw name is never shorter than the
                                                    // cleaned one, so the Substring stays in range.
                                                    strDrugIngredients += lbl["Drug"].ToString().Substring(0, Convert.ToInt32(DrugLength)).Replace("\r\n", "").Trim() + "\r\n";
                                                }
                                                else
                                                {
                                                    strDrugIngredients += lbl["Drug"].ToString().Replace("\r\n", "").Trim() + "\r\n";
                                                }
                                            }

                                        }
                                    }
                                    // When there are no ingredients, nothing is drawn for this
                                    // item.
                                    if (strDrugIngredients.Trim() != "")
                                    {
                                        drawStringDoc(e, strDrugIngredients.Trim(), X, Y, (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), dr["IsVertical"].ToString());
                                    }
                                }
                                else if (dr["ItemName"].ToString() == "FilledDate" || dr["ItemName"].ToString() == "GenFillDate")
                                {
                                    // Prints the fill date as a two-digit month, day and year. A
                                    // value that does not parse makes this row fail, and the row
                                    // is logged.
                                    drawStringDoc(e, Convert.ToDateTime(DtLabelDesign.Rows[0]["Fill_Date"].ToString().Trim()).ToString("MM/dd/yy"), X, Y, (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), dr["IsVertical"].ToString());
                                }
                                else if (dr["ItemName"].ToString() == "AbbreviatedIngredient")
                                {
                                    drawStringDoc(e, DtLabelDesign.Rows[0]["AbbreviatedIngredient"].ToString().Trim().ToString(), X, Y, (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), dr["IsVertical"].ToString());
                                }
                                else if (dr["ItemName"].ToString().Contains("DiscardAfterDate"))
                                {
                                    // This test must stay ahead of the plain DiscardAfter test
                                    // below, because Contains("DiscardAfter") also matches
                                    // DiscardAfterDate. The date is printed only when
                                    // PrintDiscardAfter is "1" and the stored date is valid.
                                    if (DtLabelDesign.Rows[0]["PrintDiscardAfter"].ToString().Trim() == "1")
                                    {
                                        if (ClsGeneral.IsValidateDate(DtLabelDesign.Rows[0]["DiscardAfterDate"].ToString()))
                                        {
                                            drawStringDoc(e, Convert.ToDateTime(DtLabelDesign.Rows[0]["DiscardAfterDate"].ToString().Trim()).ToString("MM/dd/yy"), X, Y, (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), dr["IsVertical"].ToString());
                                        }
                                    }
                                }
                                else if (dr["ItemName"].ToString().Contains("DiscardAfter"))
                                {
                                    if (DtLabelDesign.Rows[0]["PrintDiscardAfter"].ToString().Trim() == "1")
                                    {
                                        if (ClsGeneral.IsValidateDate(DtLabelDesign.Rows[0]["DiscardAfterDate"].ToString()))
                                        {
                                            // Prints the fixed caption under the same two
                                            // conditions as the date, so the caption and the date
                                            // appear together or not at all.
                                            drawStringDoc(e, "Discard After", X, Y, (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), dr["IsVertical"].ToString());
                                        }
                                    }
                                }
                                else if (dr["ItemName"].ToString() == "Qty1" || dr["ItemName"].ToString() == "GenQtyName")
                                {
                                    drawStringDoc(e, (DtLabelDesign.Rows[0]["QtyFilled"].ToString().Trim()), X, Y, (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), dr["IsVertical"].ToString());
                                }
                                else if (dr["ItemName"].ToString() == "Refill1")
                                {
                                    drawStringDoc(e, DtLabelDesign.Rows[0]["Refills"].ToString().Trim(), X, Y, (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), dr["IsVertical"].ToString());
                                }
                                else if (dr["ItemName"].ToString() == "Untill1")
                                {
                                    // The refill expiry date must parse, otherwise this row throws
                                    // and is logged.
                                    drawStringDoc(e, System.Convert.ToDateTime(DtLabelDesign.Rows[0]["Refill_Exp_Date"].ToString().Trim()).ToString("MM/dd/yy"), X, Y, (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), dr["IsVertical"].ToString());
                                }
                                else if (dr["ItemName"].ToString() == "RPH1")
                                {
                                    // Joins the pharmacist and tech values with a slash when a
                                    // tech is present. For example, "AB" and "CD" give "AB/CD",
                                    // while "AB" and blank give "AB".
                                    string strRPH = DtLabelDesign.Rows[0]["Rph"].ToString().Trim();
                                    if (DtLabelDesign.Rows[0]["Tech"].ToString().Trim() != "")
                                        strRPH = strRPH + "/" + DtLabelDesign.Rows[0]["Tech"].ToString().Trim();
                                    drawStringDoc(e, strRPH, X, Y, (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), dr["IsVertical"].ToString());
                                }
                                else if (dr["ItemName"].ToString() == "PatientName" || dr["ItemName"].ToString() == "SigPatientName" || dr["ItemName"].ToString() == "GenPatient")
                                {
                                    drawStringDoc(e, DtLabelDesign.Rows[0]["PName"].ToString().Trim(), X, Y, (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), dr["IsVertical"].ToString());
                                }
                                else if (dr["ItemName"].ToString() == "Address")
                                {
                                    // Line breaks become spaces, and runs of five, four, three and
                                    // then two spaces are reduced to one. Then comes ", ", the
                                    // city, the getState text and the zip. For example, address A,
                                    // city C, a state id whose code is S and zip Z give "A, C, S -
                                    // Z".
                                    drawStringDoc(e, (DtLabelDesign.Rows[0]["Address"].ToString().Replace("\r\n", " ").Replace("     ", " ").Replace("    ", " ").Replace("   ", " ").Trim().Replace("  ", " ") + ", " + DtLabelDesign.Rows[0]["City"].ToString() + getState(dtMaster, DtLabelDesign.Rows[0]["State"].ToString()) + DtLabelDesign.Rows[0]["Zip"].ToString()), X, Y, (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), dr["IsVertical"].ToString());
                                }
                                else if (dr["ItemName"].ToString() == "Sig")
                                {
                                    // A blank or "0" sig length falls back to 40.
                                    string Sig = dtOthers.Rows[0]["RetailRxLabelSigLength"].ToString().Trim();
                                    if (Sig == "") Sig = "40";
                                    if (Sig == "0") Sig = "40";
                                    String strDrugInformtion = DtLabelDesign.Rows[0]["SigInfo"].ToString().Trim();
                                    string strSig = "";
                                    if (strDrugInformtion == "")
                                    {
                                        // continue also skips the drawLabelString call at the end
                                        // of the loop, so an empty sig draws nothing at all for
                                        // this row.
                                        continue;
                                    }
                                    // A sig that fits within the length is drawn as it is.
                                    if (strDrugInformtion.Length > 0 && strDrugInformtion.Length <= Convert.ToInt32(Sig))
                                    {
                                        drawStringDoc(e, strDrugInformtion, X, Y, (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), dr["IsVertical"].ToString());
                                    }
                                    else
                                    {
                                        // A longer sig is wrapped at the length by InsertNewLine.
                                        // It is drawn one point smaller and never bold. For
                                        // example, with a length of 40 and size 9, a 95-character
                                        // sig prints wrapped at size 8.
                                        strSig = ClsGeneral.InsertNewLine(Convert.ToInt32(Sig), strDrugInformtion, " ", true);
                                        drawStringDoc(e, strSig, X, Y, (float)Convert.ToDecimal(dr["Font"].ToString()) - 1, "0", dr["IsVisible"].ToString(), dr["IsVertical"].ToString());
                                    }
                                }
                                else if (dr["ItemName"].ToString() == "DrugName" || dr["ItemName"].ToString() == "GenDrug")
                                {
                                    // The drug name is cut to the drug-length setting, 33 if
                                    // blank. For example, a 50-character name prints as its first
                                    // 33 characters, trimmed.
                                    string strDrugInformtion = DtLabelDesign.Rows[0]["Drug_Name"].ToString().Trim();
                                    string DrugLength = dtOthers.Rows[0]["RxLabelDrugLength"].ToString().Trim();
                                    if (DrugLength == "") DrugLength = "33";
                                    if (strDrugInformtion.Length > Convert.ToInt32(DrugLength))
                                    {
                                        strDrugInformtion = strDrugInformtion.Substring(0, Convert.ToInt32(DrugLength)).Trim();
                                        drawStringDoc(e, strDrugInformtion.Trim(), X, Y, (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), dr["IsVertical"].ToString());
                                    }
                                    else
                                    {
                                        drawStringDoc(e, (DtLabelDesign.Rows[0]["Drug_Name"].ToString().Trim()), X, Y, (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), dr["IsVertical"].ToString());
                                    }
                                }
                                else if (dr["ItemName"].ToString() == "GenericDrug")
                                {
                                    // Prints the first cell of the generic result, or a single
                                    // space when the query found nothing.
                                    if (DtGeneric.Rows.Count > 0)
                                    {
                                        drawStringDoc(e, DtGeneric.Rows[0][0].ToString(), X, Y, (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), dr["IsVertical"].ToString());
                                    }
                                    else
                                    {
                                        drawStringDoc(e, " ", X, Y, (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), dr["IsVertical"].ToString());
                                    }
                                }
                                else if (dr["ItemName"].ToString() == "GenNDC")
                                {
                                    // The NDC is formatted by the shared helper before it is
                                    // drawn.
                                    drawStringDoc(e, ClsGeneral.FromatDrugNDC(DtLabelDesign.Rows[0]["NDC_ProductID"].ToString()), X, Y, (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), dr["IsVertical"].ToString());
                                }
                                else if (dr["ItemName"].ToString() == "PrescriberName" || dr["ItemName"].ToString() == "GenPrescriberName")
                                {
                                    drawStringDoc(e, DtLabelDesign.Rows[0]["PrescriberName"].ToString().Trim(), X, Y, (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), dr["IsVertical"].ToString());
                                }
                                else if (dr["ItemId"].ToString().Trim() == "lblPharmacyName")
                                {
                                    // This item is matched by ItemId, not ItemName, and prints the
                                    // global pharmacy name.
                                    drawStringDoc(e, GlobalData.GlobalVariables.PharmacyName, X, Y, (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), dr["IsVertical"].ToString());
                                }
                                else if (dr["ItemName"].ToString().Trim() == "PharmacyAddress")
                                {
                                    // Prints two lines. The first has the cleaned address and the
                                    // city. The second has the state with commas removed, the zip
                                    // and the phone.
                                    drawStringDoc(e, GlobalData.GlobalVariables.PhAddress.Replace("\r\n", " ").Replace("     ", " ").Replace("    ", " ").Replace("   ", " ").Replace("  ", " ").Trim() + ", " + GlobalData.GlobalVariables.PhCity + "\r\n" + GlobalData.GlobalVariables.PhState.Replace(",", "") + GlobalData.GlobalVariables.PhZip + "  Ph: " + GlobalData.GlobalVariables.PhPhone, X, Y, (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), dr["IsVertical"].ToString());
                                }
                                // Runs for every row that reaches this point, including rows that
                                // just drew a data value. drawLabelString decides from the item
                                // name whether to draw a caption, a barcode or nothing.
                                drawLabelString(e, dr["ItemName"].ToString(), X, Y, (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), dr["IsVertical"].ToString());
                            }
                        }
                        catch (Exception ex) { Errorlog.WriteError("PrintQueue", "Retail Label - " + dr["ItemName"].ToString(), ex.Message, ex); }
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("PrintQueue", "drawRetailLabelString", ex.Message, ex);
            }
        }
        /// <summary>
        /// Draws the non-data part of an item in three stages. Pic1 draws the receipt barcode and
        /// Barcode draws the label barcode, both only when the item is visible. A long list of
        /// names then returns with no caption. Every other name is drawn as a caption made from its
        /// own item name with prefixes stripped.
        /// </summary>
        public void drawLabelString(PrintPageEventArgs e, string Value, float X, float Y, float font, string isBold, string isVisible, string IsRotate)
        {
            try
            {
                if (isVisible == "1")
                {
                    //ReceiptBarcode
                    if (Value == "Pic1")
                    {
                        // Receipt barcode sizes, with null columns falling back to 150 and 60.
                        DataTable dt = DB.GetData("select isnull(ReceiptBarcodeHeight,150) as 'ReceiptBarcodeHeight',isnull(ReceiptBarcodeWidth,60) as 'ReceiptBarcodeWidth' from RX_Miscellaneous");
                        if (dt.Rows.Count > 0)
                        {
                            // The variable named barcodepic_Width holds the ReceiptBarcodeHeight
                            // column, and barcodepic_Height holds ReceiptBarcodeWidth.
                            string barcodepic_Width = dt.Rows[0]["ReceiptBarcodeHeight"].ToString().Trim();
                            string barcodepic_Height = dt.Rows[0]["ReceiptBarcodeWidth"].ToString().Trim();
                            if (barcodepic_Width == "") barcodepic_Width = "150";
                            if (barcodepic_Height == "") barcodepic_Height = "60";
                            DataRow[] drdefault = DtDefault.Select("Itemid='Pic1'");
                            if (drdefault.Length > 0)
                            {
                                // getImage turns the image 270 degrees when IsRotate is "1" and
                                // 180 degrees otherwise.
                                Bitmap b = getImage(drdefault[0]["IsRotate"].ToString());
                                if (b != null) { 
                                if (drdefault[0]["IsRotate"].ToString().Trim() == "1") 
                                  {
                                      // With rotate "1" and default sizes, the image is drawn 150
                                      // wide and 60 tall. Otherwise it is drawn 60 wide and 150
                                      // tall.
                                      e.Graphics.DrawImage(b, X, Y, (float)Convert.ToDecimal(barcodepic_Width), (float)Convert.ToDecimal(barcodepic_Height)); 
                                  }
                                  else
                                  {
                                      e.Graphics.DrawImage(b, X, Y, (float)Convert.ToDecimal(barcodepic_Height), (float)Convert.ToDecimal(barcodepic_Width)); 
                                  }
                                }
                            }
                            else
                            {
                                Bitmap b = getImage("0");
                                if (b != null)
                                {
                                    e.Graphics.DrawImage(b, X, Y, (float)Convert.ToDecimal(barcodepic_Height), (float)Convert.ToDecimal(barcodepic_Width));

                                }
                                // Only this fallback returns here. After a normal Pic1 draw, the
                                // skip list below ends the call, because "Pic1" is one of its
                                // names.
                                return;
                            }
                        }
                    }
                }
                if (isVisible == "1")
                {
                    //Barcode
                    if (Value == "Barcode")
                    {
                        // Null columns come back as 0 rather than blank, so the 100 and 40
                        // fallbacks below apply only to blank text.
                        DataTable dt = DB.GetData("select isnull(LabelBarcodeHeight,0) as 'LabelBarcodeHeight',isnull(LabelBarcodeWidth,0) as 'LabelBarcodeWidth' from Rx_ComppundLabelSettingOthers");                        
                        if (dt.Rows.Count > 0)
                        {
                            string barcode_Height = dt.Rows[0]["LabelBarcodeHeight"].ToString().Trim();
                            string barcode_Width = dt.Rows[0]["LabelBarcodeWidth"].ToString().Trim();
                            if (barcode_Height == "") barcode_Height = "100";
                            if (barcode_Width == "") barcode_Width = "40";
                            DataRow[] drdefault = DtDefault.Select("Itemid='Pic2'");
                            if (drdefault.Length > 0)
                            {
                                // The label barcode takes its rotation and orientation from the
                                // Pic2 row's IsVertical flag, not from its IsRotate flag.
                                Bitmap b = getImage(drdefault[0]["IsVertical"].ToString());
                                if (b != null)
                                {
                                    if (drdefault[0]["IsVertical"].ToString().Trim() == "1") 
                                    {
                                        // With IsVertical "1", the height setting becomes the
                                        // drawn width. For example, 80 and 40 give an image 80
                                        // wide and 40 tall. Otherwise the same settings draw it 40
                                        // wide and 80 tall.
                                        e.Graphics.DrawImage(b, X, Y, (float)Convert.ToDecimal(barcode_Height), (float)Convert.ToDecimal(barcode_Width)); 
                                    }
                                    else
                                    {
                                        e.Graphics.DrawImage(b, X, Y, (float)Convert.ToDecimal(barcode_Width), (float)Convert.ToDecimal(barcode_Height));
                                    }
                                }
                            }
                            else
                            {
                                Bitmap b = getImage("0");
                                if (b != null)
                                {
                                    e.Graphics.DrawImage(b, X, Y, (float)Convert.ToDecimal(barcode_Width), (float)Convert.ToDecimal(barcode_Height));

                                }
                                return;
                            }
                        }
                    }
                }
                // SigCopay, names containing Signature, SigRx, SigFilled, RecName and RecAddress
                // bypass the skip list, so they always get a caption even though they contain
                // listed fragments. Any other name that contains a listed fragment, or equals a
                // listed name, returns here without a caption.
                if (Value != "SigCopay" && !Value.Contains("Signature") && Value != "SigRx" && Value != "SigFilled" && Value != "RecName" && Value != "RecAddress")
                {
                    if (Value.Contains("Name") || Value.Contains("Warning") || Value.Contains("Date") || Value.Contains("DrugIngredient") ||
                        Value.Contains("Pic1") || Value.Contains("PhRPH") || Value.Contains("DrawLine") || Value.Contains("NDC1")
                        || Value.Contains("Mfg1") || Value.Contains("DAW1") || Value == "GenericDrug" || Value.Contains("Origin1")
                        || Value.Contains("Address") || Value.Contains("DEA1") || Value.Contains("Sig") || Value.Contains("RecPatientPhone")
                        || Value.Contains("DeliveryStatus") || Value.Contains("Instruction")
                        || Value.Contains("PhExp1") || Value == "PhDay" || Value == "RxStatus" || Value.Contains("Refill1")
                        || Value.Contains("Phone1") || Value.Contains("DOB1") || Value.Contains("RPH1") || Value.Contains("NPI1")
                        || Value.Contains("Pharmacy") || Value.Contains("GenNDC") || Value.Contains("GenDEA") || Value.Contains("RecMessage")
                        || Value.Contains("Qty1") || Value.Contains("Untill1") || Value.Contains("Msg") || Value == "SigSignature"
                        || Value.Contains("GenDrug") || Value.Contains("GenPatient") || Value == "RecPatient" || Value == "RecAuth1"
                        || Value.Contains("PhRxOrg") || Value.Contains("PhLIC1") || Value.Contains("RecAmtDue") || Value.ToLower() == "CCInFile".ToLower()
                        || Value.ToLower() == "ChargeAcc".ToLower() || Value.Contains("DrugEducation") || Value.Contains("PhQtyOrd1")
                        || Value == "Days1" || Value == "DispenseStatus" || Value == "Barcode" || Value == "Pic2" || Value.ToLower() == "DiscardAfterDate".ToLower()
                        || Value.ToLower() == "DiscardAfter".ToLower() || Value.ToLower() == "AbbreviatedIngredient".ToLower())
                    {
                        return;
                    }
                }
                StringFormat st = new StringFormat();
                // The caller passes the IsVertical flag here. "1" draws the text top to bottom,
                // and any other value draws it normally without clipping.
                if (IsRotate.Trim() == "1")
                {
                    st.FormatFlags = StringFormatFlags.DirectionVertical;
                }
                else
                {
                    st.FormatFlags = StringFormatFlags.NoClip;
                }

                // Turns an item name into caption text by stripping prefixes and then repairing
                // words that the stripping damaged. For example, "RecSignature" loses "Rec", then
                // "Sig" to become "nature", which is restored to "Signature". A name containing
                // "Phone" loses "Ph" and is restored the same way, and "SigCopay" becomes "Copay".
                Value = Value.Replace("Edu", "").Replace("Rec", "").Replace("Ph", "").Replace("one", "Phone").Replace("Sig", "").Replace("Gen", "").Replace("nature", "Signature").Replace("eric", "Generic");
                // Only the exact text "1" counts as bold or visible. An invisible item draws
                // nothing here.
                if (isBold == "1")
                {
                    if (isVisible == "1")
                    {
                        e.Graphics.DrawString(Value, new System.Drawing.Font("arial", font, System.Drawing.FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), X, Y, st);
                    }
                }
                else
                {
                    if (isVisible == "1")
                    {
                        e.Graphics.DrawString(Value, new System.Drawing.Font("arial", font, System.Drawing.FontStyle.Regular), new System.Drawing.SolidBrush(System.Drawing.Color.Black), X, Y, st);
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("PrintQueue", "Save", ex.Message, ex);
            }
        }
        /// <summary>
        /// Loads the barcode JPEG named by the Barcode column of DtLabelDesign row 0 from the
        /// barcode folder. A missing file gives null, and callers then skip the image. An ImgType
        /// of "1" turns the image 270 degrees, and any other value turns it 180 degrees. An error
        /// is shown, logged and returns null.
        /// </summary>
        private Bitmap getImage(string ImgType)
        {
            try
            {
                FileStream stream = null;
                bitmap1 = null;
                string Barocdepic = DtLabelDesign.Rows[0]["Barcode"].ToString();
                // The file name is the Barcode value with ".jpg" added, inside BarcodededRxPath.
                path = GlobalData.GlobalVariables.BarcodededRxPath + "\\" + Barocdepic+".jpg";
                if (System.IO.File.Exists(path))
                {
                    stream = new FileStream(path, FileMode.Open);
                }
                else
                {
                    return null;
                }
                if (ImgType != "1")
                {
                    bitmap1 = (Bitmap)Image.FromStream(stream, true);
                    bitmap1.RotateFlip(RotateFlipType.Rotate180FlipNone);
                    stream.Close();
                    return bitmap1;
                }
                else
                {
                    bitmap1 = (Bitmap)Image.FromStream(stream, true);
                    bitmap1.RotateFlip(RotateFlipType.Rotate270FlipNone);
                    stream.Close();
                    return bitmap1;
                }

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("PrintQueue", "Save", ex.Message, ex);
                return null;
            }

        }
        /// <summary>
        /// Draws Value at X and Y in black Arial at the given size. Only the exact text "1" makes
        /// it bold, visible or vertical. Unlike drawLabelString, the text is drawn exactly as
        /// passed, with no skip list and no name rewriting.
        /// </summary>
        public void drawStringDoc(PrintPageEventArgs e, string Value, float X, float Y, float font, string isBold, string isVisible, string IsRotate)
        {
            try
            {
                StringFormat st = new StringFormat();
                if (IsRotate.Trim() == "1")
                {
                    st.FormatFlags = StringFormatFlags.DirectionVertical;
                }
                else
                {
                    st.FormatFlags = StringFormatFlags.NoClip;
                }

                if (isBold == "1")
                {
                    if (isVisible == "1")
                    {
                        e.Graphics.DrawString(Value, new System.Drawing.Font("arial", font, System.Drawing.FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), X, Y, st);
                    }
                }
                else
                {
                    if (isVisible == "1")
                    {
                        e.Graphics.DrawString(Value, new System.Drawing.Font("arial", font, System.Drawing.FontStyle.Regular), new System.Drawing.SolidBrush(System.Drawing.Color.Black), X, Y, st);
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("PrintQueue", "Save", ex.Message, ex);
            }
        }
        /// <summary>
        /// Builds the state part of the patient address. A numeric id found in dtMaster gives ",
        /// CODE - ". A non-numeric id, an id that is not found, or a failed lookup gives " - ". For
        /// example, id "5" whose code is S gives ", S - ".
        /// </summary>
        private string getState(DataTable dtMaster, string state)
        {
            if (!ClsGeneral.IsNumeric(state))
                return " - ";

            try
            {
                // The id is compared as quoted text against recordid.
                drMaster = dtMaster.Select("recordid='" + state + "'");
                if (drMaster.Length > 0)
                {
                    return ", " + drMaster[0]["code"].ToString() + " - ";
                }
                else
                {
                    return " - ";
                }
            }
            catch
            {
                return " - ";
            }
        }

        #endregion



        #endregion

        /// <summary>
        /// Applies the shared hover style to whichever button raised the event, since all five
        /// buttons share this handler.
        /// </summary>
        private void BtnSave_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        /// <summary>
        /// Restores the button's normal look according to its current Enabled state.
        /// </summary>
        private void BtnSave_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { ((Button)sender) }, ((Button)sender).Enabled);
        }
        private void CompundLabelSetting_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Escape closes the form.
                if (e.KeyCode == Keys.Escape)
                {
                    Close();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("PrintQueue", "PrintQueue_KeyDown", ex.Message, ex);
            }
        }
        /// <summary>
        /// Holds the matches from the last focus change. The Enter and Leave handlers share it.
        /// </summary>
        Control[] Allctrls;
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // Searches the form and all nested containers for controls with the sender's name and
            // highlights the first match.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);           
        }

        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            // Finds the control again by name and returns it to its normal back color.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
    }
}
