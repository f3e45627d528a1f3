/*
 * Lists the Rx ids waiting in PrintingLog as a grid with tick boxes, then prints, previews or
 * deletes the ticked ones, and draws one Rx's label onto a print page. GetQueue fills the grid.
 * The buttons and the S.No. box read the ticks through SelectedRxIDs and pass each Rx id to
 * printRetailLabel. printRetailLabel loads the Rx row, the visible design rows and the settings
 * row into instance fields. The PrintPage handler reads those fields through DrawRetailLabel, so
 * they must be loaded before any page is drawn. DrawLabel and LabelValue are static and use only
 * their arguments and global settings, so drawing needs no instance of the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using GARLADOR.BLL;

namespace GARLADOR
{
    /// <summary>
    /// The label print queue (Rx Process > Label Print Q) and the printing of an Rx's retail label.
    /// The queue lists the Rxs sent to it (PrintingLog rows still waiting, Status 1) and prints,
    /// previews or removes the ticked ones; a printed Rx leaves the queue (Status 2).
    /// printRetailLabel draws one Rx's label from the retail label design (Rx_LabelDesign_temp,
    /// kept by the Retail Label Setting screen) and previews or prints it on the Rx label printer.
    /// new PrintQueue(false) is the label printer alone, without reading the queue.
    /// </summary>
    public partial class PrintQueue : Form
    {
        #region Variables

        /// <summary>
        /// When false, loading the form does not fill the grid, so the form serves only as the
        /// holder of printRetailLabel.
        /// </summary>
        private bool IsQueue = true;
        /// <summary>
        /// The single Rx row for the label being drawn. printRetailLabel overwrites it on every
        /// call, and DrawRetailLabel reads row 0 of it.
        /// </summary>
        private DataTable DtLabelDesign;
        /// <summary>
        /// Only the visible label design rows. Each row becomes one drawn field.
        /// </summary>
        private DataTable DtDesign;
        /// <summary>
        /// The first RX_Miscellaneous row, or no rows at all. It supplies the sig wrap length and
        /// the federal warning.
        /// </summary>
        private DataTable DtMisc;
        /// <summary>
        /// Either a valid date string or "". An empty value tells LabelValue to use the Rx's own
        /// Fill_Date.
        /// </summary>
        private string FillDateOverride = "";

        #endregion

        #region Constructor

        /// <summary>
        /// The parameterless form always loads the queue.
        /// </summary>
        public PrintQueue() : this(true)
        {
        }

        public PrintQueue(bool LoadQueue)
        {
            // Must be set before InitializeComponent, because PrintQueue_Load reads it when the
            // form loads.
            IsQueue = LoadQueue;
            Tag = true;
            InitializeComponent();
        }

        #endregion

        #region Queue

        private void PrintQueue_Load(object sender, EventArgs e)
        {
            if (IsQueue)
            {
                // No message here, so an empty queue simply opens an empty grid.
                GetQueue(false);
                txtSNo.Focus();
            }
        }

        /// <summary>
        /// Fills the grid with the waiting Rxs (each Rx once, however often it was sent), the
        /// oldest first.
        /// </summary>
        private void GetQueue(bool IsShowMsg)
        {
            try
            {
                // The inner query collapses every waiting PrintingLog entry (Status 1 or null) to
                // one row per trimmed No, dated by its earliest CreatedDate. An Rx sent three
                // times is therefore listed once, at its first send time. SNo uses the same
                // ordering as the final order by, so S.No. n sits in grid row n-1. txtSNo_KeyDown
                // depends on that. The inner join drops log entries whose No matches no rx_process
                // RecordID. The left joins keep Rxs whose patient or drug is missing, and those
                // show blank text.
                DataTable dt = DB.GetData("select convert(bit,0) as 'Select', convert(varchar(10),row_number() over (order by pl.CreatedDate, p.RecordID)) as 'SNo', " +
                    "p.RecordID, isnull(p.RxPrintID,'') as 'Rx#', isnull(pat.PName,'') as 'Patient', isnull(d.Drug_Name,'') as 'Drug', " +
                    "convert(varchar(10),p.Fill_Date,101) as 'Fill Date', convert(varchar(10),pl.CreatedDate,101) as 'Queued On' " +
                    "from (select ltrim(rtrim([No])) as 'No', min(CreatedDate) as 'CreatedDate' from PrintingLog where isnull(Status,1) = 1 group by ltrim(rtrim([No]))) pl " +
                    "inner join rx_process p on convert(varchar(50),p.RecordID) = pl.[No] " +
                    "left join rx_patient pat on pat.RecordID = p.PatientID left join rx_drug d on d.RecordID = p.DrugID " +
                    "order by pl.CreatedDate, p.RecordID");
                dgvQueue.DataSource = dt;
                ClsGeneral.DgvSetting(dgvQueue, true, "", "SNo,Select");
                // The grid is opened for editing here and then each column is locked except
                // Select. The tick box is therefore the only thing the user can change.
                dgvQueue.ReadOnly = false;
                foreach (DataGridViewColumn dgvc in dgvQueue.Columns)
                {
                    dgvc.ReadOnly = dgvc.Name != "Select";
                }
                // RecordID stays in the grid, hidden, because SelectedRxIDs reads the Rx ids from
                // it.
                dgvQueue.Columns["RecordID"].Visible = false;
                dgvQueue.Columns["Select"].Width = 25;
                dgvQueue.Columns["Select"].HeaderText = "";
                dgvQueue.Columns["SNo"].Width = 30;
                dgvQueue.Columns["SNo"].HeaderText = "";
                lblCount.Text = "Rx# in queue : " + dt.Rows.Count;
                // Only Refresh passes true. Load, Print and Remove refresh without a message.
                if (dt.Rows.Count == 0 && IsShowMsg)
                {
                    Validation.v.MsgBox("No Record Found");
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("PrintQueue", "GetQueue", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private List<string> SelectedRxIDs()
        {
            // Commits a tick box that is still in edit mode. Without this, the box the user
            // clicked last could still read as its old value.
            dgvQueue.EndEdit();
            List<string> ids = new List<string>();
            foreach (DataGridViewRow dr in dgvQueue.Rows)
            {
                if (Convert.ToBoolean(dr.Cells["Select"].Value))
                {
                    ids.Add(dr.Cells["RecordID"].Value.ToString());
                }
            }
            // The message is shown here, so callers only need to return on an empty list.
            if (ids.Count == 0)
            {
                Validation.v.MsgBox("No Record Selected..!!");
                txtSNo.Focus();
            }
            return ids;
        }

        private void txtSNo_KeyDown(object sender, KeyEventArgs e)
        {
            // Blank input or any key other than Enter leaves the box alone.
            if (e.KeyCode != Keys.Enter || txtSNo.Text.Trim() == "")
            {
                return;
            }
            // Stops the Enter key from also reaching the text box.
            e.SuppressKeyPress = true;
            // The result is used as a comma-separated list of 1-based S.No. values that may end in
            // a comma, with "" meaning the input was rejected. The row count is passed so the
            // values can stay within the grid.
            string list = MultipleSearchPopUp.ParseSNo(txtSNo.Text, dgvQueue.Rows.Count);
            if (list == "")
            {
                Validation.v.MsgBox("Invalid S.No.");
                txtSNo.SelectAll();
                return;
            }
            foreach (string sno in list.TrimEnd(',').Split(','))
            {
                DataGridViewRow dr = dgvQueue.Rows[Convert.ToInt32(sno) - 1];
                // Toggles rather than sets. Entering the same S.No. twice ticks the row and then
                // unticks it again.
                dr.Cells["Select"].Value = !Convert.ToBoolean(dr.Cells["Select"].Value);
            }
            txtSNo.Text = "";
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            // If any row is unticked, every row gets ticked. Only when all rows are already ticked
            // are they all unticked. With 3 rows and 2 ticked, all 3 end up ticked, and a second
            // click clears them. On an empty grid nothing changes.
            bool check = false;
            foreach (DataGridViewRow dr in dgvQueue.Rows)
            {
                if (!Convert.ToBoolean(dr.Cells["Select"].Value))
                {
                    check = true;
                }
            }
            foreach (DataGridViewRow dr in dgvQueue.Rows)
            {
                dr.Cells["Select"].Value = check;
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                List<string> ids = SelectedRxIDs();
                if (ids.Count == 0)
                {
                    return;
                }
                // Checked once before the loop so a missing printer is reported once, not once per
                // Rx.
                if (GlobalData.GlobalVariables.RxLabelPrinter == "")
                {
                    Validation.v.MsgBox("Invalid Printer Specified..");
                    return;
                }
                Cursor.Current = Cursors.WaitCursor;
                foreach (string id in ids)
                {
                    // Each Rx is printed one after another, and each call reloads the shared label
                    // fields. printRetailLabel catches its own errors, so one failing Rx does not
                    // stop the rest. true moves each printed Rx to Status 2.
                    printRetailLabel("", id, true, "");
                }
                // Reloads the grid so printed Rxs, now Status 2, drop out of it.
                GetQueue(false);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("PrintQueue", "btnPrint_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            List<string> ids = SelectedRxIDs();
            if (ids.Count > 0)
            {
                // Only the first ticked Rx is previewed. Preview never changes its queue status.
                printRetailLabel("PrintPriview", ids[0], false, "");
            }
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            try
            {
                List<string> ids = SelectedRxIDs();
                // The selection is checked first, so no question is asked when nothing is ticked.
                if (ids.Count == 0 || Validation.v.MsgBoxWarningYesNo("Do you want to remove the selected Rx# from the print queue ?") != DialogResult.Yes)
                {
                    return;
                }
                foreach (string id in ids)
                {
                    // Deletes only waiting entries for the Rx, so rows already printed (Status 2)
                    // stay in PrintingLog.
                    SqlCommand cmd = new SqlCommand("delete from PrintingLog where ltrim(rtrim([No])) = @No and isnull(Status,1) = 1");
                    cmd.Parameters.AddWithValue("@No", id);
                    DB.GetData(cmd);
                }
                GetQueue(false);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("PrintQueue", "btnRemove_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            GetQueue(true);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        #region Retail Label

        /// <summary>
        /// Draws the retail label of Rx Rxid. Type "PrintPriview" shows it in a preview; any other
        /// Type prints it on the Rx label printer. ChangeStaus takes the printed Rx out of the
        /// label print queue. A FutureFillDate ("MM/dd/yyyy") is printed as the fill date instead
        /// of the Rx's own.
        /// </summary>
        public void printRetailLabel(string Type, string Rxid, bool ChangeStaus, string FutureFillDate)
        {
            try
            {
                // RecordID is converted to text for the comparison, so a non-numeric or empty Rxid
                // simply finds no row and shows "Invalid Rx#" instead of failing the conversion.
                SqlCommand cmd = new SqlCommand("select * from RXV_LabelDesign where convert(varchar(50),RecordID) = @RxID");
                cmd.Parameters.AddWithValue("@RxID", (Rxid ?? "").Trim());
                DtLabelDesign = DB.GetData(cmd);
                if (DtLabelDesign.Rows.Count == 0)
                {
                    Validation.v.MsgBox("Invalid Rx#.");
                    return;
                }
                // Rows whose IsVisible is null or 0 are never loaded, so they are never drawn.
                DtDesign = DB.GetData("select * from Rx_LabelDesign_temp where isnull(IsVisible,0) = 1");
                DtMisc = DB.GetData("select top 1 * from RX_Miscellaneous");
                // An invalid or empty FutureFillDate falls back to "", which means the Rx's own
                // fill date is used.
                FillDateOverride = ClsGeneral.IsValidateDate(FutureFillDate) ? FutureFillDate : "";

                PrintDocument pd = new PrintDocument();
                // The handler reads the fields set above when the page is drawn, so they must
                // already hold this Rx's data. Only one page is drawn because HasMorePages is
                // never set.
                pd.PrintPage += delegate(object sender1, PrintPageEventArgs e) { DrawRetailLabel(e); };
                if (Type == "PrintPriview")
                {
                    // PaperSize measures in hundredths of an inch, so the preview page is 4 by 6
                    // inches. The zero margins keep the design's coordinates measured from the
                    // page corner.
                    PaperSize psize = new PaperSize("Retail Label", 400, 600);
                    psize.RawKind = (int)PaperKind.Custom;
                    pd.DefaultPageSettings.PaperSize = psize;
                    pd.DefaultPageSettings.Margins = new Margins(0, 0, 0, 0);
                    PrintPreviewDialog pp = new PrintPreviewDialog();
                    pp.Width = 500;
                    pp.Height = 700;
                    pp.Document = pd;
                    pp.ShowDialog();
                    pd.Dispose();
                    return;
                }
                // Preview skips this check. Only real printing needs the configured printer.
                if (GlobalData.GlobalVariables.RxLabelPrinter == "")
                {
                    Validation.v.MsgBox("Invalid Printer Specified..");
                    return;
                }
                pd.PrinterSettings.PrinterName = GlobalData.GlobalVariables.RxLabelPrinter;
                // The printed page uses the printer's own paper settings, not the preview's page
                // size.
                pd.Print();
                // Runs only after Print returns without an exception, so a failed print leaves the
                // Rx waiting in the queue.
                if (ChangeStaus)
                {
                    // Only waiting entries are moved to Status 2. An Rx with several waiting
                    // entries has all of them cleared.
                    SqlCommand done = new SqlCommand("update PrintingLog set Status = 2 where ltrim(rtrim([No])) = @No and isnull(Status,1) = 1");
                    done.Parameters.AddWithValue("@No", Rxid.Trim());
                    DB.GetData(done);
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("PrintQueue", "printRetailLabel", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void DrawRetailLabel(PrintPageEventArgs e)
        {
            // Always draws row 0. printRetailLabel has already returned when there are no rows.
            DrawLabel(e, DtLabelDesign.Rows[0], DtDesign, DtMisc, FillDateOverride);
        }

        /// <summary>
        /// Draws a label of Rx rx from a label design: one design row a field, drawn at its
        /// CrLeft/CrTop (hundredths of an inch) in its font size, bold and vertical as the row
        /// says, in the design's font family (Arial when none). Data fields (by item id) take the
        /// Rx's value; any other row is a caption and prints its ItemValue, or its ItemName when
        /// it has no ItemValue. A fillDate ("MM/dd/yyyy") replaces the Rx's fill date. Also used
        /// for the pharmacy log label.
        /// </summary>
        internal static void DrawLabel(PrintPageEventArgs e, DataRow rx, DataTable design, DataTable misc, string fillDate)
        {
            // The first row with a non-empty FontFamily sets the family for every field. Fields
            // cannot mix families.
            string family = "Arial";
            foreach (DataRow dr in design.Rows)
            {
                if (design.Columns.Contains("FontFamily") && dr["FontFamily"].ToString().Trim() != "")
                {
                    family = dr["FontFamily"].ToString().Trim();
                    break;
                }
            }
            foreach (DataRow dr in design.Rows)
            {
                // Errors are caught per row, so one bad design row is logged and skipped while the
                // other fields still print.
                try
                {
                    string text = LabelValue(dr["itemid"].ToString().Trim(), rx, misc, fillDate);
                    if (text == null)
                    {
                        // A caption uses ItemValue when that column exists and is not blank, and
                        // otherwise uses ItemName.
                        text = design.Columns.Contains("ItemValue") && dr["ItemValue"].ToString().Trim() != "" ? dr["ItemValue"].ToString() : dr["ItemName"].ToString();
                    }
                    // Data fields that come out empty, such as an invalid date or no federal
                    // warning, draw nothing.
                    if (text.Trim() == "")
                    {
                        continue;
                    }
                    // A blank Font defaults to 8 point. A blank CrLeft or CrTop defaults to 0, the
                    // page edge.
                    float size = dr["Font"].ToString().Trim() == "" ? 8f : (float)Convert.ToDecimal(dr["Font"]);
                    float x = dr["CrLeft"].ToString().Trim() == "" ? 0f : (float)Convert.ToDecimal(dr["CrLeft"]);
                    float y = dr["CrTop"].ToString().Trim() == "" ? 0f : (float)Convert.ToDecimal(dr["CrTop"]);
                    StringFormat format = new StringFormat();
                    if (design.Columns.Contains("IsVertical") && dr["IsVertical"].ToString() == "1")
                    {
                        format.FormatFlags = StringFormatFlags.DirectionVertical;
                    }
                    using (Font font = new Font(family, size, dr["IsBold"].ToString() == "1" ? FontStyle.Bold : FontStyle.Regular))
                    {
                        e.Graphics.DrawString(text, font, Brushes.Black, x, y, format);
                    }
                }
                catch (Exception ex)
                {
                    Errorlog.WriteError("PrintQueue", "Label - " + dr["ItemName"].ToString(), ex.Message, ex);
                }
            }
        }

        /// <summary>
        /// The Rx's text for a data field of a label (by item id), or null for a caption row.
        /// </summary>
        private static string LabelValue(string itemid, DataRow rx, DataTable misc, string fillDate)
        {
            switch (itemid)
            {
                // Each pair of ids shares one value, so the same switch serves both the retail
                // design's ids and the Ph-prefixed ids.
                case "lblPharmacyInfo":
                case "lblPharmacy":
                    // Line breaks in the address become spaces, so the block is always three
                    // lines: name, address and phone.
                    return GlobalData.GlobalVariables.PharmacyName + "\r\n" + GlobalData.GlobalVariables.PharmacyAddress.Replace("\r\n", " ").Trim() + "\r\nPh: " + GlobalData.GlobalVariables.PharmacyPhone;
                case "lblRxName":
                case "lblPhRxName":
                    return rx["RxPrintid"].ToString();
                case "lblfilleddate":
                case "lblPhFilledDate":
                    // A given fillDate is reformatted to the same two-digit-year format as the
                    // Rx's own date.
                    return fillDate != "" ? Convert.ToDateTime(fillDate).ToString("MM/dd/yy") : ShortDate(rx["Fill_Date"]);
                case "lblplanName":
                case "lblPhPlanName":
                    // A blank Plan prints as "CASH".
                    return rx["Plan"].ToString().Trim() == "" ? "CASH" : rx["Plan"].ToString();
                case "lblName":
                case "lblPhPatientName":
                    return rx["PName"].ToString();
                case "lblAddress":
                case "lblPhAddress":
                    // The trim removes the separators left over by empty parts. With an empty
                    // Address and Zip, ", City " becomes "City". When all three parts are empty
                    // the result is "", so the row is skipped.
                    return (rx["Address"].ToString().Replace("\r\n", " ").Trim() + ", " + rx["City"].ToString() + " " + rx["Zip"].ToString()).Trim(' ', ',');
                case "lblptPhoneNo":
                case "lblPhPhoneNo":
                    return ClsGeneral.formatPhoneNo(rx["Phone"].ToString());
                case "lblPhDOB":
                    return ShortDate(rx["DOB"]);
                case "lblSig":
                case "lblPhSig":
                    // The sig is wrapped at the length given by SigLength.
                    return ClsGeneral.InsertNewLine(SigLength(misc), rx["SigInfo"].ToString().Trim(), " ", true);
                case "lblDrugName":
                case "lblPhDrugName":
                    return rx["Drug_Name"].ToString();
                case "lblManufacturer":
                case "lblPhMfgName":
                    return rx["Manufacturer"].ToString();
                case "lblPhNDCName":
                    return ClsGeneral.FromatDrugNDC(rx["NDC_ProductID"].ToString());
                case "lblQtyName":
                case "lblPhQtyName":
                    return Number(rx["QtyFilled"]);
                case "lblPhQtyOrderdName":
                    return Number(rx["Orderedqty"]);
                case "lblPhDaysName":
                    return Number(rx["Days"]);
                case "lblRefillName":
                case "lblPhRefillName":
                    return Number(rx["Refills"]);
                case "lbluntillDate":
                case "lblPhExpDate":
                    return ShortDate(rx["Refill_Exp_Date"]);
                case "lblPrescriberName":
                case "lblPhPrescriberName":
                    return rx["PrescriberName"].ToString();
                case "lblPhDEAName":
                    return rx["DEA_Number"].ToString();
                case "lblPhNPI":
                    return rx["NPI"].ToString();
                case "lblRPHName":
                case "lblPhRPH":
                    // Prints "Rph/Tech", or just Rph when Tech is blank.
                    return rx["Rph"].ToString().Trim() + (rx["Tech"].ToString().Trim() != "" ? "/" + rx["Tech"].ToString().Trim() : "");
                case "lblWrittenDate":
                case "lblPhWrittenDate":
                    return ShortDate(rx["Written_Date"]);
                case "lblShapeName":
                    return rx["DrugShape"].ToString();
                case "lblFontColorName":
                    return rx["DrugColour"].ToString();
                case "lblBackColorName":
                    return rx["DrugBColor"].ToString();
                case "lblFontIDName":
                    return rx["DrugImprint"].ToString();
                case "lblBackIDName":
                    return rx["BackID"].ToString();
                case "lblDiscardAfter":
                    // The caption appears only when the flag is "1" and the date is valid. The
                    // date row below gives "" for an invalid date, so the caption and the date
                    // appear or vanish together.
                    return rx["PrintDiscardAfter"].ToString() == "1" && ClsGeneral.IsValidateDate(rx["DiscardAfterDate"].ToString()) ? "Discard After" : "";
                case "lblDiscardAfterDate":
                    return rx["PrintDiscardAfter"].ToString() == "1" ? ShortDate(rx["DiscardAfterDate"]) : "";
                case "lblFederalWarning":
                    // Gives "" when there is no settings row or no FederalWarning column, so the
                    // row is skipped.
                    return misc.Rows.Count > 0 && misc.Columns.Contains("FederalWarning") ? misc.Rows[0]["FederalWarning"].ToString() : "";
                default:
                    // null marks a caption row. DrawLabel then prints the row's own text.
                    return null;
            }
        }

        private static int SigLength(DataTable misc)
        {
            int length;
            // Falls back to 40 when there is no settings row, the column is missing, the value is
            // not an integer, or the value is not positive. "35" gives 35, and "0" or "abc" gives
            // 40.
            if (misc.Rows.Count > 0 && misc.Columns.Contains("RetailRxLabelSigLength") && int.TryParse(misc.Rows[0]["RetailRxLabelSigLength"].ToString(), out length) && length > 0)
            {
                return length;
            }
            return 40;
        }

        /// <summary>
        /// A quantity without trailing zeros: 30.000 prints "30", 7.500 prints "7.5".
        /// </summary>
        private static string Number(object value)
        {
            decimal number;
            // A value that is not a number, including null or DBNull (both become ""), passes
            // through unchanged. Digits past the third decimal are rounded: 1.23456 prints
            // "1.235".
            return decimal.TryParse(Convert.ToString(value), out number) ? number.ToString("0.###") : Convert.ToString(value);
        }

        private static string ShortDate(object value)
        {
            // An empty or invalid date gives "", which makes DrawLabel skip the field.
            return ClsGeneral.IsValidateDate(Convert.ToString(value)) ? Convert.ToDateTime(value).ToString("MM/dd/yy") : "";
        }

        #endregion
    }
}
