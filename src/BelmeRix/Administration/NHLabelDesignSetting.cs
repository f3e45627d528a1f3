/*
 * Edits and prints the layout of an NH label. Each field's top and left offset, font size,
 * visibility and bold are kept in Rx_NHLabelDesign, next to barcode size and rotation, and the sig
 * wrap lengths sit in RX_Miscellaneous. LoadData splits the design rows by ItemId across three
 * grids, and Save writes every grid row back as a delete followed by an insert. printNHLabel picks
 * preview or the NH printer and starts one job per split quantity. Each page handler,
 * DrawNHLabelStringString, reloads the Rx into shared DataTable fields and draws every design row
 * as vertical text; getImage reads DtLabelDesign, so that table must be filled first.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using GARLADOR;
using GARLADOR.BLL;
using System.Configuration;
using System.Drawing.Printing;
using static GARLADOR.Validation;
using GARLADOR.Inventory;
using GlobalData;

namespace BelmeRix.Administration
{
    public class NHLabelDesignSetting : Form
    {
        /// <summary>
        /// Holds the single RXV_LabelDesign row for the Rx being drawn, joined to the status names
        /// and to rx_master's TransmitCode as DAW. DrawNHLabelStringString and PrintReport refill
        /// it on each call, and getImage and every drawing branch read row 0, so it always reflects
        /// the last Rx loaded.
        /// </summary>
        private DataTable DtLabelDesign;
        /// <summary>
        /// Latest accepted claim for the Rx that is neither reversed nor COB, as a single Auth
        /// column with NULL turned into 0; it has no rows when no such claim exists.
        /// </summary>
        private DataTable DtAuth;
        /// <summary>
        /// Result of GlobalVariables.GenericDrugQuery for the Rx's DrugID; the generic drug fields
        /// print the first cell of its first row.
        /// </summary>
        private DataTable DtGeneric;
        /// <summary>
        /// Warning label rows whose WARNING_LABEL_ID is linked in Lexi_REF_WARNING_LABEL_GENPRODUCT
        /// to the Rx's Lexi_Genproduct_ID.
        /// </summary>
        private DataTable DtWarning;
        /// <summary>
        /// Matches found by getState's most recent lookup in rx_Master; only the first match is
        /// used.
        /// </summary>
        private DataRow[] drMaster;
        /// <summary>
        /// Rights text from ClsGeneral.GetUserRights. Only "FullAccess" and "ReadOnly" let the form
        /// open, and "ReadOnly" turns off the writing buttons at load. The NoRightsCheck
        /// constructor never sets it, so it stays empty and nothing is disabled.
        /// </summary>
        public string Flag = "";
        public string PrinterName = "";

        /// <summary>
        /// Runs the rights check first and keeps its bool in Tag, where the caller can test it. On
        /// failure the constructor returns before InitializeComponent, so no controls are built and
        /// the Load and KeyDown handlers are never attached.
        /// </summary>
        public NHLabelDesignSetting()
        {
            Tag = CheckUserRights();

            if (!(bool)Tag)
            {
                Close();
                return;
            }

            InitializeComponent();
        }

        /// <summary>
        /// constructor without user right. loading this form without right check is because to view this form in print form
        /// </summary>
        /// <param name="NoRightsCheck"></param>
        public NHLabelDesignSetting(bool NoRightsCheck)
        {
            // Tag is set to true so callers that test Tag treat this instance as allowed. The
            // parameter's value is not read, so passing false still skips the rights check. A
            // failure in InitializeComponent is caught and handed to Errorlog.WriteError, leaving
            // a form that may be only partly built.
            Tag = true;
            try
            {
                InitializeComponent();
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("NHLabelDesignSetting", "NHLabelDesignSetting", ex.Message, ex);
            }
        }

        /// <summary>
        /// Doubles each single quote so the text can sit inside a quoted SQL literal, and turns
        /// null into an empty string. For example it's becomes it''s. Numbers joined into
        /// statements without quotes, such as margins and font sizes, do not go through it.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        #region CheckUserRights
        /// <summary>
        /// The rights key "254" is passed as it stands. Flag keeps whatever came back even when
        /// access is refused, and any exception from the lookup also yields false.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                Flag = ClsGeneral.GetUserRights("254");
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
                Errorlog.WriteError("NHLabelDesignSetting", "CheckUserRights", ex.Message, ex);
                return false;
            }
        }
        #endregion CheckUserRights
        
        /// <summary>
        /// Leave and Enter forward to the mouse handlers, so a button reached with Tab gets the
        /// same look as one under the mouse. These four handlers are attached to Save, Preview,
        /// Default Setting and Cancel, but not to Set.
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
            ClsGeneral.EnabledButton(new[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void btnSave_Enter(object sender, EventArgs e)
        {
            btnSave_MouseEnter(sender, e);
        }

        private void NHLabelDesignSetting_Load(object sender, EventArgs e)
        {
            // Read-only users can view the layout but cannot save, set margins, restore defaults
            // or preview, since preview also saves.
            if (Flag == "ReadOnly")
                ClsGeneral.EnabledButton(new Button[] { BtnSave, btnSetMargin, BtnDefaultSetting, button1 }, false);
            // Reads the live design table; the Default Setting button calls the same method with
            // Rx_NHLabelDefaultDesign instead.
            LoadData("Rx_NHLabelDesign");
        }

        /// <summary>
        /// Fills the three grids and the barcode and sig boxes from tablename, which is joined into
        /// the SQL as it stands and only ever receives the two fixed table names used in this form.
        /// Each grid query selects a fixed list of ItemIds, so a design row whose ItemId is in none
        /// of the lists is not shown and is left untouched by Save. DrawNHLabelStringString reads
        /// every row, so such a row is still drawn.
        /// </summary>
        private void LoadData(string tablename)
        {
            // Columns are renamed to Field, TopMargin and LeftMargin, which setgrid, saveGrid and
            // the margin shift code look up by name. IsVisible and IsBold are cast to bit so their
            // cells hold Boolean values and show as checkboxes. Rows come top-first, and among
            // rows at the same top the right-most comes first.
            DataTable dt = DB.GetData("select ItemId, ItemName Field,CrTop TopMargin,CrLeft LeftMargin,Font,convert(bit,IsVisible) as 'IsVisible',convert(bit,IsBold) as 'IsBold' from " + tablename + " where itemid in ('lblPharmacy','lblRx','lblRxName','lblfilleddate','lblRPHName','lblName','lblAddress','lblPrescriber','lblPrescriberName','lblSig','lblDrugName','lblQty','lblQty1','lblNDC','lblNDCName','lblDiscardAfter','lblDiscardAfterName','lblShapeName','lblLTC','lblWarning1','lblWarning2','lblWarning3','lblWarning4','lblWarning5','lblGenericDrug','lblAmountDue','lblAmtDue') order by CrTop asc,CrLeft desc");
            DataTable dt1 = DB.GetData("select ItemId, ItemName Field,CrTop TopMargin,CrLeft LeftMargin,Font,convert(bit,IsVisible) as 'IsVisible',convert(bit,IsBold) as 'IsBold' from " + tablename + " where itemid in ('lblPhRx','lblPhRxName','lblPhFill','lblPhFilledDate','lblPhPrescriberAddress','lblPhPlanName','lblPhDrugName','lblPhDS','lblPhDSName','lblPhOrigQty','lblPhOrigQtyName','lblPhRefill','lblPhRefillName','lblPhDAW','lblPhDAWName','lblPhQty','lblPhQty1','lblPhOrigin','lblPhOriginName','lblPhNDC','lblPhNDCName','lblPhMfg','lblPhMfgName','lblPhPatientName','lblPhDOB','lblPhDate','lblPhAddress','lblPhPrescriber','lblPhPrescriberName','lblPhPresPhone','lblPhPatPhone','lblPhDEA','lblPhDEAName','lblPhNPI','lblPhNPIName','lblPhSig','lblPhRPH','lblPhWritten','lblPhWrittenDate','lblPhTiming','lblPhGenericDrug') order by CrTop asc,CrLeft desc");
            // General fields and lblBarcode go to dgvGeneral; the barcode row's margins decide
            // where DrawNHLabelStringString places the barcode image.
            DataTable dt2 = DB.GetData("select ItemId, ItemName Field,CrTop TopMargin,CrLeft LeftMargin,Font,convert(bit,IsVisible) as 'IsVisible',convert(bit,IsBold) as 'IsBold' from " + tablename + " where itemid in ('lblGenPatAddress','lblGenDEAName','lblGenRx','lblGenRxName','lblGenPatient','lblGenFillDate','lblGenNDC','lblGenDrug','lblGenDr','lblGenPrescriberName','lblBarcode') order by CrTop asc,CrLeft desc");
            // Save writes the barcode settings to every row, so the first row is enough. isnull
            // turns a NULL width or height into "0", which then shows as 0; the 130 and 45
            // fallbacks below apply only to stored empty text or to a table with no rows.
            DataTable dtBar = DB.GetData("select top 1 isnull(RotateBarcode,0) as 'RotateBarcode',isnull(BarcodeWidth,'0') as 'BarcodeWidth',isnull(BarcodeHeight,'0') as 'BarcodeHeight' from " + tablename);
            
            dgvLabel.DataSource = dt;
            setgrid(ref dgvLabel);
            
            dgvPharmacy.DataSource = dt1;
            setgrid(ref dgvPharmacy);
            
            dgvGeneral.DataSource = dt2;
            setgrid(ref dgvGeneral);

            if (dtBar.Rows.Count > 0)
            {
                // RotateBarcode "0" selects index 0, Vertical; any other stored value selects
                // index 1, Horizontal. Save writes the index back as the value, so the two stay in
                // step.
                if (dtBar.Rows[0]["RotateBarcode"].ToString().Trim() == "0")
                {
                    cmbRotateBarcode.SelectedIndex = 0;
                }
                else
                {
                    cmbRotateBarcode.SelectedIndex = 1;
                }

                // Empty stored text falls back to 130 high and 45 wide, the same values Save
                // starts from.
                txtBarcodeHeight.Text = dtBar.Rows[0]["BarcodeHeight"].ToString().Trim() == "" ? "130" : dtBar.Rows[0]["BarcodeHeight"].ToString().Trim();
                txtBarcodeWidth.Text = dtBar.Rows[0]["BarcodeWidth"].ToString().Trim() == "" ? "45" : dtBar.Rows[0]["BarcodeWidth"].ToString().Trim();
            }
            else
            {
                // With no row in the table the defaults apply: Vertical, 130 high, 45 wide.
                cmbRotateBarcode.SelectedIndex = 0;
                txtBarcodeHeight.Text = "130";
                txtBarcodeWidth.Text = "45";
            }

            // NULL lengths read as 30 for the label sig and 50 for the pharmacy log sig. When
            // RX_Miscellaneous has no row, both boxes keep their current text, so reloading from
            // the default table does not clear them.
            DataTable dtsig = DB.GetData("select isnull(NHLabelSigLength,30) as 'NHLabelSigLength',isnull(NHPhLogSigLength,50) as 'NHPhLogSigLength' from RX_Miscellaneous");
            if (dtsig.Rows.Count > 0)
            {
                txtRxLogSigLen.Text = dtsig.Rows[0]["NHLabelSigLength"].ToString().Trim();
                txtPhLogSigLen.Text = dtsig.Rows[0]["NHPhLogSigLength"].ToString().Trim();
            }

        }

        /// <summary>
        /// Sets up a grid after its DataSource has been bound; the named columns come from that
        /// table. ItemId is hidden but stays in each row, where saveGrid reads it to delete and
        /// re-insert the design row.
        /// </summary>
        private void setgrid(ref DataGridView dgvHeader)
        {
            ClsGeneral.DgvSetting(dgvHeader, false, "", "IsVisible");
            dgvHeader.DefaultCellStyle.Font = new Font(dgvHeader.DefaultCellStyle.Font.FontFamily, 8.75F, FontStyle.Regular);
            //adjust the formatting of the datagridview
            dgvHeader.ReadOnly = false;
            dgvHeader.Columns["ItemId"].Visible = false;
            // Field is the only data column left read-only; saveGrid writes its text back as
            // ItemName.
            dgvHeader.Columns["Field"].ReadOnly = true;
            dgvHeader.Columns["LeftMargin"].ReadOnly = false;
            dgvHeader.Columns["TopMargin"].ReadOnly = false;
            dgvHeader.Columns["Font"].ReadOnly = false;
            dgvHeader.Columns["IsVisible"].ReadOnly = false;
            dgvHeader.Columns["IsBold"].ReadOnly = false;
            try
            {
                dgvHeader.Columns["Field"].Width = 200;
            }
            catch
            {
            }
            
            dgvHeader.Columns["LeftMargin"].Width = 80;
            dgvHeader.Columns["TopMargin"].Width = 80;
            dgvHeader.Columns["Font"].Width = 50;
            dgvHeader.Columns["IsVisible"].Width = 80;
            dgvHeader.Columns["IsBold"].Width = 80;
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            Save(true);
        }

        /// <summary>
        /// Both barcode boxes must pass the numeric check before anything is written; a failure
        /// focuses and selects the bad box and returns. Sig lengths are not checked this way: a
        /// non-numeric box is saved as 30 or 45. An exception from any step goes to the catch, and
        /// statements already sent stay as written, so a grid can end up saved while the barcode
        /// and sig settings are not.
        /// </summary>
        private void Save(bool showmsg)
        {
            try
            {
                string barheight = "130";
                string barwidth = "45";
                if (ClsGeneral.IsNumeric(txtBarcodeHeight.Text.Trim()))
                {
                    barheight = txtBarcodeHeight.Text.Trim();  
                }
                else
                {
                    v.MsgBox("Invalid Height of Barcode..!!");
                    txtBarcodeHeight.Focus();
                    txtBarcodeHeight.SelectAll();
                    return;
                }
                if (ClsGeneral.IsNumeric(txtBarcodeWidth.Text.Trim()))
                {
                    barwidth = txtBarcodeWidth.Text.Trim();  
                }
                else
                {
                    v.MsgBox("Invalid Width of Barcode..!!");
                    txtBarcodeWidth.Focus();
                    txtBarcodeWidth.SelectAll();
                    return;
                }
                // The grids are saved before the barcode update because saveGrid re-inserts rows
                // without the barcode columns. The UPDATE that follows has no WHERE clause, so it
                // puts the same values on every row, the fresh ones included.
                saveGrid(dgvLabel);
                saveGrid(dgvPharmacy);
                saveGrid(dgvGeneral);
                // RotateBarcode is stored as the combo index, 0 for Vertical and 1 for Horizontal.
                // DrawNHLabelStringString passes it to getImage, where "1" turns the image 180
                // degrees and any other value 270.
                DB.GetData("update Rx_NHLabelDesign set RotateBarcode='" + cmbRotateBarcode.SelectedIndex + "', BarcodeHeight='" + barheight + "', BarcodeWidth='" + barwidth + "'");

                // Fallbacks used when a box is not numeric. The pharmacy log fallback here is 45,
                // while LoadData shows 50 for a NULL and the drawing code uses 50 for an empty
                // value.
                string sigLabLenght = "30";
                string sigPhLogLenght = "45";
                if (ClsGeneral.IsNumeric(txtRxLogSigLen.Text.Trim()))
                {
                    sigLabLenght = txtRxLogSigLen.Text.Trim();
                }
                if (ClsGeneral.IsNumeric(txtPhLogSigLen.Text.Trim()))
                {
                    sigPhLogLenght = txtPhLogSigLen.Text.Trim();
                }

                // The UPDATE has no WHERE clause, so every RX_Miscellaneous row gets both lengths;
                // the drawing code reads the first row it gets back.
                DB.GetData("update RX_Miscellaneous set NHLabelSigLength='" + sigLabLenght + "', NHPhLogSigLength='" + sigPhLogLenght + "'");
                if(showmsg) v.MsgBox("Saved Successfully..!!");
            }
            catch (Exception Ex)
            {
                v.MsgBox(Ex.Message);
                Errorlog.WriteError("NHLabelDesign", "Save", Ex.Message, Ex);
            }
        }

        /// <summary>
        /// For each grid row, deletes then inserts the design row under the same ItemId. The grid
        /// therefore decides the row's whole content, and a duplicate ItemId in the table collapses
        /// to one row. The margin and font cells are joined into the SQL unquoted, so they must
        /// hold numbers. A row whose margin or font cell is empty or not a number stops the rest
        /// of the grid before that row's delete runs.
        /// </summary>
        private void saveGrid(DataGridView dgvHeader)
        {
            // Both flags are set on every pass, so a value never carries over from the previous
            // row.
            int visib = 0;
            int bold = 0;
            foreach (DataGridViewRow dr in dgvHeader.Rows)
            {
                // An exception here leaves Save through its catch, so the later grids, the barcode
                // update and the sig update are skipped too, while rows and grids handled earlier
                // stay saved.
                Convert.ToDecimal(dr.Cells["topmargin"].Value.ToString());
                Convert.ToDecimal(dr.Cells["leftmargin"].Value.ToString());
                Convert.ToDecimal(dr.Cells["font"].Value.ToString());
                // If the insert below fails, the item has already been deleted, so it stays out of
                // the table until the next successful save.
                DB.GetData("Delete from Rx_NHLabelDesign where itemid = '" + EscapeSql(dr.Cells["itemid"].Value.ToString()) + "'");

                // The bit cells hold Booleans, whose text is "True" or "False"; lowercasing makes
                // the test case-free, and an empty cell counts as 0.
                if (dr.Cells["IsVisible"].Value.ToString().ToLower() == "true")
                {
                    visib = 1;
                }
                else
                {
                    visib = 0;
                }

                if (dr.Cells["IsBold"].Value.ToString().ToLower() == "true")
                {
                    bold = 1;
                }
                else
                {
                    bold = 0;
                }
                
                // ItemName is written from the Field column. DrawNHLabelStringString mostly picks
                // what to draw by ItemName, so this text decides which value a row prints. Barcode
                // columns are not set here; Save's update fills them in afterwards.
                DB.GetData("insert into Rx_NHLabelDesign (itemid,itemname,CrTop,CrLeft,font,IsVisible,IsBold,createddate) values('" + EscapeSql(dr.Cells["itemid"].Value.ToString()) + "','" + EscapeSql(dr.Cells["Field"].Value.ToString()) + "'," + dr.Cells["topmargin"].Value.ToString() + "," + dr.Cells["leftmargin"].Value.ToString() + "," + dr.Cells["font"].Value.ToString() + "," + visib + "," + bold + ",getdate())");
            }
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Opens VerifyCredential through ClsGeneral.BackGroundPopup and reads its resp flag
        /// afterwards. resp starts false, so only a verified password loads the default layout and
        /// barcode settings into the screen. Nothing is written at that point: the defaults replace
        /// the stored layout only when Save is pressed. The sig length boxes are still read from
        /// RX_Miscellaneous.
        /// </summary>
        private void BtnDefaultSetting_Click(object sender, EventArgs e)
        {
            //prompt user name and password
            GARLADOR.Inventory.VerifyCredential vrf = new VerifyCredential();
            vrf.resp = false;
            ClsGeneral.FormSetting(vrf);
            vrf.txtPassword.Focus();
            vrf.txtPassword.Select();
            vrf.lblVerify.Text = "Please verify password for 'Set Default Setting.'";
            ClsGeneral.BackGroundPopup(vrf);

            if (vrf.resp)
            {
                LoadData("Rx_NHLabelDefaultDesign");
            }
        }

        #region Preview
        /// <summary>
        /// Saves without the confirmation first because the drawing code reads the layout from
        /// Rx_NHLabelDesign, not from the grids. Save handles its own errors, so the preview still
        /// opens after a failed save and then shows the layout last stored. The finally block puts
        /// back the arrow cursor that DrawNHLabelStringString switched to the wait cursor.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                Save(false);
                GetReport("PrintPriview");
            }
            catch (Exception Ex)
            {
                v.MsgBox(Ex.Message);
                Errorlog.WriteError("NHLabelDesign", "BtnPreview_Click", Ex.Message, Ex);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Draws a sample label with the highest rxid in rx_patientProfile, always in preview mode.
        /// max returns one row even on an empty table; its NULL reads as "", which fails the
        /// numeric check, so v.MsgBox is called and nothing is drawn.
        /// </summary>
        private void GetReport(string Type)
        {
            try
            {
                DataTable dtRx;
                string rx = "0";
                dtRx = DB.GetData("Select max(rxid) from rx_patientProfile");
                if (dtRx.Rows.Count > 0)
                {
                    rx = dtRx.Rows[0][0].ToString();
                    if (!ClsGeneral.IsNumeric(rx) || rx == "0")
                    {
                        v.MsgBox("No Rx# found for testing..!!");
                        return;
                    }
                }

                // Preview mode ignores split quantities and the NH printer, so the sample shows
                // one whole label.
                printNHLabel(rx.Trim(), "PrintPriview", "");
            }
            catch (Exception Ex)
            {
                v.MsgBox(Ex.Message);
                Errorlog.WriteError("PrintQueue", "GetReport", Ex.Message, Ex);
            }
        }
        
        #endregion Preview

        #region "PrintReport()"
        /// <summary>
        /// Loads the same four tables as the start of DrawNHLabelStringString, into the same
        /// fields, without drawing anything. An empty rxid returns at once; an rxid with no label
        /// row returns after the first query, leaving DtAuth, DtGeneric and DtWarning as they were
        /// for the previous Rx.
        /// </summary>
        public void PrintReport(string Type, string rxid, bool ChangeStaus, string NoofCopies)
        {
            if (rxid == "") return;

            Cursor.Current = Cursors.WaitCursor;

            DtLabelDesign = DB.GetData("select m.Status MRxStatus  ,rm.TransmitCode as 'DAW',  d.Status MDisStatus ,* from RXV_LabelDesign v left join mrxstatus m on m.id = v.rxstatus left join mrxdeliverystatus d on d.ID = v.Dispense_Status inner join rx_master rm on rm.recordid = v.daw1 Where  v.RecordID = '" + EscapeSql(rxid) + "'");

            if (!(DtLabelDesign.Rows.Count > 0)) return;

            DtAuth = DB.GetData("select top 1 isnull(AuthorizationNo,0) as 'Auth' from rx_acceptedclaimtransmission Where isreversed=0 and Iscob =0 and rxid = '" + EscapeSql(rxid) + "' order by recordid desc");

            // The DrugID is put into the query text in place of $DrugID$ as it stands, and the
            // text "order by Drug_Name" is removed from the query.
            DtGeneric = DB.GetData(GlobalVariables.GenericDrugQuery.Replace("$DrugID$", DtLabelDesign.Rows[0]["DrugID"].ToString()).Replace("order by Drug_Name", ""));

            DtWarning = DB.GetData("select * from dbo.Lexi_REF_WARNING_LABEL where WARNING_LABEL_ID in(select WARNING_LABEL_ID from dbo.Lexi_REF_WARNING_LABEL_GENPRODUCT where genproduct_id = '" + EscapeSql(DtLabelDesign.Rows[0]["Lexi_Genproduct_ID"].ToString()) + "') ");
        }
        #endregion "PrintReport()"

        #region getState
        /// <summary>
        /// Turns a state id into the text placed between city and zip. A numeric id is matched to
        /// recordid in the rx_Master rows given; a match gives ", " + code + " - ", so id 12 with
        /// code TX gives ", TX - ". A non-numeric id, no match or a failed lookup gives " - ". The
        /// Address branches use it to build text such as "ADDR, CITY, TX - ZIP".
        /// </summary>
        private string getState(DataTable dtMaster, string state)
        {
            if (!ClsGeneral.IsNumeric(state)) return " - ";

            try
            {
                // The numeric check above keeps quotes out of this filter expression.
                drMaster = dtMaster.Select("recordid='" + state + "'");

                if (drMaster.Length > 0)
                {
                    return ", " + drMaster[0]["code"] + " - ";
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
        #endregion getState
        
        #region "Print "

        //this function prints splited label qty.
        public void printNHLabel(string Rxid, string Type,string FutureFillDate)
        {
            // In preview mode one whole label is drawn, with no split quantity. Otherwise an
            // active rx_splitlabels row makes one print job for each of LabelQty1 to LabelQty6
            // that is numeric and above zero, each printed as that quantity over the filled
            // quantity; with no active row a single label is printed. Failures go to
            // Errorlog.WriteError, and only an empty printer name reaches v.MsgBox.
            try
            {
                if (Type == "PrintPriview")
                {
                    PrintDocument pd1 = new PrintDocument();
                    // The handler captures Rxid and FutureFillDate and passes an empty SplitQty,
                    // so the filled quantity prints on its own.
                    pd1.PrintPage += delegate(object sender1, PrintPageEventArgs e) { DrawNHLabelStringString(e, Rxid, "", FutureFillDate); };
                    try
                    {
                        // PaperSize works in hundredths of an inch, so this page is 4.8 by 4.5
                        // inches, turned to landscape; RawKind 0 marks it as a custom size. Each
                        // margin of 20 is 0.2 inch.
                        PaperSize paperSize = new PaperSize("My NH Label", 480, 450);
                        paperSize.RawKind = 0;
                        pd1.DefaultPageSettings.PaperSize = paperSize;
                        pd1.DefaultPageSettings.Landscape = true;
                        Margins margin = new Margins(20, 20, 20, 20);
                        pd1.DefaultPageSettings.Margins = margin;

                        PrintPreviewDialog ppd = new PrintPreviewDialog();

                        ppd.Height = 650;
                        ppd.Width = 750;
                        ppd.Document = pd1;
                        ppd.PrintPreviewControl.Zoom = 1.1;
                        ppd.PointToClient(new Point(20, 10));
                        ppd.ShowDialog();
                        pd1.Dispose();
                    }
                    catch (Exception ex)
                    {
                        v.MsgBox(ex.Message);
                    }
                }
                else
                {
                    // isnull turns a missing quantity into empty text, which fails the numeric
                    // check below, so that slot prints nothing. Example: LabelQty1 30, LabelQty2
                    // 30, the rest empty, and 60 filled give two labels, each reading 30 / 60.
                    DataTable dt = DB.GetData("select isnull(LabelQty1,'') as 'LabelQty1',isnull(LabelQty2,'') as 'LabelQty2', isnull(LabelQty3,'') as 'LabelQty3',isnull(LabelQty4,'') as 'LabelQty4', isnull(LabelQty5,'') as 'LabelQty5',isnull(LabelQty6,'') as 'LabelQty6'  from rx_splitlabels where rxid='" + EscapeSql(Rxid) + "' and isnull(active,0)=1");
                    if (dt.Rows.Count > 0)
                    {
                        // Each slot is checked on its own, so an empty or zero slot between filled
                        // ones does not stop later slots. Text that passes the numeric check but
                        // that Convert.ToInt32 cannot read throws into the outer catch, and the
                        // remaining slots are not printed.
                        if (ClsGeneral.IsNumeric(dt.Rows[0]["LabelQty1"].ToString().Trim()))
                        {
                            if (Convert.ToInt32(dt.Rows[0]["LabelQty1"].ToString().Trim()) > 0)
                            {
                                PrintSplitNHLabel(Rxid, dt.Rows[0]["LabelQty1"].ToString().Trim(), FutureFillDate);
                            }
                        }
                        //2
                        if (ClsGeneral.IsNumeric(dt.Rows[0]["LabelQty2"].ToString().Trim()))
                        {
                            if (Convert.ToInt32(dt.Rows[0]["LabelQty2"].ToString().Trim()) > 0)
                            {
                                PrintSplitNHLabel(Rxid, dt.Rows[0]["LabelQty2"].ToString().Trim(), FutureFillDate);
                            }
                        }
                        //3
                        if (ClsGeneral.IsNumeric(dt.Rows[0]["LabelQty3"].ToString().Trim()))
                        {
                            if (Convert.ToInt32(dt.Rows[0]["LabelQty3"].ToString().Trim()) > 0)
                            {
                                PrintSplitNHLabel(Rxid, dt.Rows[0]["LabelQty3"].ToString().Trim(), FutureFillDate);
                            }
                        }
                        //4
                        if (ClsGeneral.IsNumeric(dt.Rows[0]["LabelQty4"].ToString().Trim()))
                        {
                            if (Convert.ToInt32(dt.Rows[0]["LabelQty4"].ToString().Trim()) > 0)
                            {
                                PrintSplitNHLabel(Rxid, dt.Rows[0]["LabelQty4"].ToString().Trim(), FutureFillDate);
                            }
                        }
                        //5
                        if (ClsGeneral.IsNumeric(dt.Rows[0]["LabelQty5"].ToString().Trim()))
                        {
                            if (Convert.ToInt32(dt.Rows[0]["LabelQty5"].ToString().Trim()) > 0)
                            {
                                PrintSplitNHLabel(Rxid, dt.Rows[0]["LabelQty5"].ToString().Trim(), FutureFillDate);
                            }
                        }
                        //6
                        if (ClsGeneral.IsNumeric(dt.Rows[0]["LabelQty6"].ToString().Trim()))
                        {
                            if (Convert.ToInt32(dt.Rows[0]["LabelQty6"].ToString().Trim()) > 0)
                            {
                                PrintSplitNHLabel(Rxid, dt.Rows[0]["LabelQty6"].ToString().Trim(), FutureFillDate);
                            }
                        }
                    }
                    else
                    {
                        // No active split row: one label with the full quantity goes straight to
                        // GlobalVariables.NHPrinter, without a print dialog.
                        PrintDocument pd1 = new PrintDocument();
                        pd1.PrintPage += delegate (object sender1, PrintPageEventArgs e) { DrawNHLabelStringString(e, Rxid, "", FutureFillDate); };
                        // An empty printer name stops here and calls v.MsgBox; a failure while
                        // printing is only passed to Errorlog.WriteError.
                        if (GlobalVariables.NHPrinter != "")
                        {
                            pd1.PrinterSettings.PrinterName = GlobalVariables.NHPrinter;
                            try
                            {
                                pd1.Print();
                            }
                            catch (Exception ex)
                            {
                                Errorlog.WriteError("NHLabelDesignSetting", "printNHLabel", ex.Message, ex);
                            }
                        }
                        else
                        {
                            v.MsgBox("Invalid Printer Specified..");
                            return;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("NHLabelDesignSetting", "printNHLabel", ex.Message, ex);
            }
        }

        //this function for printing splited labels.
        public void PrintSplitNHLabel(string Rxid, string SplitQty, string FutureFillDate)
        {
            // Prints one label for a single split quantity on GlobalVariables.NHPrinter, as its
            // own print job. The outer catch swallows every exception that reaches it.
            try
            {
                PrintDocument pd1 = new PrintDocument();
                pd1.PrintPage += delegate (object sender1, PrintPageEventArgs e) { DrawNHLabelStringString(e, Rxid, SplitQty, FutureFillDate); };
                if (GlobalVariables.NHPrinter != "")
                {
                    pd1.PrinterSettings.PrinterName = GlobalVariables.NHPrinter;
                    try
                    {
                        pd1.Print();
                    }
                    catch (Exception ex)
                    {
                        Errorlog.WriteError("NHLabelDesignSetting", "PrintSplitNHLabel", ex.Message, ex);
                    }
                }
                else
                {
                    v.MsgBox("Invalid Printer Specified..");
                    return;
                }
            }
            catch { }
        }
        #endregion "Print"

        #region drawStringDoc
        /// <summary>
        /// Draws one field value. DirectionVertical turns the text a quarter turn so it runs down
        /// the page, and the value is uppercased first. Text is drawn only when isVisible is "1";
        /// isBold "1" picks bold Times New Roman and any other value regular. X and Y are the
        /// design row's CrLeft and CrTop. Any exception is swallowed, so one bad field does not
        /// stop the rest of the label.
        /// </summary>
        public void drawStringDoc(PrintPageEventArgs e, string str, float X, float Y, float font, string isBold, string isVisible)
        {
            try
            {
                StringFormat stringFormat = new StringFormat();
                stringFormat.FormatFlags = StringFormatFlags.DirectionVertical;
                str = str.ToUpper();
                if (isBold == "1")
                {
                    if (isVisible == "1")
                    {
                        e.Graphics.DrawString(str, new Font("Times New Roman", font, FontStyle.Bold), new SolidBrush(Color.Black), X, Y, stringFormat);
                    }
                }
                else
                {
                    if (isVisible == "1")
                    {
                        e.Graphics.DrawString(str, new Font("Times New Roman", font, FontStyle.Regular), new SolidBrush(Color.Black), X, Y, stringFormat);
                    }
                }
            }
            catch
            {
            }

        }
        #endregion drawStringDoc
        #region drawLabelStringDoc
        /// <summary>
        /// Draws the fixed caption for a design row that no branch in DrawNHLabelStringString
        /// claimed, using the row's ItemName as the text. Unlike drawStringDoc it keeps the text's
        /// case; the visibility, bold and vertical rules and the swallowed exceptions are the same.
        /// </summary>
        public void drawLabelStringDoc(PrintPageEventArgs e, string str, float X, float Y, float font, string isBold, string isVisible)
        {
            try
            {
                // Names containing any of these parts are value fields, not captions, and are
                // skipped so a field's own name is never printed. These are substring tests:
                // "PhRxName" is skipped for containing "Name", while "PhRx" passes. AmtDue is
                // matched exactly, ignoring case, so "AmountDue" still prints as a caption.
                if (str.Contains("Name") || str.Contains("Timing") || str.Contains("Date") || str.ToLower().Trim()=="AmtDue".ToLower().Trim() || str.Contains("NDC1") ||
                    str.Contains("Mfg1") || str.Contains("DAW1") || str.Contains("Origin1") || str.Contains("Address") || str.Contains("DEA1") ||
                    str.Contains("Sig") || str.Contains("Refill1") || str.Contains("Phone") || str.Contains("DOB1") || str.Contains("RPH") || str.Contains("NPI1") ||
                    str.Contains("Pharmacy") || str.Contains("GenNDC") || str.Contains("GenDEA") || str == "PhTiming" || str == "PhPrescriber" || str.Contains("Qty1") ||
                    str.Contains("DS1") || str == "RoomNo" || str == "PhPrescriberName" || str.Contains("GenDrug") || str.Contains("GenPatient") || str.Contains("GenericDrug")) 
                    return;

                StringFormat stringFormat = new StringFormat();
                stringFormat.FormatFlags = StringFormatFlags.DirectionVertical;

                // Prefixes are stripped so the caption reads as plain text: "PhNDC" becomes "NDC",
                // "GenRx" becomes "Rx", and "GenDr" becomes "Dr." with a period. The replacements
                // run left to right, so "PhOrigQty" becomes "OrigQty" before the "PhQty" rule is
                // reached.
                str = str.Replace("PhRx", "Rx").Replace("GenRx", "Rx").Replace("PhFill", "Fill").Replace("PhDr", "Dr").Replace("PhMfg", "Mfg").Replace
                    ("PhNDC", "NDC").Replace("PhRefill", "Refill").Replace("PhDAW", "DAW").Replace("PhNPI", "NPI").Replace("PhOrigQty", "OrigQty").
                    Replace("PhQty", "Qty").Replace("PhDOB", "DOB").Replace("PhDS", "DS").Replace("GenDr", "Dr.").Replace("PhOrigin", "Origin").
                    Replace("PhDEA", "DEA").Replace("PhWritten", "Written");
                
                if (isBold == "1")
                {
                    if (isVisible == "1")
                    {
                        e.Graphics.DrawString(str, new Font("Times New Roman", font, FontStyle.Bold), new SolidBrush(Color.Black), X, Y, stringFormat);
                    }
                }
                else
                {
                    if (isVisible == "1")
                    {
                        e.Graphics.DrawString(str, new Font("Times New Roman", font, FontStyle.Regular), new SolidBrush(Color.Black), X, Y, stringFormat);
                    }
                }
            }
            catch
            {
            }

        }
        #endregion drawLabelStringDoc

        /// <summary>
        /// Puts str in the first empty slot at or after index, so a time whose slot is already used
        /// moves on to the next one. Example: with 08:00 already in slot 0, 09:00 goes to slot 1;
        /// if 11:00 then asks for slot 1, it lands in slot 2.
        /// </summary>
        private string[] AddtoList(string[] arr, string str, int index)
        {
            while (arr[index].Trim() != "")
            {
                if (index > 4) return arr;
                index = index + 1;
            }
            arr[index] = str;
            return arr;
        }
        
        /// <summary>
        /// Spreads a comma list of times over five slots that become Timing1 to Timing5. The list
        /// is split and sorted by time through dbo.fn_ParseDelimitedStrings, then each time is
        /// placed by time of day: 04:00 to 09:59 slot 0, 10:00 to 13:59 slot 1, 14:00 to 23:59 slot
        /// 2, 00:00 to 03:59 slot 3. Example: "21:00,08:00,13:00" puts 08:00, 13:00 and 21:00 in
        /// slots 0, 1 and 2. An error returns the raw split list, unsorted.
        /// </summary>
        private string[] GetSlot(string Timing)
        {
            string[] arrTime;
            // Splitting four commas gives the five empty slots, which is also the result for empty
            // input.
            string A = ",,,,";

            arrTime = A.Split(',');
            if (Timing == "") return arrTime;
            string[] ArrTiming = Timing.Split(',');
            try
            {

                // The ORDER BY converts each part to datetime, so on SQL Server a part that does
                // not read as a time makes the query fail, and the catch then returns the raw
                // list.
                DataTable dt = DB.GetData("select  value from dbo.fn_ParseDelimitedStrings('" + EscapeSql(Timing) + "',',')  where value !='' order by convert(datetime,value)");
                foreach (DataRow dr in dt.Rows)
                {
                    if (dr["value"].ToString() == "")
                    {
                        continue;
                    }
                    TimeSpan TS = Convert.ToDateTime(dr["value"].ToString()).TimeOfDay;
                    if (TS >= new TimeSpan(4, 0, 0) && TS <= new TimeSpan(9, 59, 0))
                    {
                        arrTime = AddtoList(arrTime, dr["value"].ToString(), 0);
                    }
                    else if (TS >= new TimeSpan(10, 0, 0) && TS <= new TimeSpan(11, 59, 0))
                    {
                        arrTime = AddtoList(arrTime, dr["value"].ToString(), 1);
                    }
                    else if (TS >= new TimeSpan(12, 0, 0) && TS <= new TimeSpan(13, 59, 0))
                    {
                        arrTime = AddtoList(arrTime, dr["value"].ToString(), 1);
                    }
                    else if (TS >= new TimeSpan(14, 0, 0) && TS <= new TimeSpan(19, 59, 0))
                    {
                        arrTime = AddtoList(arrTime, dr["value"].ToString(), 2);
                    }
                    else if (TS >= new TimeSpan(20, 0, 0) && TS <= new TimeSpan(23, 59, 0))
                    {
                        arrTime = AddtoList(arrTime, dr["value"].ToString(), 2);
                    }
                    else if (TS >= new TimeSpan(0, 0, 0) && TS <= new TimeSpan(3, 59, 0))
                    {
                        arrTime = AddtoList(arrTime, dr["value"].ToString(), 3);
                    }
                }
                return arrTime;
            }
            catch
            {
                return ArrTiming;
            }
        }

        /// <summary>
        /// Loads the barcode image named by DtLabelDesign's Barcode column, as &lt;barcode&gt;.jpg
        /// under GlobalVariables.BarcodededRxPath. ImgType "1" turns it 180 degrees and any other
        /// value 270. It returns null for an empty barcode, a missing file, a file that will not
        /// open or any other failure, and the caller then draws no barcode.
        /// </summary>
        private Bitmap getImage(string ImgType)
        {
            try
            {
                FileStream fs = null;
                Bitmap img = null;
                // DtLabelDesign must already hold a row; DrawNHLabelStringString fills it before
                // its barcode branch calls here, and an empty or unset table ends in the catch
                // with a null result.
                string barcode = DtLabelDesign.Rows[0]["Barcode"].ToString();
                string barpath = "";
                if (barcode.Trim() == "")
                {
                    return null;
                }
                barpath = GlobalVariables.BarcodededRxPath + "\\" + barcode + ".jpg";
                if (File.Exists(barpath))
                {
                    try
                    {
                        fs = new System.IO.FileStream(barpath, System.IO.FileMode.Open);
                    }
                    catch
                    {
                        return null;
                    }
                }
                else
                {
                    return null;
                }
                if (ImgType != "1")
                {
                    img = (Bitmap)Bitmap.FromStream(fs, true);
                    img.RotateFlip(RotateFlipType.Rotate270FlipNone);
                    fs.Close();
                    return img;
                }
                else
                {
                    img = (Bitmap)Bitmap.FromStream(fs, true);
                    img.RotateFlip(RotateFlipType.Rotate180FlipNone);
                    fs.Close();
                    return img;
                }
            }
            catch
            {
                return null;
            }

        }

        /// <summary>
        /// Page handler for every NH label preview and print. It reloads the Rx data on each call,
        /// works out the dose-time texts once, then walks every row of Rx_NHLabelDesign, not only
        /// the rows the grids show. Each row picks one branch by ItemName, or by ItemId for the
        /// generic drug, and draws its value at CrLeft, CrTop in its Font size; a row no branch
        /// claims is drawn as a caption. SplitQty is non-empty only for split labels, and
        /// FutureFillDate replaces the fill date when given.
        /// </summary>
        public void DrawNHLabelStringString(PrintPageEventArgs e, string Rxid, string SplitQty, string FutureFillDate)
        {
            try
            {
                if (Rxid == "") return;

                Cursor.Current = Cursors.WaitCursor;

                // rx_master is an inner join on daw1, so an Rx whose daw1 matches no rx_master
                // record gives no row, and the check below then draws nothing.
                DtLabelDesign = DB.GetData("select m.Status MRxStatus  ,rm.TransmitCode as 'DAW',  d.Status MDisStatus ,* from RXV_LabelDesign v left join mrxstatus m on m.id = v.rxstatus left join mrxdeliverystatus d on d.ID = v.Dispense_Status inner join rx_master rm on rm.recordid = v.daw1 Where  v.RecordID = '" + EscapeSql(Rxid) + "'");

                if (!(DtLabelDesign.Rows.Count > 0)) return;

                DtAuth = DB.GetData("select top 1 isnull(AuthorizationNo,0) as 'Auth' from rx_acceptedclaimtransmission Where isreversed=0 and Iscob =0 and rxid = '" + EscapeSql(Rxid) + "' order by recordid desc");

                DtGeneric = DB.GetData(GlobalVariables.GenericDrugQuery.Replace("$DrugID$", DtLabelDesign.Rows[0]["DrugID"].ToString()).Replace("order by Drug_Name", ""));

                DtWarning = DB.GetData("select * from dbo.Lexi_REF_WARNING_LABEL where WARNING_LABEL_ID in(select WARNING_LABEL_ID from dbo.Lexi_REF_WARNING_LABEL_GENPRODUCT where genproduct_id = '" + EscapeSql(DtLabelDesign.Rows[0]["Lexi_Genproduct_ID"].ToString()) + "') ");


                // All design rows with their raw column values; the draw helpers compare IsBold
                // and IsVisible with "1" as text.
                DataTable dt = DB.GetData("select * from Rx_NHLabelDesign");
                // All of rx_Master, which getState searches to turn state ids into codes.
                DataTable dtMaster = DB.GetData("select * from rx_Master");
                // The first cell of the first row is what the AmtDue branch prints.
                DataTable dtAmount = DB.GetData("Get_RX_Copay_Amount", "@rxid", Rxid);
                

                string PrintDrugname = "";
                string PrintShape = "";
                float FontSize = 0F;

                // These live outside the row loop: the sig branches reset PhName and FontSize for
                // each sig row, while PrintShape is only ever appended to.
                string PhName = "";
                // tField to tField4 feed the Timing1 to Timing5 rows, and tLog feeds the PhTiming
                // row.
                string tField = "", tField1 = "", tField2 = "", tField3 = "", tField4 = "", tField5 = "", tLog = "", tPrescriber = "";

                // A PRN Rx with IsOtherTime "1" prints its PRNType text, wrapped at 20 characters,
                // in Timing1 and PhTiming; any other PRN Rx prints "PRN" there. The remaining
                // timing fields stay empty in both cases.
                if (DtLabelDesign.Rows[0]["IsPRN"].ToString().Trim() == "1")
                {
                    if (DtLabelDesign.Rows[0]["IsOtherTime"].ToString().Trim() == "1")
                    {
                        tField = "";
                        tField1 = "";
                        tField2 = "";
                        tField3 = "";
                        tField4 = "";
                        tField5 = "";
                        //time list
                        string[] strs = GARLADOR.ClsGeneral.InsertNewLine(20, DtLabelDesign.Rows[0]["PRNType"].ToString().Trim(), " ", true).Replace("\r\n", "|").Split('|');
                        // The wrapped lines are joined last to first, each ending in a line break:
                        // lines A then B become "B\r\nA\r\n".
                        for (int k = strs.Length - 1; k >= 0; k--)
                        {
                            tField += strs[k].Trim() + "\r\n";
                        }
                        tLog = tField;
                    }
                    else
                    {
                        tField = "PRN";
                        tField1 = "";
                        tField2 = "";
                        tField3 = "";
                        tField4 = "";
                        tField5 = "";
                        tLog = "PRN";
                    }
                }
                else
                {
                    //time list
                    tLog = "";
                    string[] strTimings;

                    // MarTextTiming "1" takes the comma list in TextFormatTimings as typed, up to
                    // six entries; otherwise Timings goes through GetSlot, which returns five
                    // slots.
                    if (DtLabelDesign.Rows[0]["MarTextTiming"].ToString().Trim() == "1")
                    {
                        strTimings = DtLabelDesign.Rows[0]["TextFormatTimings"].ToString().Trim().Split(',');
                    }
                    else
                    {
                        strTimings = GetSlot(DtLabelDesign.Rows[0]["Timings"].ToString().Trim());
                    }


                    // tLog joins the non-empty entries, uppercased, each followed by three spaces:
                    // "8am,2pm" gives "8AM   2PM   ".
                    foreach (string str in strTimings)
                    {
                        string strvalue = str;
                        if (strvalue.Trim() != "")
                        {
                            tLog = tLog + strvalue.ToUpper() + "   ";
                        }
                    }
                    // Entries that do not exist leave their fields empty; with GetSlot's five
                    // slots tField5 stays empty.
                    if (strTimings.Length >= 1) tField = strTimings[0].Trim();
                    if (strTimings.Length >= 2) tField1 = strTimings[1].Trim();
                    if (strTimings.Length >= 3) tField2 = strTimings[2].Trim();
                    if (strTimings.Length >= 4) tField3 = strTimings[3].Trim();
                    if (strTimings.Length >= 5) tField4 = strTimings[4].Trim();
                    if (strTimings.Length >= 6) tField5 = strTimings[5].Trim();
                }


                // Branch order matters where names overlap: the generic drug test on ItemId comes
                // before the drug name test on ItemName, so a generic row is claimed whatever its
                // ItemName says.
                foreach (DataRow dr in dt.Rows)
                {
                    //labels
                    if (dr["ItemName"].ToString().ToLower() == "barcode")
                    {
                        if (DtLabelDesign.Rows[0]["Barcode"].ToString().Trim() != "")
                        {
                            if (dr["IsVisible"].ToString().Trim() == "1")
                            {

                                // The barcode settings are read from the table again for each
                                // barcode row, so a preview shows the values Save has just
                                // written.
                                DataTable dtNHBarCode = DB.GetData("select top 1 isnull(RotateBarcode,0) as 'RotateBarcode',isnull(BarcodeWidth,'0') as 'BarcodeWidth',isnull(BarcodeHeight,'0') as 'BarcodeHeight' from Rx_NHLabelDesign");

                                if (dtNHBarCode.Rows.Count > 0)
                                {
                                    Bitmap bImg = getImage(dtNHBarCode.Rows[0]["RotateBarcode"].ToString());
                                    if (bImg != null)
                                    {
                                        // Horizontal ("1") draws BarcodeWidth across and
                                        // BarcodeHeight down; Vertical swaps the two, matching the
                                        // quarter turn getImage applied. With the defaults 130
                                        // high and 45 wide, a vertical barcode is drawn 130 across
                                        // and 45 down.
                                        if (dtNHBarCode.Rows[0]["RotateBarcode"].ToString().Trim() == "1")
                                        {
                                            e.Graphics.DrawImage(bImg, (float)Convert.ToDecimal(dr["CrLeft"].ToString())
                                                , (float)Convert.ToDecimal(dr["CrTop"].ToString()),
                                                (float)Convert.ToDecimal(dtNHBarCode.Rows[0]["BarcodeWidth"].ToString().Trim()),
                                                (float)Convert.ToDecimal(dtNHBarCode.Rows[0]["BarcodeHeight"].ToString().Trim()));
                                        }
                                        else
                                        {
                                            e.Graphics.DrawImage(bImg, (float)Convert.ToDecimal(dr["CrLeft"].ToString())
                                                , (float)Convert.ToDecimal(dr["CrTop"].ToString()),
                                                (float)Convert.ToDecimal(dtNHBarCode.Rows[0]["BarcodeHeight"].ToString().Trim()),
                                                (float)Convert.ToDecimal(dtNHBarCode.Rows[0]["BarcodeWidth"].ToString().Trim()));
                                        }

                                        return;
                                    }
                                }
                            }
                        }
                    }
                    else if (dr["ItemName"].ToString() == "Pharmacy")
                    {
                        // The pharmacy address loses its line breaks and its runs of spaces are
                        // shortened, so "ADDR\r\nCITY" becomes "ADDR CITY"; the name and phone
                        // follow on a second line. This field is drawn directly in bold, so its
                        // IsBold and IsVisible values are not consulted.
                        string finaladdress = GlobalVariables.PharmacyAddress.Replace("\r\n", " ").Replace("     ", " ").Replace("    ", " ").Replace("   ", " ").Replace("  ", " ").Trim();
                        string Fstr = finaladdress + "\r\n" + GlobalVariables.PharmacyName + "  -  " + GlobalVariables.PhPhone;
                        StringFormat stringFormat = new StringFormat();
                        stringFormat.FormatFlags = StringFormatFlags.DirectionVertical;

                        e.Graphics.DrawString(Fstr, new Font("Times New Roman", (float)Convert.ToDecimal(dr["Font"].ToString()), FontStyle.Bold), new SolidBrush(Color.Black), (float)Convert.ToDecimal(dr["CrLeft"].ToString()), (float)Convert.ToDecimal(dr["CrTop"].ToString()), stringFormat);
                    }
                    //Rx Name
                    else if (dr["ItemName"].ToString() == "RxName" || dr["ItemName"].ToString() == "PhRxName" || dr["ItemName"].ToString() == "GenRxName")
                    {
                        // When there is no value, "  " is drawn, which leaves the spot blank; the
                        // branches below use the same pattern.
                        if (DtLabelDesign.Rows[0]["RxPrintID"].ToString() != "" && DtLabelDesign.Rows[0]["RxPrintID"].ToString() != null)
                        {
                            drawStringDoc(e, DtLabelDesign.Rows[0]["RxPrintID"].ToString(), (float)Convert.ToDecimal(dr["CrLeft"].ToString()), (float)Convert.ToDecimal(dr["CrTop"].ToString()), (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString());
                        }
                        else
                        {
                            drawStringDoc(e, "  ", (float)Convert.ToDecimal(dr["CrLeft"].ToString()), (float)Convert.ToDecimal(dr["CrTop"].ToString()), (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString());
                        }
                        
                    }

                    //Filled Date
                    else if (dr["ItemName"].ToString() == "FilledDate" || dr["ItemName"].ToString() == "GenFillDate" || dr["ItemName"].ToString() == "PhFilledDate")
                    {
                        // A FutureFillDate from the caller is printed as given; otherwise
                        // Fill_Date is printed as MM/dd/yy, and nothing at all when it is empty.
                        if (FutureFillDate.Trim() != "")
                        {
                            drawStringDoc(e, FutureFillDate.Trim(), (float)Convert.ToDecimal(dr["CrLeft"].ToString()), (float)Convert.ToDecimal(dr["CrTop"].ToString()), (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString());
                        }
                        else
                        {
                            if (DtLabelDesign.Rows[0]["Fill_Date"].ToString() != "" && DtLabelDesign.Rows[0]["Fill_Date"].ToString() != null)
                            {
                                drawStringDoc(e, Convert.ToDateTime(DtLabelDesign.Rows[0]["Fill_Date"].ToString()).ToString("MM/dd/yy"), (float)Convert.ToDecimal(dr["CrLeft"].ToString()), (float)Convert.ToDecimal(dr["CrTop"].ToString()), (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString());
                            }
                        }
                    }
                    else if (dr["ItemName"].ToString().Trim() == "AmtDue")
                    {
                        // The status text is looked for inside "7,4,2,6" as a substring, so a
                        // status of 4 matches, and so does an empty status. A match prints
                        // UNBILLED in place of an amount.
                        if("7,4,2,6".Contains(DtLabelDesign.Rows[0]["rxStatus"].ToString().Trim()))
                        {
                            drawStringDoc(e, "UNBILLED", (float)Convert.ToDecimal(dr["CrLeft"].ToString()), (float)Convert.ToDecimal(dr["CrTop"].ToString()), (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString());
                        }
                        else
                        {
                            if (dtAmount.Rows.Count > 0)
                            {
                                if (dtAmount.Rows[0][0].ToString() != "" && dtAmount.Rows[0][0].ToString() != null)
                                {
                                    // A numeric amount is shown with two decimals, so 5.5 prints
                                    // as "$ 5.50"; other text is printed after "$ " unchanged.
                                    if (ClsGeneral.IsNumeric(dtAmount.Rows[0][0].ToString()))
                                    {
                                        drawStringDoc(e, "$ " + string.Format("{0:0.00}", Convert.ToDouble(dtAmount.Rows[0][0].ToString())), (float)Convert.ToDecimal(dr["CrLeft"].ToString()), (float)Convert.ToDecimal(dr["CrTop"].ToString()), (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString());
                                    }
                                    else
                                    {
                                        drawStringDoc(e, "$ " + dtAmount.Rows[0][0].ToString(), (float)Convert.ToDecimal(dr["CrLeft"].ToString()), (float)Convert.ToDecimal(dr["CrTop"].ToString()), (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString());
                                    }
                                    
                                }
                            }
                        }
                    }
                    //Qty
                    else if (dr["ItemName"].ToString() == "Qty1" || dr["ItemName"].ToString() == "PhQty1")
                    {
                        // For a split label the quantity prints as split over filled, such as "30
                        // / 60". Replace drops ".00" wherever it appears, so "60.00" prints as 60
                        // while "60.50" is kept.
                        if (DtLabelDesign.Rows[0]["QtyFilled"].ToString() != "" && DtLabelDesign.Rows[0]["QtyFilled"].ToString() != null)
                        {
                            if (SplitQty.Trim() != "")
                            {
                                drawStringDoc(e, SplitQty + " / " + DtLabelDesign.Rows[0]["QtyFilled"].ToString().Replace(".00", ""), (float)Convert.ToDecimal(dr["CrLeft"].ToString()), (float)Convert.ToDecimal(dr["CrTop"].ToString()), (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString());
                            }
                            else
                            {
                                drawStringDoc(e, DtLabelDesign.Rows[0]["QtyFilled"].ToString().Replace(".00", ""), (float)Convert.ToDecimal(dr["CrLeft"].ToString()), (float)Convert.ToDecimal(dr["CrTop"].ToString()), (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString());
                            }
                        }
                    }
                    else if (dr["ItemName"].ToString() == "PhDS1")
                    {
                        //DS
                        if (DtLabelDesign.Rows[0]["Days"].ToString() != "" && DtLabelDesign.Rows[0]["Days"].ToString() != null)
                        {
                            drawStringDoc(e, DtLabelDesign.Rows[0]["Days"].ToString().Replace(".00", ""), (float)Convert.ToDecimal(dr["CrLeft"].ToString()), (float)Convert.ToDecimal(dr["CrTop"].ToString()), (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString());
                        }
                    }
                    else if (dr["ItemName"].ToString() == "PhOrigin1")
                    {
                        //Origin
                        if (DtLabelDesign.Rows[0]["Rx_Origin"].ToString() != "" && DtLabelDesign.Rows[0]["Rx_Origin"].ToString() != null)
                        {
                            drawStringDoc(e, DtLabelDesign.Rows[0]["Rx_Origin"].ToString(), (float)Convert.ToDecimal(dr["CrLeft"].ToString()), (float)Convert.ToDecimal(dr["CrTop"].ToString()), (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString());
                        }
                        else
                        {
                            drawStringDoc(e, "  ", (float)Convert.ToDecimal(dr["CrLeft"].ToString()), (float)Convert.ToDecimal(dr["CrTop"].ToString()), (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString());
                        }
                    }
                    else if (dr["ItemName"].ToString() == "PhPrescriber")
                    {
                        //Dr.
                        drawStringDoc(e, "Dr.", (float)Convert.ToDecimal(dr["CrLeft"].ToString()), (float)Convert.ToDecimal(dr["CrTop"].ToString()), (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString());
                    }
                    //Patient Name
                    else if (dr["ItemName"].ToString() == "PatientName" || dr["ItemName"].ToString() == "PhPatientName" || dr["ItemName"].ToString() == "GenPatient")
                    {
                        if (DtLabelDesign.Rows[0]["Patient Name"].ToString() != "" && DtLabelDesign.Rows[0]["Patient Name"].ToString() != null)
                        {
                            drawStringDoc(e, DtLabelDesign.Rows[0]["Patient Name"].ToString(), (float)Convert.ToDecimal(dr["CrLeft"].ToString()), (float)Convert.ToDecimal(dr["CrTop"].ToString()), (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString());
                        }
                        else
                        {
                            drawStringDoc(e, "  ", (float)Convert.ToDecimal(dr["CrLeft"].ToString()), (float)Convert.ToDecimal(dr["CrTop"].ToString()), (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString());
                        }
                    }
                    //Address
                    else if (dr["ItemName"].ToString() == "Address" || dr["ItemName"].ToString() == "PhAddress" || dr["ItemName"].ToString() == "GenPatAddress")
                    {
                        if (DtLabelDesign.Rows[0]["Address"].ToString() != "" && DtLabelDesign.Rows[0]["Address"].ToString() != null)
                        {
                            // Address line breaks become spaces and runs of spaces are shortened,
                            // then city, the state text from getState and zip follow, giving text
                            // such as "ADDR, CITY, TX - ZIP".
                            drawStringDoc(e, DtLabelDesign.Rows[0]["Address"].ToString().Replace("\r\n", " ").Replace("     ", " ").Replace("    ", " ").Replace("   ", " ").Trim().Replace("  ", " ") + ", " + DtLabelDesign.Rows[0]["City"].ToString() + getState(dtMaster, DtLabelDesign.Rows[0]["State"].ToString()) + DtLabelDesign.Rows[0]["Zip"].ToString(), (float)Convert.ToDecimal(dr["CrLeft"].ToString()), (float)Convert.ToDecimal(dr["CrTop"].ToString()), (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString());
                        }
                        else
                        {
                            drawStringDoc(e, "  ", (float)Convert.ToDecimal(dr["CrLeft"].ToString()), (float)Convert.ToDecimal(dr["CrTop"].ToString()), (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString());
                        }
                    }
                    else if (dr["ItemName"].ToString() == "PhPrescriberAddress")
                    {
                        //Address
                        if (DtLabelDesign.Rows[0]["PrescriberAddress"].ToString() != "" && DtLabelDesign.Rows[0]["PrescriberAddress"].ToString() != null)
                        {
                            drawStringDoc(e, DtLabelDesign.Rows[0]["PrescriberAddress"].ToString().Replace("\r\n", " ").Replace("     ", " ").Replace("    ", " ").Replace("   ", " ").Trim().Replace("  ", " ") + ", " + DtLabelDesign.Rows[0]["PrescriberCity"].ToString() + getState(dtMaster, DtLabelDesign.Rows[0]["PrescriberState"].ToString()) + DtLabelDesign.Rows[0]["PrescriberZip"].ToString(), (float)Convert.ToDecimal(dr["CrLeft"].ToString()), (float)Convert.ToDecimal(dr["CrTop"].ToString()), (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString());
                        }
                        else
                        {
                            drawStringDoc(e, "  ", (float)Convert.ToDecimal(dr["CrLeft"].ToString()), (float)Convert.ToDecimal(dr["CrTop"].ToString()), (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString());
                        }
                    }
                    // Sig
                    else if (dr["ItemName"].ToString() == "Sig")
                    {
                        // The wrap width is read from RX_Miscellaneous for each Sig row; an empty
                        // value falls back to 30, and with no row in RX_Miscellaneous the sig is
                        // not drawn.
                        DataTable dtSig = DB.GetData("select isnull(NHLabelSigLength,30) as 'NHLabelSigLength' from RX_Miscellaneous");
                        if (dtSig.Rows.Count > 0)
                        {
                            string siglen = dtSig.Rows[0]["NHLabelSigLength"].ToString().Trim();
                            if (siglen == "") siglen = "30";
                            string isboldVal = dr["IsBold"].ToString();
                            if (DtLabelDesign.Rows[0]["SigInfo"].ToString() != "" && DtLabelDesign.Rows[0]["SigInfo"].ToString() != null)
                            {
                                PhName = "";
                                FontSize = (float)Convert.ToDecimal(dr["Font"].ToString());
                                // The sig is wrapped at that width and the lines are joined last
                                // to first, as for the PRN text.
                                string[] strs = GARLADOR.ClsGeneral.InsertNewLine(Convert.ToInt32(siglen), DtLabelDesign.Rows[0]["SigInfo"].ToString(), " ", true).Replace("\r\n", "|").Split('|');
                                for (int k = strs.Length - 1; k >= 0; k--)
                                {
                                    PhName += strs[k].Trim() + "\r\n";
                                }

                                //if more than 2 lines the decrease size and reduce left margin
                                if (strs.Length > 1)
                                {
                                    FontSize = FontSize - 1;
                                }
                                if (strs.Length > 2)
                                {
                                    isboldVal = "0";
                                }
                                // Each line moves the text 5 further left of CrLeft. With font 9
                                // and three lines the sig prints at 8 points, not bold, starting
                                // 15 left of CrLeft; a single line keeps the row's size and bold
                                // setting and starts 5 left.
                                int leftMargin = strs.Length * -5;
                                drawStringDoc(e, PhName.Trim(), (float)(Convert.ToDecimal(dr["CrLeft"].ToString()) + leftMargin), (float)Convert.ToDecimal(dr["CrTop"].ToString()), FontSize, isboldVal, dr["IsVisible"].ToString());
                            }
                        }
                    }
                    // Sig
                    else if (dr["ItemName"].ToString() == "PhSig")
                    {
                        // Same steps as the Sig branch, but the width comes from NHPhLogSigLength,
                        // with 50 when it is empty.
                        DataTable dtSig = DB.GetData("select isnull(NHPhLogSigLength,50) as 'NHPhLogSigLength' from RX_Miscellaneous");
                        if (dtSig.Rows.Count > 0)
                        {
                            string PhLogsiglen = dtSig.Rows[0]["NHPhLogSigLength"].ToString().Trim();
                            if (PhLogsiglen == "") PhLogsiglen = "50";


                            string isboldVal = dr["IsBold"].ToString();
                            if (DtLabelDesign.Rows[0]["SigInfo"].ToString() != "" && DtLabelDesign.Rows[0]["SigInfo"].ToString() != null)
                            {
                                PhName = "";
                                FontSize = (float)Convert.ToDecimal(dr["Font"].ToString());
                                string[] strs = GARLADOR.ClsGeneral.InsertNewLine(Convert.ToInt32(PhLogsiglen), DtLabelDesign.Rows[0]["SigInfo"].ToString(), " ", true).Replace("\r\n", "|").Split('|');
                                for (int k = strs.Length - 1; k >= 0; k--)
                                {
                                    PhName += strs[k].Trim() + "\r\n";
                                }
                                if (strs.Length > 1) FontSize = FontSize - 1;
                                //if more than 2 lines the decrease size and reduce left margin
                                if (strs.Length > 2)
                                {
                                    isboldVal = "0";
                                }
                                int leftMargin = strs.Length * -5;
                                drawStringDoc(e, PhName.Trim(), (float)(Convert.ToDecimal(dr["CrLeft"].ToString()) + leftMargin), (float)Convert.ToDecimal(dr["CrTop"].ToString()), FontSize, isboldVal, dr["IsVisible"].ToString());
                            }
                        }
                    }
                    //Generic Drug Name
                    else if (dr["ItemId"].ToString() == "lblGenericDrug" || dr["ItemId"].ToString() == "lblPhGenericDrug")
                    {
                        // A generic name longer than 45 characters is cut to the first line
                        // ClsGeneral.InsertNewLine makes at that width; with no generic row
                        // nothing is drawn.
                        PrintDrugname = "";
                        if (DtGeneric.Rows.Count > 0)
                        {
                            PrintDrugname = DtGeneric.Rows[0][0].ToString();
                            if (PrintDrugname.Length > 45)
                            {
                                string printToken = GARLADOR.ClsGeneral.InsertNewLine(45, PrintDrugname, " ", true);
                                PrintDrugname = printToken.Replace("\r\n", "|").Split('|')[0].ToString().Trim();
                            }

                            drawStringDoc(e, PrintDrugname, (float)Convert.ToDecimal(dr["CrLeft"].ToString()), (float)Convert.ToDecimal(dr["CrTop"].ToString()), (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString());

                        }
                    }
                    //Drug Name
                    else if (dr["ItemName"].ToString() == "DrugName" || dr["ItemName"].ToString() == "PhDrugName" || dr["ItemName"].ToString() == "GenDrug")
                    {
                        PrintDrugname = "";

                        // The drug name follows the same 45-character first-line rule as the
                        // generic name.
                        PrintDrugname = DtLabelDesign.Rows[0]["Drug_Name"].ToString().Trim();
                        if (PrintDrugname.Length > 45)
                        {
                            string printToken = GARLADOR.ClsGeneral.InsertNewLine(45, PrintDrugname, " ", true);
                            PrintDrugname = printToken.Replace("\r\n", "|").Split('|')[0].ToString().Trim();
                        }

                        drawStringDoc(e, PrintDrugname, (float)Convert.ToDecimal(dr["CrLeft"].ToString()), (float)Convert.ToDecimal(dr["CrTop"].ToString()), (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString());

                    }
                    //NDC1
                    else if (dr["ItemName"].ToString() == "NDC1" || dr["ItemName"].ToString() == "PhNDC1" || dr["ItemName"].ToString() == "GenNDC")
                    {
                        if (DtLabelDesign.Rows[0]["ndc_productid"].ToString() != "" && DtLabelDesign.Rows[0]["ndc_productid"].ToString() != null)
                        {
                            drawStringDoc(e, ClsGeneral.FromatDrugNDC(DtLabelDesign.Rows[0]["ndc_productid"].ToString()), (float)Convert.ToDecimal(dr["CrLeft"].ToString()), (float)Convert.ToDecimal(dr["CrTop"].ToString()), (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString());
                        }
                        else
                        {
                            drawStringDoc(e, "  ", (float)Convert.ToDecimal(dr["CrLeft"].ToString()), (float)Convert.ToDecimal(dr["CrTop"].ToString()), (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString());
                        }
                    }
                    //Refill1
                    else if (dr["ItemName"].ToString() == "PhRefill1")
                    {
                        if (DtLabelDesign.Rows[0]["Refills"].ToString() != "" && DtLabelDesign.Rows[0]["Refills"].ToString() != null)
                        {
                            drawStringDoc(e, DtLabelDesign.Rows[0]["Refills"].ToString(), (float)Convert.ToDecimal(dr["CrLeft"].ToString()), (float)Convert.ToDecimal(dr["CrTop"].ToString()), (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString());
                        }
                        else
                        {
                            drawStringDoc(e, "  ", (float)Convert.ToDecimal(dr["CrLeft"].ToString()), (float)Convert.ToDecimal(dr["CrTop"].ToString()), (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString());
                        }
                    }

                    //PrescriberName
                    else if (dr["ItemName"].ToString() == "PrescriberName" || dr["ItemName"].ToString() == "PhPrescriberName" || dr["ItemName"].ToString() == "GenPrescriberName")
                    {
                        if (DtLabelDesign.Rows[0]["PrescriberName"].ToString() != "" && DtLabelDesign.Rows[0]["PrescriberName"].ToString() != null)
                        {
                            drawStringDoc(e, DtLabelDesign.Rows[0]["PrescriberName"].ToString(), (float)Convert.ToDecimal(dr["CrLeft"].ToString()), (float)Convert.ToDecimal(dr["CrTop"].ToString()), (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString());
                        }
                        else
                        {
                            drawStringDoc(e, "  ", (float)Convert.ToDecimal(dr["CrLeft"].ToString()), (float)Convert.ToDecimal(dr["CrTop"].ToString()), (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString());
                        }
                    }
                    //RPH
                    else if (dr["ItemName"].ToString() == "RPH" || dr["ItemName"].ToString() == "PhRPH")
                    {
                        // The tech, when present, is added after a slash, giving RPH/TECH; the
                        // text is printed only when Rph itself is non-empty.
                        string rph = DtLabelDesign.Rows[0]["Rph"].ToString().Trim();
                        if (DtLabelDesign.Rows[0]["Tech"].ToString().Trim() != "") rph += "/"+DtLabelDesign.Rows[0]["Tech"].ToString().Trim();

                        if (DtLabelDesign.Rows[0]["Rph"].ToString() != "" && DtLabelDesign.Rows[0]["Rph"].ToString() != null)
                        {
                            drawStringDoc(e, rph, (float)Convert.ToDecimal(dr["CrLeft"].ToString()), (float)Convert.ToDecimal(dr["CrTop"].ToString()), (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString());
                        }
                        else
                        {
                            drawStringDoc(e, "  ", (float)Convert.ToDecimal(dr["CrLeft"].ToString()), (float)Convert.ToDecimal(dr["CrTop"].ToString()), (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString());
                        }
                    }

                    //ShapeName
                    else if (dr["ItemName"].ToString() == "ShapeName")
                    {
                        // Shape, colour, back colour, imprint and back id are appended in that
                        // order with their own separators. Shape ROUND, colour WHITE and imprint
                        // 10 give "ROUND / WHITE  10" after the trim.
                        if (DtLabelDesign.Rows[0]["DrugShape"].ToString() != "" && DtLabelDesign.Rows[0]["DrugShape"].ToString() != null)
                        {
                            PrintShape = PrintShape + DtLabelDesign.Rows[0]["DrugShape"].ToString().Trim() + " / ";
                        }
                        if (DtLabelDesign.Rows[0]["DrugColour"].ToString() != "" && DtLabelDesign.Rows[0]["DrugColour"].ToString() != null)
                        {
                            PrintShape = PrintShape + DtLabelDesign.Rows[0]["DrugColour"].ToString() + "  ";
                        }
                        if (DtLabelDesign.Rows[0]["DrugBColor"].ToString() != "" && DtLabelDesign.Rows[0]["DrugBColor"].ToString() != null)
                        {
                            PrintShape = PrintShape + "/ " + DtLabelDesign.Rows[0]["DrugBColor"].ToString() + "  ";
                        }

                        if (DtLabelDesign.Rows[0]["DrugImprint"].ToString() != "" && DtLabelDesign.Rows[0]["DrugImprint"].ToString() != null)
                        {
                            PrintShape = PrintShape + DtLabelDesign.Rows[0]["DrugImprint"].ToString() + "  ";
                        }
                        if (DtLabelDesign.Rows[0]["Backid"].ToString() != "" && DtLabelDesign.Rows[0]["Backid"].ToString() != null)
                        {
                            PrintShape = PrintShape + DtLabelDesign.Rows[0]["Backid"].ToString() + "  ";
                        }
                        drawStringDoc(e, PrintShape.Trim(), (float)Convert.ToDecimal(dr["CrLeft"].ToString()), (float)Convert.ToDecimal(dr["CrTop"].ToString()), (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString());
                    }

                    //PlanName
                    else if (dr["ItemName"].ToString() == "PhPlanName")
                    {
                        if (DtLabelDesign.Rows[0]["Plan"].ToString() != "" && DtLabelDesign.Rows[0]["Plan"].ToString() != null)
                        {
                            drawStringDoc(e, DtLabelDesign.Rows[0]["Plan"].ToString(), (float)Convert.ToDecimal(dr["CrLeft"].ToString()), (float)Convert.ToDecimal(dr["CrTop"].ToString()), (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString());
                        }
                        else
                        {
                            drawStringDoc(e, "  ", (float)Convert.ToDecimal(dr["CrLeft"].ToString()), (float)Convert.ToDecimal(dr["CrTop"].ToString()), (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString());
                        }
                    }

                    //DiscardAfter
                    else if (dr["ItemName"].ToString() == "DiscardAfterName")
                    {
                        //if compound drug then take DiscardAfterDate 
                        if (!string.IsNullOrEmpty(DtLabelDesign.Rows[0]["Compound_drug"].ToString().Trim()) && DtLabelDesign.Rows[0]["Compound_drug"].ToString().Trim() == "1")
                        {
                            // For a compound drug the stored DiscardAfterDate is printed; for
                            // others the date comes from GetDiscardAfterPrintDate, given
                            // 'NHLABEL', the fill date and the discard date. Either way
                            // PrintDiscardAfter must be "1" and DiscardAfterDate must pass
                            // ClsGeneral.IsValidateDate.
                            if (DtLabelDesign.Rows[0]["PrintDiscardAfter"].ToString().Trim() == "1")
                            {
                                if (ClsGeneral.IsValidateDate(DtLabelDesign.Rows[0]["DiscardAfterDate"].ToString()))
                                {
                                    drawStringDoc(e, Convert.ToDateTime(DtLabelDesign.Rows[0]["DiscardAfterDate"].ToString()).ToString("MM/dd/yy"), (float)Convert.ToDecimal(dr["CrLeft"].ToString()), (float)Convert.ToDecimal(dr["CrTop"].ToString()), (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString());
                                }
                            }
                        }
                        else
                        {
                            if (DtLabelDesign.Rows[0]["PrintDiscardAfter"].ToString().Trim() == "1")
                            {
                                if (ClsGeneral.IsValidateDate(DtLabelDesign.Rows[0]["DiscardAfterDate"].ToString()))
                                {
                                    // The DiscardAfterDate column of the procedure's result is
                                    // read through ClsGeneral.GetDataField and printed as
                                    // MM/dd/yy.
                                    string discPrintDate = ClsGeneral.GetDataField(DB.GetData("GetDiscardAfterPrintDate 'NHLABEL','" + EscapeSql(DtLabelDesign.Rows[0]["FILL_DATE"].ToString().Trim()) + "',  '" + EscapeSql(DtLabelDesign.Rows[0]["DiscardAfterDate"].ToString().Trim()) + "'"), "DiscardAfterDate", 0);
                                    drawStringDoc(e, Convert.ToDateTime(discPrintDate).ToString("MM/dd/yy"), (float)Convert.ToDecimal(dr["CrLeft"].ToString()), (float)Convert.ToDecimal(dr["CrTop"].ToString()), (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString());
                                }
                            }
                        }
                    }

                    //Origianl QTy (Ordered Qty)
                    else if (dr["ItemName"].ToString() == "PhOrigQty1")
                    {
                        if (DtLabelDesign.Rows[0]["Orderedqty"].ToString() != "" && DtLabelDesign.Rows[0]["Orderedqty"].ToString() != null)
                        {
                            // The ordered quantity loses ".00" in the same way as the filled
                            // quantity.
                            drawStringDoc(e, DtLabelDesign.Rows[0]["Orderedqty"].ToString().Replace(".00", ""), (float)Convert.ToDecimal(dr["CrLeft"].ToString()), (float)Convert.ToDecimal(dr["CrTop"].ToString()), (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString());
                        }
                        else
                        {
                            drawStringDoc(e, "  ", (float)Convert.ToDecimal(dr["CrLeft"].ToString()), (float)Convert.ToDecimal(dr["CrTop"].ToString()), (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString());
                        }
                    }
                    //WrittenDate
                    else if (dr["ItemName"].ToString() == "PhWrittenDate")
                    {
                        if (DtLabelDesign.Rows[0]["written_date"].ToString() != "" && DtLabelDesign.Rows[0]["written_date"].ToString() != null)
                        {
                            drawStringDoc(e, Convert.ToDateTime(DtLabelDesign.Rows[0]["written_date"].ToString()).ToString("MM/dd/yy"), (float)Convert.ToDecimal(dr["CrLeft"].ToString()), (float)Convert.ToDecimal(dr["CrTop"].ToString()), (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString());
                        }
                        else
                        {
                            drawStringDoc(e, "  ", (float)Convert.ToDecimal(dr["CrLeft"].ToString()), (float)Convert.ToDecimal(dr["CrTop"].ToString()), (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString());
                        }
                    }
                    //DAW
                    else if (dr["ItemName"].ToString() == "PhDAW1")
                    {
                        if (DtLabelDesign.Rows[0]["DAW"].ToString() != "" && DtLabelDesign.Rows[0]["DAW"].ToString() != null)
                        {
                            drawStringDoc(e, DtLabelDesign.Rows[0]["DAW"].ToString(), (float)Convert.ToDecimal(dr["CrLeft"].ToString()), (float)Convert.ToDecimal(dr["CrTop"].ToString()), (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString());
                        }
                        else
                        {
                            drawStringDoc(e, "  ", (float)Convert.ToDecimal(dr["CrLeft"].ToString()), (float)Convert.ToDecimal(dr["CrTop"].ToString()), (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString());
                        }
                    }
                    //Mfg
                    else if (dr["ItemName"].ToString() == "PhMfg1")
                    {
                        if (DtLabelDesign.Rows[0]["Manufacturer"].ToString() != "" && DtLabelDesign.Rows[0]["Manufacturer"].ToString() != null)
                        {
                            // Manufacturer names longer than 40 characters are cut to their first
                            // 40.
                            if (DtLabelDesign.Rows[0]["Manufacturer"].ToString().Length > 40)
                            {
                                drawStringDoc(e, DtLabelDesign.Rows[0]["Manufacturer"].ToString().Substring(0, 40), (float)Convert.ToDecimal(dr["CrLeft"].ToString()), (float)Convert.ToDecimal(dr["CrTop"].ToString()), (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString());
                            }
                            else
                            {
                                drawStringDoc(e, DtLabelDesign.Rows[0]["Manufacturer"].ToString(), (float)Convert.ToDecimal(dr["CrLeft"].ToString()), (float)Convert.ToDecimal(dr["CrTop"].ToString()), (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString());
                            }
                        }
                        else
                        {
                            drawStringDoc(e, "  ", (float)Convert.ToDecimal(dr["CrLeft"].ToString()), (float)Convert.ToDecimal(dr["CrTop"].ToString()), (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString());
                        }
                    }
                    //DOB
                    else if (dr["ItemName"].ToString() == "PhDOB1")
                    {
                        if (DtLabelDesign.Rows[0]["DOB"].ToString() != "" && DtLabelDesign.Rows[0]["DOB"].ToString() != null)
                        {
                            // DOB uses a four-digit year, unlike the MM/dd/yy dates elsewhere on
                            // the label.
                            drawStringDoc(e, Convert.ToDateTime(DtLabelDesign.Rows[0]["DOB"]).ToString("MM/dd/yyyy"), (float)Convert.ToDecimal(dr["CrLeft"].ToString()), (float)Convert.ToDecimal(dr["CrTop"].ToString()), (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString());
                        }
                        else
                        {
                            drawStringDoc(e, "  ", (float)Convert.ToDecimal(dr["CrLeft"].ToString()), (float)Convert.ToDecimal(dr["CrTop"].ToString()), (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString());
                        }
                    }
                    //Patient phone no
                    else if (dr["ItemName"].ToString() == "PhPatPhone")
                    {
                        if (DtLabelDesign.Rows[0]["Phone"].ToString() != "" && DtLabelDesign.Rows[0]["Phone"].ToString() != null)
                        {
                            drawStringDoc(e, ClsGeneral.formatPhoneNo(DtLabelDesign.Rows[0]["Phone"].ToString()), (float)Convert.ToDecimal(dr["CrLeft"].ToString()), (float)Convert.ToDecimal(dr["CrTop"].ToString()), (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString());
                        }
                        else
                        {
                            drawStringDoc(e, "  ", (float)Convert.ToDecimal(dr["CrLeft"].ToString()), (float)Convert.ToDecimal(dr["CrTop"].ToString()), (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString());
                        }
                    }
                    //Prescriber Phone no
                    else if (dr["ItemName"].ToString() == "PhPresPhone")
                    {
                        if (DtLabelDesign.Rows[0]["Office_Phone"].ToString() != "" && DtLabelDesign.Rows[0]["Office_Phone"].ToString() != null)
                        {
                            drawStringDoc(e, ClsGeneral.formatPhoneNo(DtLabelDesign.Rows[0]["Office_Phone"].ToString()), (float)Convert.ToDecimal(dr["CrLeft"].ToString()), (float)Convert.ToDecimal(dr["CrTop"].ToString()), (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString());
                        }
                        else
                        {
                            drawStringDoc(e, "  ", (float)Convert.ToDecimal(dr["CrLeft"].ToString()), (float)Convert.ToDecimal(dr["CrTop"].ToString()), (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString());
                        }
                    }
                    //DEA
                    else if (dr["ItemName"].ToString() == "PhDEA1" || dr["ItemName"].ToString() == "GenDEA")
                    {
                        if (DtLabelDesign.Rows[0]["DEA_Number"].ToString() != "" && DtLabelDesign.Rows[0]["DEA_Number"].ToString() != null)
                        {
                            drawStringDoc(e, DtLabelDesign.Rows[0]["DEA_Number"].ToString().Trim(), (float)Convert.ToDecimal(dr["CrLeft"].ToString()), (float)Convert.ToDecimal(dr["CrTop"].ToString()), (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString());
                        }
                        else
                        {
                            drawStringDoc(e, "  ", (float)Convert.ToDecimal(dr["CrLeft"].ToString()), (float)Convert.ToDecimal(dr["CrTop"].ToString()), (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString());
                        }
                    }
                    //NPI
                    else if (dr["ItemName"].ToString().ToLower() == "phnpi1")
                    {
                        // The NPI row is matched ignoring case, unlike the other value rows.
                        if (DtLabelDesign.Rows[0]["NPI"].ToString() != "" && DtLabelDesign.Rows[0]["NPI"].ToString() != null)
                        {
                            drawStringDoc(e, DtLabelDesign.Rows[0]["NPI"].ToString(), (float)Convert.ToDecimal(dr["CrLeft"].ToString()), (float)Convert.ToDecimal(dr["CrTop"].ToString()), (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString());
                        }
                        else
                        {
                            drawStringDoc(e, "  ", (float)Convert.ToDecimal(dr["CrLeft"].ToString()), (float)Convert.ToDecimal(dr["CrTop"].ToString()), (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString());
                        }
                    }

                    //Instructions
                    else if (dr["ItemName"].ToString() == "Timing1")
                    {
                        // Timing1 to Timing5 print tField to tField4, the entries worked out
                        // before the loop.
                        drawStringDoc(e, tField, (float)Convert.ToDecimal(dr["CrLeft"].ToString()), (float)Convert.ToDecimal(dr["CrTop"].ToString()), (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString());
                    }
                    else if (dr["ItemName"].ToString() == "Timing2")
                    {
                        drawStringDoc(e, tField1, (float)Convert.ToDecimal(dr["CrLeft"].ToString()), (float)Convert.ToDecimal(dr["CrTop"].ToString()), (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString());
                    }
                    else if (dr["ItemName"].ToString() == "Timing3")
                    {
                        drawStringDoc(e, tField2, (float)Convert.ToDecimal(dr["CrLeft"].ToString()), (float)Convert.ToDecimal(dr["CrTop"].ToString()), (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString());
                    }
                    else if (dr["ItemName"].ToString() == "Timing4")
                    {
                        drawStringDoc(e, tField3, (float)Convert.ToDecimal(dr["CrLeft"].ToString()), (float)Convert.ToDecimal(dr["CrTop"].ToString()), (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString());
                    }
                    else if (dr["ItemName"].ToString() == "Timing5")
                    {
                        drawStringDoc(e, tField4, (float)Convert.ToDecimal(dr["CrLeft"].ToString()), (float)Convert.ToDecimal(dr["CrTop"].ToString()), (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString());
                    }
                    //Room Number
                    else if (dr["ItemName"].ToString() == "RoomNo")
                    {
                        // Bed, floor and room are each added only when present, each after three
                        // spaces; drawStringDoc uppercases, so bed 2 and room 14 print as "
                        // BEDNO - 2   ROOMNO - 14".
                        string address = "";
                        if (DtLabelDesign.Rows[0]["BedNo"].ToString().Trim() != "")
                        {
                            address = address + "   BedNo - " + DtLabelDesign.Rows[0]["BedNo"].ToString().Trim();
                        }
                        if (DtLabelDesign.Rows[0]["FloorNo"].ToString().Trim() != "")
                        {
                            address = address + "   FloorNo - " + DtLabelDesign.Rows[0]["FloorNo"].ToString().Trim();
                        }
                        if (DtLabelDesign.Rows[0]["RoomNo"].ToString().Trim() != "")
                        {
                            address = address + "   RoomNo - " + DtLabelDesign.Rows[0]["RoomNo"].ToString().Trim();
                        }
                        drawStringDoc(e, address, (float)Convert.ToDecimal(dr["CrLeft"].ToString()), (float)Convert.ToDecimal(dr["CrTop"].ToString()), (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString());
                    }
                    else if (dr["ItemName"].ToString() == "PhTiming")
                    {

                        // Only a trailing comma is cut from the log text; commas inside the text
                        // are kept.
                        if (tLog != "")
                        {
                            // LastIndexOf must be above 0, so a log that is only a comma is left
                            // as it is. Example: "8AM   2PM," becomes "8AM   2PM"; the log is
                            // trimmed only when a comma is cut.
                            if(tLog.Trim().LastIndexOf(',') > 0 && tLog.Trim().EndsWith(",")) tLog = tLog.Trim().Substring(0, tLog.Trim().LastIndexOf(','));
                            
                        }
                        drawStringDoc(e, tLog, (float)Convert.ToDecimal(dr["CrLeft"].ToString()), (float)Convert.ToDecimal(dr["CrTop"].ToString()), (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString());
                    }
                    else
                    {
                        // Any other row is taken as a caption and handed to drawLabelStringDoc,
                        // which skips value-field names.
                        drawLabelStringDoc(e, dr["ItemName"].ToString(), (float)Convert.ToDecimal(dr["CrLeft"].ToString()), (float)Convert.ToDecimal(dr["CrTop"].ToString()), (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString());
                    }
                }
            }
            catch (Exception Ex)
            {
                // An error calls v.MsgBox and goes to Errorlog.WriteError; whatever was drawn
                // before it stays on the page.
                v.MsgBox(Ex.Message);
                Errorlog.WriteError("NHLabelPrint", "SetParameter", Ex.Message, Ex);
            }
        }

        #region dgvLabel_DataError
        /// <summary>
        /// A grid cell rejected its input, for example text in a numeric column. The cell is made
        /// current again and reopened for editing. EditMode is set to programmatic while the cell
        /// is reopened, then put back to its previous value.
        /// </summary>
        private void dgvLabel_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            v.MsgBox("Invalid Input...!!");
            DataGridViewEditMode mode = dgvLabel.EditMode;
            dgvLabel.EditMode = DataGridViewEditMode.EditProgrammatically;
            dgvLabel.CurrentCell = dgvLabel.Rows[e.RowIndex].Cells[e.ColumnIndex];
            dgvLabel.BeginEdit(true);
            dgvLabel.EditMode = mode;
        }
        #endregion dgvLabel_DataError

        #region dgvPharmacy_DataError
        /// <summary>
        /// Same handling as dgvLabel_DataError, for the Pharmacy Log grid.
        /// </summary>
        private void dgvPharmacy_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            v.MsgBox("Invalid Input...!!");
            DataGridViewEditMode mode = dgvPharmacy.EditMode;
            dgvPharmacy.EditMode = DataGridViewEditMode.EditProgrammatically;
            dgvPharmacy.CurrentCell = dgvPharmacy.Rows[e.RowIndex].Cells[e.ColumnIndex];
            dgvPharmacy.BeginEdit(true);
            dgvPharmacy.EditMode = mode;
        }
        #endregion dgvPharmacy_DataError

        #region dgvGeneral_DataError
        /// <summary>
        /// Same handling as dgvLabel_DataError, for the General grid.
        /// </summary>
        private void dgvGeneral_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            v.MsgBox("Invalid Input...!!");
            DataGridViewEditMode mode = dgvGeneral.EditMode;
            dgvGeneral.EditMode = DataGridViewEditMode.EditProgrammatically;
            dgvGeneral.CurrentCell = dgvGeneral.Rows[e.RowIndex].Cells[e.ColumnIndex];
            dgvGeneral.BeginEdit(true);
            dgvGeneral.EditMode = mode;
        }
        #endregion dgvGeneral_DataError

        #region "Key Down "
        private void NHLabelDesignSetting_KeyDown(object sender, KeyEventArgs e)
        {
            // 27 is the Escape key code; BtnClose is also set as the form's CancelButton.
            if (e.KeyValue == 27)
            {
                Close();
            }
        }
        #endregion "Key Down "

        /// <summary>
        /// Adds the Top Margin box's value to every numeric TopMargin cell in all three grids, so
        /// -10 moves a field at 120 to 110. Only the grids change; Save writes the shift to the
        /// table. An exception stops the remaining rows and is swallowed.
        /// </summary>
        private void SetGridTopWidth()
        {

            try
            {

                foreach (DataGridViewRow row in dgvLabel.Rows)
                {
                    if (row.Cells["TopMargin"] != null && row.Cells["TopMargin"].Value.ToString() != "" && ClsGeneral.IsNumeric(row.Cells["TopMargin"].Value.ToString()))
                    {
                        row.Cells["TopMargin"].Value = Convert.ToDouble(row.Cells["TopMargin"].Value) + Convert.ToDouble(txtChangeTopMargin.Text.Trim());
                    }
                }

                foreach (DataGridViewRow row in dgvPharmacy.Rows)
                {
                    if (row.Cells["TopMargin"] != null && row.Cells["TopMargin"].Value.ToString() != "" && ClsGeneral.IsNumeric(row.Cells["TopMargin"].Value.ToString()))
                    {
                        row.Cells["TopMargin"].Value = Convert.ToDouble(row.Cells["TopMargin"].Value) + Convert.ToDouble(txtChangeTopMargin.Text.Trim());
                    }
                }

                foreach (DataGridViewRow row in dgvGeneral.Rows)
                {
                    if (row.Cells["TopMargin"] != null && row.Cells["TopMargin"].Value.ToString() != "" && ClsGeneral.IsNumeric(row.Cells["TopMargin"].Value.ToString()))
                    {
                        row.Cells["TopMargin"].Value = Convert.ToDouble(row.Cells["TopMargin"].Value) + Convert.ToDouble(txtChangeTopMargin.Text.Trim());
                    }
                }



            }
            catch
            {
            }
        }

        /// <summary>
        /// Each box is applied on its own when numeric and then cleared, so pressing Set again does
        /// not shift the fields a second time; a non-numeric box is left as typed and ignored.
        /// </summary>
        private void btnSetMargin_Click(object sender, EventArgs e)
        {
            if (GARLADOR.ClsGeneral.IsNumeric(txtChangeTopMargin.Text.Trim()))
            {
                SetGridTopWidth();
                txtChangeTopMargin.Text = "";
            }
            if (GARLADOR.ClsGeneral.IsNumeric(txtChangeLeftMargin.Text.Trim()))
            {
                SetGridLeftWidth();
                txtChangeLeftMargin.Text = "";
            }
        }

        /// <summary>
        /// Same as SetGridTopWidth for the LeftMargin column, using the Left Margin box.
        /// </summary>
        private void SetGridLeftWidth()
        {

            try
            {

                foreach (DataGridViewRow row in dgvLabel.Rows)
                {
                    if (row.Cells["leftmargin"] != null && row.Cells["leftmargin"].Value.ToString() != "" && ClsGeneral.IsNumeric(row.Cells["leftmargin"].Value.ToString()))
                    {
                            row.Cells["leftmargin"].Value = Convert.ToDouble(row.Cells["leftmargin"].Value) + Convert.ToDouble(txtChangeLeftMargin.Text.Trim());
                    }
                }

                foreach (DataGridViewRow row in dgvPharmacy.Rows)
                {
                    if (row.Cells["leftmargin"] != null && row.Cells["leftmargin"].Value.ToString() != "" && ClsGeneral.IsNumeric(row.Cells["leftmargin"].Value.ToString()))
                    {
                            row.Cells["leftmargin"].Value = Convert.ToDouble(row.Cells["leftmargin"].Value) + Convert.ToDouble(txtChangeLeftMargin.Text.Trim());
                    }
                }
                foreach (DataGridViewRow row in dgvGeneral.Rows)
                {
                    if (row.Cells["leftmargin"] != null && row.Cells["leftmargin"].Value.ToString() != "" && ClsGeneral.IsNumeric(row.Cells["leftmargin"].Value.ToString()))
                    {
                            row.Cells["leftmargin"].Value = Convert.ToDouble(row.Cells["leftmargin"].Value) + Convert.ToDouble(txtChangeLeftMargin.Text.Trim());
                    }
                }



            }
            catch
            {
            }
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls: four tabs (Label, Pharmacy Log, General, Barcode), a button bar and
        /// the margin shift boxes, and wires the grid DataError, button, Load and KeyDown handlers.
        /// The rotate combo lists Vertical then Horizontal, so its index is exactly the
        /// RotateBarcode value Save stores.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NHLabelDesignSetting));
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.dgvPharmacy = new System.Windows.Forms.DataGridView();
            this.tabpharmacy = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dgvLabel = new System.Windows.Forms.DataGridView();
            this.tabGeneral = new System.Windows.Forms.TabPage();
            this.dgvGeneral = new System.Windows.Forms.DataGridView();
            this.tabBarcode = new System.Windows.Forms.TabPage();
            this.txtPhLogSigLen = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtRxLogSigLen = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtBarcodeWidth = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtBarcodeHeight = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.cmbRotateBarcode = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.Panel();
            this.BtnDefaultSetting = new System.Windows.Forms.Button();
            this.BtnClose = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.BtnSave = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.btnSetMargin = new System.Windows.Forms.Button();
            this.txtChangeLeftMargin = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.txtChangeTopMargin = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPharmacy)).BeginInit();
            this.tabpharmacy.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLabel)).BeginInit();
            this.tabGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGeneral)).BeginInit();
            this.tabBarcode.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.dgvPharmacy);
            this.tabPage3.Location = new System.Drawing.Point(4, 36);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(728, 463);
            this.tabPage3.TabIndex = 1;
            this.tabPage3.Text = "Pharmacy Log";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // dgvPharmacy
            // 
            this.dgvPharmacy.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPharmacy.Location = new System.Drawing.Point(5, 2);
            this.dgvPharmacy.Name = "dgvPharmacy";
            this.dgvPharmacy.Size = new System.Drawing.Size(721, 460);
            this.dgvPharmacy.TabIndex = 767564862;
            this.dgvPharmacy.TabStop = false;
            this.dgvPharmacy.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvPharmacy_DataError);
            // 
            // tabpharmacy
            // 
            this.tabpharmacy.Controls.Add(this.tabPage1);
            this.tabpharmacy.Controls.Add(this.tabPage3);
            this.tabpharmacy.Controls.Add(this.tabGeneral);
            this.tabpharmacy.Controls.Add(this.tabBarcode);
            this.tabpharmacy.Location = new System.Drawing.Point(87, 40);
            this.tabpharmacy.Name = "tabpharmacy";
            this.tabpharmacy.Padding = new System.Drawing.Point(15, 10);
            this.tabpharmacy.SelectedIndex = 0;
            this.tabpharmacy.Size = new System.Drawing.Size(736, 503);
            this.tabpharmacy.TabIndex = 47;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dgvLabel);
            this.tabPage1.Location = new System.Drawing.Point(4, 36);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(728, 463);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Label";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // dgvLabel
            // 
            this.dgvLabel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLabel.Location = new System.Drawing.Point(5, 2);
            this.dgvLabel.Name = "dgvLabel";
            this.dgvLabel.Size = new System.Drawing.Size(721, 457);
            this.dgvLabel.TabIndex = 767564862;
            this.dgvLabel.TabStop = false;
            this.dgvLabel.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvLabel_DataError);
            // 
            // tabGeneral
            // 
            this.tabGeneral.Controls.Add(this.dgvGeneral);
            this.tabGeneral.Location = new System.Drawing.Point(4, 36);
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tabGeneral.Size = new System.Drawing.Size(728, 463);
            this.tabGeneral.TabIndex = 2;
            this.tabGeneral.Text = "General";
            this.tabGeneral.UseVisualStyleBackColor = true;
            // 
            // dgvGeneral
            // 
            this.dgvGeneral.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGeneral.Location = new System.Drawing.Point(2, 2);
            this.dgvGeneral.Name = "dgvGeneral";
            this.dgvGeneral.Size = new System.Drawing.Size(724, 460);
            this.dgvGeneral.TabIndex = 0;
            this.dgvGeneral.TabStop = false;
            this.dgvGeneral.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvGeneral_DataError);
            // 
            // tabBarcode
            // 
            this.tabBarcode.Controls.Add(this.txtPhLogSigLen);
            this.tabBarcode.Controls.Add(this.label2);
            this.tabBarcode.Controls.Add(this.txtRxLogSigLen);
            this.tabBarcode.Controls.Add(this.label3);
            this.tabBarcode.Controls.Add(this.txtBarcodeWidth);
            this.tabBarcode.Controls.Add(this.label7);
            this.tabBarcode.Controls.Add(this.txtBarcodeHeight);
            this.tabBarcode.Controls.Add(this.label5);
            this.tabBarcode.Controls.Add(this.label18);
            this.tabBarcode.Controls.Add(this.cmbRotateBarcode);
            this.tabBarcode.Location = new System.Drawing.Point(4, 36);
            this.tabBarcode.Name = "tabBarcode";
            this.tabBarcode.Size = new System.Drawing.Size(728, 463);
            this.tabBarcode.TabIndex = 3;
            this.tabBarcode.Text = "Barcode";
            this.tabBarcode.UseVisualStyleBackColor = true;
            // 
            // txtPhLogSigLen
            // 
            this.txtPhLogSigLen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPhLogSigLen.Location = new System.Drawing.Point(315, 224);
            this.txtPhLogSigLen.Name = "txtPhLogSigLen";
            this.txtPhLogSigLen.Size = new System.Drawing.Size(100, 20);
            this.txtPhLogSigLen.TabIndex = 767564878;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(204, 227);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(95, 13);
            this.label2.TabIndex = 767564880;
            this.label2.Text = "Ph Log Sig Length";
            // 
            // txtRxLogSigLen
            // 
            this.txtRxLogSigLen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRxLogSigLen.Location = new System.Drawing.Point(315, 194);
            this.txtRxLogSigLen.Name = "txtRxLogSigLen";
            this.txtRxLogSigLen.Size = new System.Drawing.Size(100, 20);
            this.txtRxLogSigLen.TabIndex = 767564877;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(225, 198);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(74, 13);
            this.label3.TabIndex = 767564879;
            this.label3.Text = "Rx Sig Length";
            // 
            // txtBarcodeWidth
            // 
            this.txtBarcodeWidth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBarcodeWidth.Location = new System.Drawing.Point(315, 164);
            this.txtBarcodeWidth.Name = "txtBarcodeWidth";
            this.txtBarcodeWidth.Size = new System.Drawing.Size(100, 20);
            this.txtBarcodeWidth.TabIndex = 767564874;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(189, 167);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(110, 13);
            this.label7.TabIndex = 767564876;
            this.label7.Text = "Barcode Image Width";
            // 
            // txtBarcodeHeight
            // 
            this.txtBarcodeHeight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBarcodeHeight.Location = new System.Drawing.Point(315, 134);
            this.txtBarcodeHeight.Name = "txtBarcodeHeight";
            this.txtBarcodeHeight.Size = new System.Drawing.Size(100, 20);
            this.txtBarcodeHeight.TabIndex = 767564873;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(186, 138);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(113, 13);
            this.label5.TabIndex = 767564875;
            this.label5.Text = "Barcode Image Height";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Location = new System.Drawing.Point(185, 103);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(114, 13);
            this.label18.TabIndex = 767564865;
            this.label18.Text = "Barcode Image Rotate";
            // 
            // cmbRotateBarcode
            // 
            this.cmbRotateBarcode.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.cmbRotateBarcode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRotateBarcode.FormattingEnabled = true;
            this.cmbRotateBarcode.Items.AddRange(new object[] {
            "Vertical",
            "Horizontal"});
            this.cmbRotateBarcode.Location = new System.Drawing.Point(315, 100);
            this.cmbRotateBarcode.Name = "cmbRotateBarcode";
            this.cmbRotateBarcode.Size = new System.Drawing.Size(102, 21);
            this.cmbRotateBarcode.TabIndex = 767564864;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnSetMargin);
            this.groupBox1.Controls.Add(this.txtChangeLeftMargin);
            this.groupBox1.Controls.Add(this.label27);
            this.groupBox1.Controls.Add(this.txtChangeTopMargin);
            this.groupBox1.Controls.Add(this.label26);
            this.groupBox1.Controls.Add(this.BtnDefaultSetting);
            this.groupBox1.Controls.Add(this.BtnClose);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.BtnSave);
            this.groupBox1.Location = new System.Drawing.Point(87, 545);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(732, 41);
            this.groupBox1.TabIndex = 48;
            // 
            // BtnDefaultSetting
            // 
            this.BtnDefaultSetting.Location = new System.Drawing.Point(200, 7);
            this.BtnDefaultSetting.Name = "BtnDefaultSetting";
            this.BtnDefaultSetting.Size = new System.Drawing.Size(121, 27);
            this.BtnDefaultSetting.TabIndex = 2;
            this.BtnDefaultSetting.Text = "&Default Setting";
            this.BtnDefaultSetting.UseVisualStyleBackColor = true;
            this.BtnDefaultSetting.MouseLeave += new System.EventHandler(this.btnSave_MouseLeave);
            this.BtnDefaultSetting.Click += new System.EventHandler(this.BtnDefaultSetting_Click);
            this.BtnDefaultSetting.Leave += new System.EventHandler(this.btnSave_Leave);
            this.BtnDefaultSetting.Enter += new System.EventHandler(this.btnSave_Enter);
            this.BtnDefaultSetting.MouseEnter += new System.EventHandler(this.btnSave_MouseEnter);
            // 
            // BtnClose
            // 
            this.BtnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnClose.Location = new System.Drawing.Point(643, 7);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(82, 27);
            this.BtnClose.TabIndex = 3;
            this.BtnClose.Text = "&Cancel";
            this.BtnClose.UseVisualStyleBackColor = true;
            this.BtnClose.MouseLeave += new System.EventHandler(this.btnSave_MouseLeave);
            this.BtnClose.Click += new System.EventHandler(this.BtnClose_Click);
            this.BtnClose.Leave += new System.EventHandler(this.btnSave_Leave);
            this.BtnClose.Enter += new System.EventHandler(this.btnSave_Enter);
            this.BtnClose.MouseEnter += new System.EventHandler(this.btnSave_MouseEnter);
            // 
            // button1
            // 
            this.button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button1.Location = new System.Drawing.Point(100, 7);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(97, 27);
            this.button1.TabIndex = 1;
            this.button1.Text = "&Preview";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.MouseLeave += new System.EventHandler(this.btnSave_MouseLeave);
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.button1.Leave += new System.EventHandler(this.btnSave_Leave);
            this.button1.Enter += new System.EventHandler(this.btnSave_Enter);
            this.button1.MouseEnter += new System.EventHandler(this.btnSave_MouseEnter);
            // 
            // BtnSave
            // 
            this.BtnSave.Location = new System.Drawing.Point(9, 7);
            this.BtnSave.Name = "BtnSave";
            this.BtnSave.Size = new System.Drawing.Size(87, 27);
            this.BtnSave.TabIndex = 0;
            this.BtnSave.Text = "&Save";
            this.BtnSave.UseVisualStyleBackColor = true;
            this.BtnSave.MouseLeave += new System.EventHandler(this.btnSave_MouseLeave);
            this.BtnSave.Click += new System.EventHandler(this.BtnSave_Click);
            this.BtnSave.Leave += new System.EventHandler(this.btnSave_Leave);
            this.BtnSave.Enter += new System.EventHandler(this.btnSave_Enter);
            this.BtnSave.MouseEnter += new System.EventHandler(this.btnSave_MouseEnter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(362, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(146, 20);
            this.label1.TabIndex = 49;
            this.label1.Text = "NH Label Setting";
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // btnSetMargin
            // 
            this.btnSetMargin.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnSetMargin.Location = new System.Drawing.Point(576, 7);
            this.btnSetMargin.Name = "btnSetMargin";
            this.btnSetMargin.Size = new System.Drawing.Size(63, 27);
            this.btnSetMargin.TabIndex = 767564878;
            this.btnSetMargin.Text = "Set";
            this.btnSetMargin.UseVisualStyleBackColor = true;
            this.btnSetMargin.Click += new System.EventHandler(this.btnSetMargin_Click);
            // 
            // txtChangeLeftMargin
            // 
            this.txtChangeLeftMargin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtChangeLeftMargin.Location = new System.Drawing.Point(517, 11);
            this.txtChangeLeftMargin.Name = "txtChangeLeftMargin";
            this.txtChangeLeftMargin.Size = new System.Drawing.Size(52, 20);
            this.txtChangeLeftMargin.TabIndex = 767564876;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.Location = new System.Drawing.Point(451, 14);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(60, 13);
            this.label27.TabIndex = 767564877;
            this.label27.Text = "Left Margin";
            // 
            // txtChangeTopMargin
            // 
            this.txtChangeTopMargin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtChangeTopMargin.Location = new System.Drawing.Point(394, 11);
            this.txtChangeTopMargin.Name = "txtChangeTopMargin";
            this.txtChangeTopMargin.Size = new System.Drawing.Size(50, 20);
            this.txtChangeTopMargin.TabIndex = 767564874;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.BackColor = System.Drawing.Color.Transparent;
            this.label26.Location = new System.Drawing.Point(327, 14);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(61, 13);
            this.label26.TabIndex = 767564875;
            this.label26.Text = "Top Margin";
            // 
            // NHLabelDesignSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnClose;
            this.ClientSize = new System.Drawing.Size(911, 601);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.tabpharmacy);
            this.Name = "NHLabelDesignSetting";
            this.Text = "NHLabelDesignSetting";
            this.Load += new System.EventHandler(this.NHLabelDesignSetting_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NHLabelDesignSetting_KeyDown);
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPharmacy)).EndInit();
            this.tabpharmacy.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLabel)).EndInit();
            this.tabGeneral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvGeneral)).EndInit();
            this.tabBarcode.ResumeLayout(false);
            this.tabBarcode.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.DataGridView dgvPharmacy;
        private System.Windows.Forms.TabControl tabpharmacy;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.DataGridView dgvLabel;
        private System.Windows.Forms.Panel groupBox1;
        private System.Windows.Forms.Button BtnDefaultSetting;
        private System.Windows.Forms.Button BtnClose;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button BtnSave;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabPage tabGeneral;
        private System.Windows.Forms.DataGridView dgvGeneral;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.TabPage tabBarcode;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox cmbRotateBarcode;
        private System.Windows.Forms.TextBox txtBarcodeWidth;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtBarcodeHeight;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtPhLogSigLen;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtRxLogSigLen;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnSetMargin;
        private System.Windows.Forms.TextBox txtChangeLeftMargin;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox txtChangeTopMargin;
        private System.Windows.Forms.Label label26;
    }
}
