/*
 * Label printing for the patient profile form. The print button checks the patient and the
 * selected Rx ids, reads whether NH labels are enabled, and prints the requested number of NH and
 * retail copies one Rx id at a time, sending each retail label to the OPUS or standard printer by
 * the patient's label language. PrintMTSLabelReport loads label rows for the selected ids, cuts
 * them into fixed-size blocks padded with blank rows, and passes each block to printMTSLabel,
 * which prints one label per page with a computed expiry date. Form fields such as pageLen,
 * RowRemain and the discard ranges are set by PrintMTSLabelReport and then read inside the print
 * handler, so that method must run first. The remaining members draw label text and an owner-drawn
 * tooltip.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Net.Mail;
using System.Net.Mime;
using Microsoft.Win32;
using System.Drawing.Printing;
using System.Management;
using System.Security.Cryptography;
using System.Runtime.CompilerServices;
using PdfSharp.Pdf;
using PdfSharp.Drawing;
using GARLADOR.BLL;
using GARLADOR.Controls;

namespace GARLADOR
{
    public partial class profile : Form
    {
         /// <summary>
         /// Draws one line of black Arial text at (left, top) in the given point size. It draws
         /// only when isVisible is "1", and in bold only when isBold is "1". Any exception during
         /// drawing is swallowed, so the caller never sees a failure.
         /// </summary>
         public void drawImageString(Graphics objGraphics, string str, float left, float top, float font, string isBold, string isVisible)
        {
            try
            {
                if (isBold == "1")
                {
                    if (isVisible == "1")
                    {
                        objGraphics.DrawString(str, new System.Drawing.Font("Arial", font, FontStyle.Bold), new SolidBrush(Color.Black), left, top);
                    }
                }
                else
                {
                    if (isVisible == "1")
                    {
                        objGraphics.DrawString(str, new System.Drawing.Font("Arial", font, FontStyle.Regular), new SolidBrush(Color.Black), left, top);
                    }
                }
            }
            catch { }
        }

        #region tooltip

        /// <summary>
        /// Sets the tooltip's size to the measured size of its text in the "Comics" 10pt font, so
        /// the owner-drawn box in toolTip1_Draw fits the text.
        /// </summary>
        private void toolTip1_Popup(object sender, PopupEventArgs e)
        {
            using (Font tooltip = new Font("Comics", 10, FontStyle.Regular))
            {
                e.ToolTipSize = TextRenderer.MeasureText(toolTip1.GetToolTip(e.AssociatedControl), tooltip);
            }
        }

        /// <summary>
        /// Owner-draws the tooltip: the background first, then two edge lines in a light and a dark
        /// system pen for a bevelled frame, then the text.
        /// </summary>
        private void toolTip1_Draw(object sender, DrawToolTipEventArgs e)
        {
            e.DrawBackground();
            // Light pen runs up the left edge and across the top edge.
            e.Graphics.DrawLines(SystemPens.ControlLightLight,
                new Point[] { new Point(0, e.Bounds.Height + 40),
                    new Point(0, 0),
                    new Point(e.Bounds.Width - 1, 0) });
            // Dark pen runs across the bottom and up the right edge, ending at the top-right
            // corner where the light line stopped.
            e.Graphics.DrawLines(SystemPens.ControlDarkDark,
                new Point[] { new Point(0, e.Bounds.Height + 40),
                    new Point(e.Bounds.Width - 1, e.Bounds.Height - 1),
                    new Point(e.Bounds.Width - 1, 0) });
            // Centres the text both ways, using the size set in toolTip1_Popup.
            TextFormatFlags flags = TextFormatFlags.HorizontalCenter
                | TextFormatFlags.NoFullWidthCharacterBreak | TextFormatFlags.VerticalCenter;
            e.DrawText(flags);
        }
        #endregion
        
        /// <summary>
        /// Prints labels for the selected Rx ids. NH copies print first (only when NH labels are
        /// enabled), then retail copies. Afterwards the copy counts go back to their defaults. Each
        /// copy prints every selected id, so 2 retail copies of "5,7" print 5, 7, 5, 7.
        /// </summary>
        private void btnLabelPrint_Click(object sender, EventArgs e)
        {
            if (PatientSuspended)
            {
                Validation.v.MsgBox("Patient has been suspended.");
                btnCancel.Focus();
                btnCancel.Select();
                return;
            }
            // An empty result means either that nothing was ticked or that getSelectedRx failed
            // and has already shown its message.
            string Selected = getSelectedRx();
            if (Selected == "")
            {
                Validation.v.MsgBox("No Record Selected..!!");
                txtSNo.Focus();
                txtSNo.Select();
                return;
            }
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // The NH flag is read from the first row of RX_PhrmRxProsessing. If that table has
                // no rows, the Rows[0] access throws and the catch below reports it.
                DataTable dtNHLabel = DB.GetData("select IsNHLabel from RX_PhrmRxProsessing");
                int i;
                if (dtNHLabel.Rows[0]["IsNHLabel"].ToString().Trim() == "1")
                {
					if (ClsGeneral.IsNumeric(txtNHNoOfCopy.Text.Trim()))
					{
                        // The copy count is re-read on every pass. A count of 0 or a negative
                        // number prints nothing.
                        for (i = 0; i < System.Convert.ToInt32(txtNHNoOfCopy.Text.Trim()); i++)
                        {
                            PrintNHLabel(Selected);
                        }
					}					
                }
                // Retail copies print whether or not NH labels are enabled. The retail count alone
                // decides them.
                if (ClsGeneral.IsNumeric(txtNoOfCopyRetail.Text.Trim()))
                {
                    for (i = 0; i < System.Convert.ToInt32(txtNoOfCopyRetail.Text.Trim()); i++)
                    {
                        PrintRetailLabel(Selected);
                    }
                }
                // Resets the counts for the next print. Without NH labels this is always 1 retail
                // and 0 NH. With NH labels, a non-empty LTC label switches the default to 1 NH and
                // 0 retail.
                if (dtNHLabel.Rows[0]["IsNHLabel"].ToString().Trim() != "1")
                {
                    txtNoOfCopyRetail.Text = "1";
                    txtNHNoOfCopy.Text = "0";
                }
                else
                {
                    if (lblLTC.Text != "")
                    {
                        txtNoOfCopyRetail.Text = "0";
                        txtNHNoOfCopy.Text = "1";
                    }
                    else
                    {
                        txtNoOfCopyRetail.Text = "1";
                        txtNHNoOfCopy.Text = "0";
                    }
                }

            }
            catch (Exception ex)
            {
                // The return here does not skip the finally block, so button3_Click still runs
                // after a failure.
                this.Cursor = Cursors.Arrow;
                Errorlog.WriteError("profile", "btnLabelPrint_Click", ex.Message.ToString(), ex);
                Validation.v.MsgBox(ex.Message);
                return;
            }
            finally
            {
                // Runs after success and after failure alike, and restores the normal cursor in
                // both cases.
                button3_Click(sender, new EventArgs());
                this.Cursor = Cursors.Arrow;
            }
        }
          /// <summary>
          /// Returns the selected Rx ids as a string and also stores it in the selectedRecord
          /// field. When a selection spanning all pages exists, it is used in place of the ticked
          /// grid rows.
          /// </summary>
          private string getSelectedRx()
        {
            try
            {
                selectedRecord = "";
                // An empty AllPagesSelectedRx means no cross-page selection. The ids then come
                // from the "recordid" values of the rows ticked in the grid's "select" column.
                if (AllPagesSelectedRx == "")
                {
                    selectedRecord = ClsGeneral.GetCheckedDetail(dgvPatient, "select", "recordid");
                }
                else
                {
                    selectedRecord = CorrectIDS(AllPagesSelectedRx);
                }

                return selectedRecord;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("PrintQueue", "GetReport", ex.Message.ToString(), ex);
                // Returns "" on error, which btnLabelPrint_Click treats as "No Record Selected".
                return "";
            }
        }
          /// <summary>
          /// Keeps only entries that parse as whole numbers and rejoins them with commas before
          /// they are put into SQL text. For example, " '12', abc,7 " becomes "12,7". A null input,
          /// or one with no numeric entries, gives "".
          /// </summary>
          private static string ToNumericIdList(string ids)
          {
              if (ids == null)
                  return "";
              List<string> numericIds = new List<string>();
              foreach (string id in ids.Split(','))
              {
                  long value;
                  // Each entry is trimmed of spaces and then of single quotes, so quoted ids such
                  // as '12' are still kept.
                  if (long.TryParse(id.Trim().Trim('\''), out value))
                      numericIds.Add(value.ToString());
              }
              return string.Join(",", numericIds);
          }
          /// <summary>
          /// Prints one retail label per Rx id. When the patient has label language "3", each label
          /// goes through RxOPUSLabelSetting; otherwise it goes through PrintQueue. When no patient
          /// is set, the PrintQueue path is used.
          /// </summary>
          private void PrintRetailLabel(string rxid)
          {           
              // A patient counts as set only when the Tag id is neither empty nor "0" and the name
              // box has text. Otherwise the else branch prints standard retail labels.
              if (txtPName.Tag.ToString().Trim() !="" && txtPName.Tag.ToString().Trim() != "0" && txtPName.TextBox1.Text.Trim() != "")
              {
                  // If no patient row matches this id, neither branch below runs and no retail
                  // label prints.
                  DataTable dtPatient = DB.GetData("select labellanguage from rx_patient where recordid =" + ToNumericIdList(txtPName.Tag.ToString().Trim()));
                  if (dtPatient.Rows.Count > 0)
                  {
                      if (dtPatient.Rows[0]["labellanguage"].ToString().Trim() == "3")
                      {
                          BelmeRix.Administration.RxOPUSLabelSetting objRxLabel1 = new BelmeRix.Administration.RxOPUSLabelSetting();
                          string[] splitid1 = rxid.Split(Convert.ToChar(","));
                          foreach (string id in splitid1)
                          {
                              try
                              {
                                  // Empty entries, such as those left by a trailing comma, are
                                  // skipped.
                                  if (id == "")
                                      continue;
                                  objRxLabel1.printRxOpusLabel("", id, false, "");
                              }
                              catch
                              {
                              }
                          }
                      }
                      else
                      {
                          // A fresh PrintQueue is created on each call, so no queue state carries
                          // over from an earlier print.
                          objPrintQueue = new PrintQueue(false);
                          string[] splitid2 = rxid.Split(Convert.ToChar(","));
                          foreach (string id in splitid2)
                          {
                              try
                              {
                                  if (id == "")
                                      continue;
                                  // Recreates the queue if the field has been cleared. A failure
                                  // on one id is swallowed so the remaining ids still print.
                                  if (objPrintQueue == null)
                                      objPrintQueue = new PrintQueue(false);
                              objPrintQueue.printRetailLabel("", id, false, "");
                              }
                              catch
                              {
                              }
                          }
                      }
                  }
              }
              else
              {
                  // Same per-id loop as the PrintQueue branch above, used when no patient is set.
                  objPrintQueue = new PrintQueue(false);
                  string[] splitid1 = rxid.Split(Convert.ToChar(","));
                  foreach (string id in splitid1)
                  {
                      try
                      {
                          if (id == "")
                              continue;
                          if (objPrintQueue == null)
                              objPrintQueue = new PrintQueue(false);
                          objPrintQueue.printRetailLabel("", id, false, "");
                      }
                      catch
                      {
                      }
                  }
              }
          }
          /// <summary>
          /// Prints one NH label per Rx id. Every entry, empty ones included, is passed to
          /// printNHLabel, and a failure on one id is swallowed so the rest still print.
          /// </summary>
          private void PrintNHLabel(string rxid)
          {
              string id;
              string[] splitid = rxid.Split(Convert.ToChar(","));
              foreach (string _id in splitid)
              {
                  id = _id;
                  try
                  {
                      // The NH label object is created once and kept in a field, so later calls
                      // and copies reuse it.
                      if (objNHLabel == null)
                          objNHLabel = new BelmeRix.Administration.NHLabelDesignSetting(true);
                      objNHLabel.printNHLabel(id, "", "");
                  }
                  catch
                  {
                  }
              }
          }

          /// <summary>
          /// Builds and prints MTS label sheets for the given Rx ids. Rows are cut into blocks of
          /// MTSNoOfBlock rows (12 when the setting is empty), and the last block is padded with
          /// blank rows. When Override_Filldate is true, NewFillDate replaces each row's fill date
          /// in the expiry calculation.
          /// </summary>
          public void PrintMTSLabelReport(string selectedRecord,bool Override_Filldate,DateTime NewFillDate)
        {
            // Resets the shared paging fields, because printMTSLabel later reads pageLen and
            // RowRemain.
            pageLen = 0; TotalSelectedId = 0; record = 0; TableCount = 0; index = 0; RowRemain = 0; int _groups = 0; NoOfMTSBlock = "12";
            DataTable dt = DB.GetData("select * from RXV_LabelDesign v left join mrxstatus m on m.id = v.rxstatus " +
                                      " left join mrxdeliverystatus d on d.ID = v.Dispense_Status inner join rx_master rm on rm.recordid = v.daw1 Where  v.RecordID in (" +
                                      ToNumericIdList(selectedRecord) + ")");
            // With no matching label rows, nothing prints and focus returns to the serial number
            // box.
            if (!(dt.Rows.Count > 0))
            {
                Validation.v.MsgBox("Record Not Found..!!");
                txtSNo.Focus();
                txtSNo.Select();
                return;
            }
            // The discard ranges are updated only when the stored value is numeric. Otherwise the
            // fields keep whatever values they already held.
            DataTable dt_Mis = DB.GetData("select DiscardAfterDateRange,DiscardAfterDateRangeForControlled,MTSNoOfBlock,MTSVerticalBlockGap,MTSHorizotalBlockGap from RX_Miscellaneous");
            if (dt_Mis.Rows.Count > 0)
            {
                NoOfMTSBlock = dt_Mis.Rows[0]["MTSNoOfBlock"].ToString().Trim();
                if (dt_Mis.Rows[0]["DiscardAfterDateRange"] != null && ClsGeneral.IsNumeric(dt_Mis.Rows[0]["DiscardAfterDateRange"].ToString()))
                {
                    discardaftedaterange = Convert.ToInt32(dt_Mis.Rows[0]["DiscardAfterDateRange"].ToString());
                }
                if (dt_Mis.Rows[0]["DiscardAfterDateRangeForControlled"] != null && ClsGeneral.IsNumeric(dt_Mis.Rows[0]["DiscardAfterDateRangeForControlled"].ToString()))
                {
                    discardaftedaterange_Control = Convert.ToInt32(dt_Mis.Rows[0]["DiscardAfterDateRangeForControlled"].ToString());
                }
            }



            // The block size comes from settings, with 12 used when the setting is empty.
            _groups = Convert.ToInt32( NoOfMTSBlock == "" ? "12" : NoOfMTSBlock);
            
            TotalSelectedId = 0;
            // Page count is the row count divided by the block size, rounded up. For example, 30
            // rows with blocks of 12 gives 30 / 12 = 2 with remainder 6, so 3 pages.
            if (dt.Rows.Count > _groups)
            {
                TotalSelectedId = dt.Rows.Count / _groups;
                if (dt.Rows.Count % _groups > 0)
                {
                    TotalSelectedId = TotalSelectedId + 1;
                }
                pageLen = pageLen + TotalSelectedId;

            }
            else
            {
                pageLen = pageLen + 1;
            }
            // One slot is made per page. The TableCount checks below keep writes inside this
            // array.
            arrDataTable = new DataTable[pageLen];

            DataTable dt_temp = new DataTable();
            dt_temp = dt.Clone();//copy structure

            // When everything fits in one block, all rows go into a single table, padded with
            // blank rows. For example, 5 rows in blocks of 12 get 7 blank rows.
            if (!(dt.Rows.Count > _groups))
            {
                record = 0;
                index = 0;
                while (!(record == dt.Rows.Count))
                {
                    addRow(dt_temp, dt.Rows[record]);
                    record = record + 1;

                }
                // RowRemain keeps this padding count, and printMTSLabel reads it later.
                RowRemain = _groups - dt.Rows.Count;

                for (int i = 0; i < RowRemain; i++)
                {
                    dt_temp.Rows.Add();// add remaining row 
                }
                if (TableCount < arrDataTable.Length)
                {
                    arrDataTable[TableCount] = dt_temp;
                }
                TableCount = TableCount + 1;

                dt_temp = new DataTable();
                dt_temp = dt.Clone();//copy structure
            }
            else if (dt.Rows.Count > _groups)
            {
                #region
                record = 0;
                index = 0;


                while (!(record == dt.Rows.Count))
                {
                    RowRemain = 0;
                    addRow(dt_temp, dt.Rows[record]);
                    record = record + 1;
                    // When a block fills up, it is stored and a new table is started. index marks
                    // the first row of the next block.
                    if (record == index + _groups)
                    {
                        if (TableCount < arrDataTable.Length)
                        {
                            arrDataTable[TableCount] = dt_temp;
                        }
                        dt_temp = new DataTable();
                        dt_temp = dt.Clone();//copy structure
                        TableCount = TableCount + 1;
                        index = index + _groups;
                    }
                }
                // This branch also runs when the row count is an exact multiple of the block size.
                // The new table is then empty and is filled entirely with blanks, but with 24 rows
                // and blocks of 12, TableCount is 2 and equals the array length, so that blank
                // table is not stored. For 30 rows, the last block holds 6 rows plus 6 blanks.
                if (record < index + _groups)
                {
                    RowRemain = _groups - dt_temp.Rows.Count;
                    for (int i = 0; i < RowRemain; i++)
                    {
                        dt_temp.Rows.Add();// add remaining row 
                    }
                    if (TableCount < arrDataTable.Length)
                    {
                        arrDataTable[TableCount] = dt_temp;
                    }
                    dt_temp = new DataTable();
                    dt_temp = dt.Clone();//copy structure
                    TableCount = TableCount + 1;
                }
            #endregion
            }
            #region L
            // Slots never filled stay null and are skipped. The empty Type sends each block to the
            // printer rather than to preview.
            foreach (DataTable dt_print in arrDataTable)
            {
                if (dt_print != null)
                {
                    if (dt_print.Rows.Count > 0)
                    {
                        printMTSLabel(dt_print, "",Override_Filldate,NewFillDate);
                    }
                }

            }
            #endregion
        }
        /// <summary>
        /// Prints one MTS label per page for each row of dtLabel that has an RxPrintID, skipping
        /// blank padding rows. Type "PrintPriview" opens a preview; any other value prints to the
        /// configured MTS printer and tray.
        /// </summary>
        public void printMTSLabel(DataTable dtLabel, string Type,Boolean Override_Filldate,DateTime NewFillDate)
        {
            PrintDocument pd = new PrintDocument();
            int labelRow = 0;
            // labelRow is shared by the page handler across pages. Resetting it at the start of
            // each print run lets a preview re-render from the first row.
            pd.BeginPrint += delegate { labelRow = 0; };
            pd.PrintPage += delegate(object sender, PrintPageEventArgs e)
            {
                // Each label fills a page: every row that holds an Rx prints on a page of its own,
                // and the blank rows that pad the sheet's blocks are passed over.
                while (labelRow < dtLabel.Rows.Count - 1 && dtLabel.Rows[labelRow]["RxPrintID"].ToString().Trim() == "") labelRow++;
                // The positions are fixed page coordinates. An empty font family is passed to
                // drawStringDoc for most lines; one line uses "Axo Extended Bd BT".
                drawStringDoc(e, "" + dtLabel.Rows[labelRow]["LogoFirstLine"].ToString().Trim(), 19, 20, 14, "0", "1", "");
                drawStringDoc(e, "" + dtLabel.Rows[labelRow]["LogoSecondLine"].ToString().Trim(), 19, 46, 14, "1", "1", "Axo Extended Bd BT");
                drawStringDoc(e, dtLabel.Rows[labelRow]["LogoThirdLine"].ToString().Trim(), 19, 66, 14, "0", "1", "");
                drawStringDoc(e, "Group # " + dtLabel.Rows[labelRow]["PatientGroup"].ToString().Trim(), 19, 90, 13, "1", "1", "");
                drawStringDoc(e, "Store #/Pharmacy # " + dtLabel.Rows[labelRow]["StoreNNumber"].ToString().Trim(), 19, 107, 14, "1", "1", "");
                drawStringDoc(e, dtLabel.Rows[labelRow]["PatientFirstLastName"].ToString().Trim(), 19, 129, 14, "1", "1", "");
                // The middle name and DOB lines, each with their labels, are drawn only when the
                // value is present.
                if (dtLabel.Rows[labelRow]["PatientMiddleName"].ToString().Trim().ToString().Trim().ToString() != "")
                {
                    drawStringDoc(e, "Middle Name ", 19, 151, 14, "0", "1", "");
                    drawStringDoc(e, ": " + dtLabel.Rows[labelRow]["PatientMiddleName"].ToString().Trim(), 90, 151, 14, "1", "1", "");
                }
                drawStringDoc(e, dtLabel.Rows[labelRow]["PatientAddress1"].ToString().Trim(), 19, 172, 14, "1", "1", "");
                drawStringDoc(e, dtLabel.Rows[labelRow]["PatientCity"].ToString().Trim() + "," + dtLabel.Rows[labelRow]["PatientState"].ToString().Trim() + " " + dtLabel.Rows[labelRow]["PatientZip"].ToString().Trim(), 19, 192, 14, "1", "1", "");
                if (dtLabel.Rows[labelRow]["PatientDOB"].ToString().Trim() != "")
                {
                    drawStringDoc(e, "DOB ", 19, 214, 14, "0", "1", "");
                    drawStringDoc(e, ": " + dtLabel.Rows[labelRow]["PatientDOB"].ToString().Trim(), 90, 214, 14, "1", "1", "");
                }
                drawStringDoc(e, "Rx " + dtLabel.Rows[labelRow]["RecordIds"].ToString().Trim(), 19, 239, 16, "1", "1", "");
                drawStringDoc(e, dtLabel.Rows[labelRow]["Drugname"].ToString().Trim(), 19, 265, 14, "1", "1", "");
                drawStringDoc(e, dtLabel.Rows[labelRow]["DrugQty"].ToString().Trim(), 19, 291, 14, "1", "1", "");
                drawStringDoc(e, dtLabel.Rows[labelRow]["DrugNDC"].ToString().Trim(), 188, 291, 14, "1", "1", "");
                
                // The description is left out when it is empty or reads "0.0".
                if (dtLabel.Rows[labelRow]["DrugDesc"].ToString().Trim() != "" && dtLabel.Rows[labelRow]["DrugDesc"].ToString().Trim()!="0.0")
                {
                    drawStringDoc(e, dtLabel.Rows[labelRow]["DrugDesc"].ToString().Trim(), 19, 311, 14, "1", "1", "");
                }
                if (dtLabel.Rows[labelRow]["DrugStrength"].ToString().Trim() != "")
                {
                    drawStringDoc(e, ClsGeneral.ToTitleCase(dtLabel.Rows[labelRow]["DrugStrength"].ToString().Trim()), 19, 333, 14, "1", "1", "");
                }
                drawStringDoc(e, "FR-" + dtLabel.Rows[labelRow]["FillDate"].ToString().Trim(), 19, 353, 14, "1", "1", "");


                // The expiry starts from the override date when one is given, otherwise from the
                // row's fill date. The FR- line above still shows the row's own fill date.
                DateTime FillDate ;
                if (Override_Filldate)
                    FillDate = Convert.ToDateTime(NewFillDate);
                else
                    FillDate = Convert.ToDateTime(dtLabel.Rows[labelRow]["FillDate"]);
                DateTime Expirydate1;
                // Rows flagged C2_to_C5 use the controlled discard range. All other rows use the
                // normal range.
                if (Convert.ToBoolean(dtLabel.Rows[labelRow]["C2_to_C5"]))
                    Expirydate1 = FillDate.AddDays(discardaftedaterange_Control);
                else
                Expirydate1 = FillDate.AddDays(discardaftedaterange);
                // FillDate is reused here to hold the end of the days' supply. An empty DaysSupply
                // counts as 0.
                FillDate = FillDate.AddDays(Convert.ToInt32(dtLabel.Rows[labelRow]["DaysSupply"].ToString().Trim().ToString() == "" ? 0 : Convert.ToInt32(dtLabel.Rows[labelRow]["DaysSupply"].ToString().Trim())));
                
                // The printed expiry is the later of the discard date and the supply end. For
                // example, with fill at day 0, a discard range of 30 and a supply of 90, the
                // discard date is day 30 and the supply end is day 90, so EXP shows day 90.
                if (FillDate > Expirydate1)
                {
                    Expirydate1 = FillDate;

                }

                drawStringDoc(e, "EXP-" + Expirydate1.Date.ToShortDateString(), 185, 353, 14, "1", "1", "");
                drawStringDoc(e, dtLabel.Rows[labelRow]["MedAdvice1"].ToString().Trim(), 19, 400, 14, "1", "1", "");
                drawStringDoc(e, dtLabel.Rows[labelRow]["MedAdvice2"].ToString().Trim(), 19, 440, 12, "1", "1", "");
                drawStringDoc(e, dtLabel.Rows[labelRow]["DocFirstName"].ToString().Trim() + "@" + " " + dtLabel.Rows[labelRow]["Physicianphonenumber"].ToString().Trim(), 19, 477, 12, "1", "1", "");
                drawStringDoc(e, dtLabel.Rows[labelRow]["locationName"].ToString().Trim(), 19, 513, 14, "1", "1", "");
                drawStringDoc(e, dtLabel.Rows[labelRow]["locationAddress"].ToString().Trim(), 19, 534, 14, "1", "1", "");
                drawStringDoc(e, dtLabel.Rows[labelRow]["locationPhoneNumber"].ToString().Trim(), 19, 554, 14, "1", "1", "");
                drawStringDoc(e, dtLabel.Rows[labelRow]["locationHours"].ToString().Trim(), 19, 575, 14, "1", "1", "");
                double[] Coord = getbarcodeCoord(dtLabel.Rows.Count, pageLen-1, Convert.ToInt32(RowRemain), Convert.ToInt32(dtLabel.Rows[labelRow]["VerticalGap"]));
               
                
                
                drawStringDoc(e, "" + dtLabel.Rows[labelRow]["PharmacyStaffCode"].ToString().Trim(), 19, 600, 11, "1", "1", "");
                // A barcode is made from the MTSVSRx value and drawn scaled into a 175 x 70 box
                // near the bottom right.
                Bitmap objBitmap = new Bitmap(ClsauBarcode.getbarcodeImage8sc(dtLabel.Rows[labelRow]["MTSVSRx"].ToString().Trim(), 38, 56));
                e.Graphics.DrawImage(objBitmap, 455f, 608f, 175f, 70f);
                labelRow++;
                // More pages are requested only while a later row still has an RxPrintID. This
                // way, trailing blank padding rows produce no empty pages.
                e.HasMorePages = dtLabel.Rows.Cast<DataRow>().Skip(labelRow).Any(r => r["RxPrintID"].ToString().Trim() != "");


            };
               
            // Preview uses a page sized 1000 x 1000 hundredths of an inch, marked with the Legal
            // paper kind, in landscape with no margins.
            if (Type == "PrintPriview")
            {
                try
                {
                    PaperSize ps = new PaperSize("My NH Label", 1000, 1000);
                    ps.RawKind = (int)PaperKind.Legal;
                    pd.DefaultPageSettings.PaperSize = ps;
                    pd.DefaultPageSettings.Landscape = true;
                    pd.DefaultPageSettings.Margins = new Margins(0, 0, 0, 0);
                    PrintPreviewDialog printPreview = new PrintPreviewDialog();

                    printPreview.Height = 650; printPreview.Width = 750;
                    printPreview.Document = pd;
                    printPreview.PrintPreviewControl.Zoom = 1.0;
                    printPreview.PointToClient(new Point(0, 0));
                    printPreview.ShowDialog();
                    pd.Dispose();
                }
                catch (Exception x)
                {
                    Validation.v.MsgBox(x.Message);
                }
            }
            else
            {
                // Real printing needs an MTS printer name in global settings. Otherwise the user
                // is told the printer is invalid and nothing prints.
                if (GlobalData.GlobalVariables.MTSPrinter != "")
                {
                    pd.PrinterSettings.PrinterName = GlobalData.GlobalVariables.MTSPrinter;
                    // Takes the first paper source whose name matches the configured tray,
                    // ignoring case and surrounding spaces. If none matches, the printer's default
                    // source stays.
                    foreach (PaperSource ps in pd.PrinterSettings.PaperSources)
                    {
                        if (ps.SourceName.ToUpper().Trim() == GlobalData.GlobalVariables.MTSTray.ToUpper().Trim())
                        {
                            pd.DefaultPageSettings.PaperSource = ps;
                            break;
                        }
                    }
                    try
                    {
                        pd.Print();
                    }
                    catch (Exception x)
                    {
                        // An exception with this exact message, compared case-insensitively, is
                        // not shown. Every other print error is shown to the user.
                        if (x.Message.ToLower().Trim() != "The data area passed to a system call is too small".ToLower().Trim())
                        {
                        Validation.v.MsgBox(x.Message);

                        }
                    }

                }
                else
                {
                    Validation.v.MsgBox("Invalid printer Specified");
                }
            }
        }
        /// <summary>
        /// Draws one line of black text at (X, Y) in the given family and point size. It draws only
        /// when isVisible is "1", and in bold only when isBold is "1". Unlike drawImageString,
        /// failures are written to the error log rather than dropped silently.
        /// </summary>
        public void drawStringDoc(PrintPageEventArgs e, string Value, float X, float Y, float font, string isBold, string isVisible, string FontFamily)
        {
            try
            {
                if (isBold == "1")
                {
                    if (isVisible == "1")
                    {
                        e.Graphics.DrawString(Value, new Font(FontFamily, font, FontStyle.Bold), new SolidBrush(Color.Black), X, Y);
                    }
                }
                else
                {
                    if (isVisible == "1")
                    {
                        e.Graphics.DrawString(Value, new Font(FontFamily, font, FontStyle.Regular), new SolidBrush(Color.Black), X, Y);
                    }
                }
            }
            catch (Exception ex) 
            {
                Errorlog.WriteError("profile", "drawstringdoc", ex.Message, ex);
            }
        }

    }

}
