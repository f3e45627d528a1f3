/*
 * Shows incoming fax images one record at a time and turns the current fax into new or updated
 * prescription work. A caller sets FaxRecodID to a comma-separated list of Rx_FaxReceived record
 * ids. Load splits that list, and SetFaxImage resolves the current id to a file under the incoming
 * fax folder, shows it and stores the id in picFaxImage.Tag; printing, deleting, preview and both
 * processing paths read the id back from there. Page navigation, printing and saving share
 * FaxPath, pageCount and curPage. The action combo chooses between a fresh Rx and a grid of
 * existing Rx rows, gathered by Rx# or by ids handed over through GlobalVariables.FaxRxIds, and
 * either path passes RefillAction items to the parent ProcessRx form.
 */
using BelmeRix.E_Fax;
using GlobalData;
using GARLADOR;
using GARLADOR.BLL;
using GARLADOR.Inventory;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace BelmeRix
{
  public class SaveRxFromFaxInbox : System.Windows.Forms.Form
  {
    /// <summary>
    /// Comma-separated fax record ids, set by the caller before the form loads; when this is blank,
    /// Load shows no image.
    /// </summary>
    public string FaxRecodID = "";
    /// <summary>
    /// Folder that holds incoming fax files. Load sets it, and each FileName read from
    /// Rx_FaxReceived is appended to it.
    /// </summary>
    private string FaxFilePath = "";
    private string FaxFileName = "";
    /// <summary>
    /// The split form of FaxRecodID; CurrentImageCount is the index into it.
    /// </summary>
    private string[] ArrFaxRecodID = null;
    private int CurrentImageCount = 0;
    /// <summary>
    /// Full path built by SetFaxImage. The page buttons, printing, saving, forwarding and the Enter
    /// handler all reopen the file from here. It is set before the existence check, so it can name
    /// a missing file, and it stays unchanged when the record or its FileName is missing.
    /// </summary>
    private string FaxPath = "";
    /// <summary>
    /// Zero-based page that PrintImage draws next. Each call advances it, and btnPrint_Click resets
    /// it to 0 once Print returns, so every print starts at the first page.
    /// </summary>
    private int i = 0;
    /// <summary>
    /// Image that the page buttons and the Enter handler open with Image.FromFile. It is disposed
    /// before each reload so that the earlier handle on the file is released.
    /// </summary>
    private Image tifImg = null;
    /// <summary>
    /// Frame count of the current file, read in SetFaxImage; PrintImage and the Next Page limit
    /// both depend on it.
    /// </summary>
    private int pageCount;
    /// <summary>
    /// Zero-based frame on screen. SetFaxImage resets it to 0 for each fax.
    /// </summary>
    private int curPage;
    private Control[] Allctrls;
    private string[] arrrxid;
    /// <summary>
    /// RefillAction items built by AddNewRx or AddWithMultiRx and handed to the parent form as
    /// ArrRxIDs.
    /// </summary>
    private RefillAction[] arrRx;
    /// <summary>
    /// Parent ProcessRx form, cached the first time a processing path runs.
    /// </summary>
    private ProcessRx frmRx;
    private IContainer components = null;
    private Panel panel1;
    private PictureBox picFaxImage;
    private Button btnNext;
    private Button btnPrevious;
    private Button btnPreview;
    private Panel pnlSearch;
    private Button btnCancel;
    private DataGridView dgvRxList;
    private TextBox txtRxPrintID;
    private Label label1;
    private Button btnUnselect;
    private Button btnSelectAll;
    private Button btnPrint;
    private Label label2;
    private ComboBox cmbActionType;
    public Button btnAddNewRx;
    private Button btnDelete;
    public Button btnSearchByPatient;
    private Button btnNextPage;
    private Button btnPreviousPage;
    private Label lblPageMsg;
    private Button btnSendNewFax;
    private Button btnForward;
    private OpenFileDialog openFileDialog1;
    private Button btnSaveFax;
    private SaveFileDialog saveFileDialog1;

    public SaveRxFromFaxInbox()
    {
      this.Tag = true;
      this.InitializeComponent();
    }

    /// <summary>
    /// Keyboard focus reuses the mouse hover handlers, so tabbing onto a button highlights it the
    /// same way the mouse does, and leaving restores it.
    /// </summary>
    private void btnCancel_Enter(object sender, EventArgs e) => this.btnCancel_MouseEnter(sender, e);

    private void btnCancel_Leave(object sender, EventArgs e) => this.btnCancel_MouseLeave(sender, e);

    private void btnCancel_MouseEnter(object sender, EventArgs e) => ClsGeneral.MouseHoverSelect((Button) sender);

    /// <summary>
    /// On leave, the button and its current Enabled value go to EnabledButton, the counterpart of
    /// the hover highlight.
    /// </summary>
    private void btnCancel_MouseLeave(object sender, EventArgs e) => ClsGeneral.EnabledButton(new Button[1]
    {
      (Button) sender
    }, ((Control) sender).Enabled);

    /// <summary>
    /// Looks up controls with the sender's name across all nested containers and colors only the
    /// first match; with no match nothing changes.
    /// </summary>
    private void obj_KeyDown_Enter(object sender, EventArgs e)
    {
      this.Allctrls = this.Controls.Find(((Control) sender).Name, true);
      if (this.Allctrls.Length <= 0)
        return;
      ClsGeneral.setctrlbackcoloronCurrentControl(this.Allctrls[0]);
    }

    private void obj_KeyDown_Leave(object sender, EventArgs e)
    {
    }

    private void SaveRxFromFaxInbox_Load(object sender, EventArgs e)
    {
      try
      {
        this.pnlSearch.Visible = false;
        // Index 0 is "Create New Rx#". Assigning it raises SelectedIndexChanged, which hides the
        // search panel again and moves focus to the Process button.
        this.cmbActionType.SelectedIndex = 0;
        if (this.FaxRecodID.Trim() != "")
        {
          // The fax folder is resolved only when there are ids to show. For ids "15, 22",
          // ArrFaxRecodID becomes "15" and " 22", and SetFaxImage trims each entry before use.
          this.FaxFilePath = ClsGeneral.LocalPath(GlobalVariables.BarcodededRxPath + "\\FAX\\IncomingFax\\");
          this.ArrFaxRecodID = this.FaxRecodID.Split(',');
          this.CurrentImageCount = 0;
          this.SetFaxImage(this.CurrentImageCount);
        }
        this.Cursor = Cursors.Arrow;
      }
      catch (Exception ex)
      {
        this.Cursor = Cursors.Arrow;
        Validation.v.MsgBox(ex.Message);
        Errorlog.WriteError(nameof (SaveRxFromFaxInbox), nameof (SaveRxFromFaxInbox_Load), ex.Message, ex);
        this.cmbActionType.Focus();
        this.cmbActionType.Select();
      }
    }

    /// <summary>
    /// Resolves ArrFaxRecodID[PageNO] to a file and shows its first page. The id must be numeric
    /// before it is concatenated into the query, the FileName column must be non-blank, and the
    /// file must exist. Each failed check shows "File Not Found" and leaves pageCount, curPage and
    /// FaxFileName as they were; only the missing-file case clears the picture and its Tag. An
    /// index past the end of the array throws, and the catch shows and logs the error.
    /// </summary>
    private void SetFaxImage(int PageNO)
    {
      try
      {
        this.Cursor = Cursors.WaitCursor;
        if (this.ArrFaxRecodID.Length == 0)
          this.Close();
        string faxRecordId = this.ArrFaxRecodID[PageNO].Trim();
        if (!ClsGeneral.IsNumeric(faxRecordId))
        {
          Validation.v.MsgBox("File Not Found..!!");
          this.btnPreview.Focus();
          this.btnPreview.Select();
        }
        else
        {
          // isnull turns a NULL FileName into an empty string, so the blank check below catches
          // both cases.
          DataTable dtFax = DB.GetData("select isnull(FileName,'') as 'FileName' from Rx_FaxReceived where recordid=" + faxRecordId);
          if (dtFax.Rows.Count > 0)
          {
            if (dtFax.Rows[0]["FileName"].ToString().Trim() == "")
            {
              Validation.v.MsgBox("File Not Found..!!");
              this.btnPreview.Focus();
              this.btnPreview.Select();
            }
            else
            {
              string path = this.FaxFilePath + dtFax.Rows[0]["FileName"].ToString().Trim();
              this.FaxPath = this.FaxFilePath + dtFax.Rows[0]["FileName"].ToString().Trim();
              if (!File.Exists(path))
              {
                Validation.v.MsgBox("File Not Found..!!");
                this.btnPreview.Focus();
                this.btnPreview.Select();
                this.picFaxImage.Image = null;
                this.picFaxImage.Tag = "";
              }
              else
              {
                // The bytes are read into memory and the image is built from a MemoryStream, so
                // this image does not hold the file on disk open; the page buttons later reopen
                // the file with Image.FromFile.
                Image image = Image.FromStream(new MemoryStream(File.ReadAllBytes(path)));
                // For a three-page fax, pageCount is 3 and the label reads "Page 1 of 3". Next
                // Page is enabled only when there is more than one page.
                this.pageCount = image.GetFrameCount(FrameDimension.Page);
                this.curPage = 0;
                image.SelectActiveFrame(FrameDimension.Page, this.curPage);
                this.picFaxImage.Image = image;
                this.lblPageMsg.Text = "Page " + Convert.ToString(this.curPage + 1) + " of " + Convert.ToString(this.pageCount);
                this.btnNextPage.Enabled = this.pageCount > 1;
                // The Tag now carries the fax record id for print, delete, preview and processing.
                this.picFaxImage.Tag = faxRecordId;
                this.FaxFileName = dtFax.Rows[0]["FileName"].ToString();
              }
            }
          }
          else
          {
            Validation.v.MsgBox("File Not Found..!!");
            this.btnAddNewRx.Focus();
            this.btnAddNewRx.Select();
          }
        }
      }
      catch (Exception ex)
      {
        Validation.v.MsgBox(ex.Message);
        Errorlog.WriteError(nameof (SaveRxFromFaxInbox), "SetFaxImage", ex.Message, ex);
      }
    }

    /// <summary>
    /// Opens the current fax in an ImageViewer hosted by the parent ProcessRx form. It takes the id
    /// from picFaxImage.Tag and reads the file name again instead of using FaxPath. It then runs
    /// the same numeric, blank-name and file-exists checks as SetFaxImage. If the parent is not a
    /// ProcessRx, the call throws and the catch reports it.
    /// </summary>
    private void DisplayFaxDoument()
    {
      try
      {
        string faxRecordId = this.picFaxImage.Tag.ToString().Trim();
        if (!ClsGeneral.IsNumeric(faxRecordId))
        {
          Validation.v.MsgBox("File Not Found..!!");
          this.btnAddNewRx.Focus();
          this.btnAddNewRx.Select();
        }
        else
        {
          DataTable dtFax = DB.GetData("select isnull(FileName,'') as 'FileName' from Rx_FaxReceived where recordid=" + faxRecordId);
          if (dtFax.Rows.Count > 0)
          {
            if (dtFax.Rows[0]["FileName"].ToString().Trim() == "")
            {
              Validation.v.MsgBox("File Not Found..!!");
              this.btnAddNewRx.Focus();
              this.btnAddNewRx.Select();
            }
            else
            {
              string path = this.FaxFilePath + dtFax.Rows[0]["FileName"].ToString().Trim();
              if (!File.Exists(path))
              {
                Validation.v.MsgBox("File Not Found..!!");
                this.btnAddNewRx.Focus();
                this.btnPreview.Select();
                this.picFaxImage.Image = null;
                this.picFaxImage.Tag = "";
              }
              else
                ((ProcessRx) this.ParentForm).LoadForm(new ImageViewer()
                {
                  FaxRecodID = faxRecordId,
                  ImagePath = path
                });
            }
          }
        }
      }
      catch (Exception ex)
      {
        Validation.v.MsgBox(ex.Message);
        Errorlog.WriteError(nameof (SaveRxFromFaxInbox), nameof (DisplayFaxDoument), ex.Message, ex);
      }
    }

    /// <summary>
    /// Steps back through the record ids and stops at index 0. The designer layout hides this
    /// button.
    /// </summary>
    private void btnPrevious_Click(object sender, EventArgs e)
    {
      try
      {
        this.Cursor = Cursors.WaitCursor;
        --this.CurrentImageCount;
        if (this.CurrentImageCount <= 0)
          this.CurrentImageCount = 0;
        this.SetFaxImage(this.CurrentImageCount);
      }
      catch (Exception ex)
      {
        Validation.v.MsgBox(ex.Message);
        Errorlog.WriteError(nameof (SaveRxFromFaxInbox), "btnNext_Click", ex.Message, ex);
      }
      finally
      {
        this.Cursor = Cursors.Arrow;
        this.btnPreview.Focus();
        this.btnPreview.Select();
      }
    }

    /// <summary>
    /// Adds every Rx in the same group as the entered number to the grid. The input is matched
    /// against rxgroupid or RxSearchID, with quotes doubled inside the string literal. The group id
    /// found must be numeric before it goes unquoted into the second query. A group already in the
    /// grid is refused with a message, so this path never appends the same group twice. The finally
    /// block clears and refocuses the text box whatever the outcome.
    /// </summary>
    private void GetRxData(string RxPrintID)
    {
      DataTable dtGroup = null;
      try
      {
        string safeRxPrintID = (RxPrintID ?? "").Replace("'", "''");
        // Because of top 1, dtGroup has at most one row, so the duplicate loop below compares a
        // single group id against each grid row.
        dtGroup = DB.GetData("select top 1 Rxgroupid from rx_process where rxgroupid = '" + safeRxPrintID + "' or RxSearchID = '" + safeRxPrintID + "'  ");
        if (dtGroup.Rows.Count <= 0)
        {
          Validation.v.MsgBox("Invaild input");
          this.txtRxPrintID.Focus();
          this.txtRxPrintID.SelectAll();
        }
        else
        {
          string rxGroupId = ClsGeneral.GetDataField(dtGroup, "rxgroupid", 0);
          if (!ClsGeneral.IsNumeric(rxGroupId))
          {
            Validation.v.MsgBox("Invaild input");
            this.txtRxPrintID.Focus();
            this.txtRxPrintID.SelectAll();
          }
          else
          {
            foreach (DataGridViewRow row in this.dgvRxList.Rows)
            {
              foreach (DataRow dataRow in dtGroup.Rows)
              {
                if (dataRow["rxgroupid"].ToString() == row.Cells["rxgroupid"].Value.ToString().Trim())
                {
                  Validation.v.MsgBox("Rx# '" + rxGroupId + "' Already exist in Queue..!!");
                  this.txtRxPrintID.Focus();
                  this.txtRxPrintID.SelectAll();
                  return;
                }
              }
            }
            // Loads every Rx that rx_patientprofile lists under this group, with columns aliased
            // to the names that SetColumnWidth sizes. Refills_Display has ".0000" and then ".00"
            // removed, so "2.0000" shows as "2".
            DataTable dtRx = DB.GetData("select rx.RecordID as 'RxID',isnull(rx.rxprintid,'') as 'Rx#',rxgroupid, isnull(pt.pname,'') as 'Patient', isnull(pr.prescribername,'') as 'Prescriber',dbo.formatndc(dr.ndc_productid) as 'NDC', isnull(dr.drug_name,'') as 'Drug',convert(varchar(20),rx.fill_date,101) as 'FillDate', isnull(Qtyfilled,'0') as 'Qty',isnull(rx.qtyrem,'0') as 'Rem', replace(replace(isnull(rx.Refills_Display,'0'),'.0000',''),'.00','') as 'Ref', ms.Shortdesc as 'RxS' from rx_process rx  left join rx_patient pt on pt.recordid=rx.patientid left join rx_prescriber pr on pr.recordid=rx.prescriberid left join rx_drug dr on dr.recordid=rx.drugid left join mrxstatus ms on ms.ID=rx.rxstatus " + " where rx.recordid in ( select rxid from rx_patientprofile where rxgroupid = " + rxGroupId + " )");
            if (dtRx.Rows.Count <= 0)
            {
              Validation.v.MsgBox("Invaild input");
              this.txtRxPrintID.Focus();
              this.txtRxPrintID.SelectAll();
            }
            else
            {
              // An empty grid takes dtRx as its source. If the bound table already has rows, each
              // new row is imported into it, so the listed rows stay. A bound table with no rows
              // is simply replaced.
              if (this.dgvRxList.DataSource == null)
                this.dgvRxList.DataSource = dtRx;
              else if (this.dgvRxList.DataSource != null)
              {
                DataTable dtGrid = (DataTable) this.dgvRxList.DataSource;
                if (dtGrid.Rows.Count > 0)
                {
                  foreach (DataRow row in dtRx.Rows)
                  {
                    dtGrid.ImportRow(row);
                    // AcceptChanges after each import marks the imported rows as unchanged in the
                    // bound table.
                    dtGrid.AcceptChanges();
                  }
                  this.dgvRxList.DataSource = dtGrid;
                }
                else
                  this.dgvRxList.DataSource = dtRx;
              }
              if (this.dgvRxList.DataSource != null)
                this.SetColumnWidth();
            }
          }
        }
      }
      catch (Exception ex)
      {
        Validation.v.MsgBox(ex.Message);
        Errorlog.WriteError(nameof (SaveRxFromFaxInbox), nameof (GetRxData), ex.Message, ex);
      }
      finally
      {
        this.Cursor = Cursors.Arrow;
        this.txtRxPrintID.Text = "";
        this.txtRxPrintID.Focus();
        this.txtRxPrintID.Select();
      }
    }

    /// <summary>
    /// Keeps only the comma-separated parts that parse as integers and joins them again, so only
    /// integer text reaches the SQL IN lists. For example, "12, x ,7" gives "12,7", while null or
    /// input with no numeric part gives "".
    /// </summary>
    private static string ToIdList(string ids)
    {
      string result = "";
      foreach (string part in (ids ?? "").Split(','))
      {
        long id;
        if (long.TryParse(part.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out id))
          result = result == "" ? id.ToString(CultureInfo.InvariantCulture) : result + "," + id.ToString(CultureInfo.InvariantCulture);
      }
      return result;
    }

    /// <summary>
    /// Adds the Rx rows for the groups that the given Rx record ids belong to. The ids pass through
    /// ToIdList; an empty list returns at once, although the finally block still clears the text
    /// box. Unlike GetRxData, new rows are merged in and then thinned by group instead of being
    /// refused.
    /// </summary>
    private void GetRxDataByID(string RxRecordID)
    {
      try
      {
        string idList = SaveRxFromFaxInbox.ToIdList(RxRecordID);
        if (idList == "")
          return;
        // The nested query turns the record ids into their distinct Rxgroupid values and then
        // lists every Rx in those groups through rx_patientprofile, so one id can bring in several
        // rows.
        DataTable dtRx = DB.GetData("select rx.RecordID as 'RxID',isnull(rx.rxprintid,'') as 'Rx#',rxgroupid, isnull(pt.pname,'') as 'Patient', isnull(pr.prescribername,'') as 'Prescriber',dbo.formatndc(dr.ndc_productid) as 'NDC', isnull(dr.drug_name,'') as 'Drug',convert(varchar(20),rx.fill_date,101) as 'FillDate', isnull(Qtyfilled,'0') as 'Qty',isnull(rx.qtyrem,'0') as 'Rem', replace(replace(isnull(rx.Refills_Display,'0'),'.0000',''),'.00','') as 'Ref', ms.Shortdesc as 'RxS' from rx_process rx  left join rx_patient pt on pt.recordid=rx.patientid left join rx_prescriber pr on pr.recordid=rx.prescriberid left join rx_drug dr on dr.recordid=rx.drugid left join mrxstatus ms on ms.ID=rx.rxstatus " + " where rx.recordid in ( select rxid from rx_patientprofile where rxgroupid in (select distinct Rxgroupid from rx_process where recordid in (" + idList + ")) )");
        if (dtRx.Rows.Count <= 0)
        {
          this.txtRxPrintID.Focus();
          this.txtRxPrintID.SelectAll();
        }
        else
        {
          if (this.dgvRxList.DataSource == null)
          {
            this.dgvRxList.DataSource = dtRx;
          }
          else if (this.dgvRxList.DataSource != null)
          {
            DataTable dtGrid = (DataTable) this.dgvRxList.DataSource;
            // Merge appends the dtRx rows to the bound table. For each grid row, the loop then
            // counts table rows with the same Rxgroupid, and when more than one share it, the
            // first such table row is removed. For example, if group 40 appears twice after the
            // merge, the first grid row of that group counts 2 and the first table row of group 40
            // is removed.
            dtGrid.Merge(dtRx);
            foreach (DataGridViewRow gridRow in this.dgvRxList.Rows)
            {
              int matchCount = 0;
              string groupId = "";
              foreach (DataRow tableRow in dtGrid.Rows)
              {
                if (gridRow.Cells["Rxgroupid"].Value.ToString() == tableRow["Rxgroupid"].ToString())
                  ++matchCount;
                groupId = gridRow.Cells["Rxgroupid"].Value.ToString();
              }
              if (matchCount > 1)
              {
                for (int index = 0; index < dtGrid.Rows.Count; ++index)
                {
                  if (groupId == dtGrid.Rows[index]["Rxgroupid"].ToString())
                  {
                    dtGrid.Rows.RemoveAt(index);
                    break;
                  }
                }
              }
            }
            this.dgvRxList.DataSource = dtGrid;
          }
          if (this.dgvRxList.DataSource != null)
            this.SetColumnWidth();
        }
      }
      catch (Exception ex)
      {
        Validation.v.MsgBox(ex.Message);
        Errorlog.WriteError(nameof (SaveRxFromFaxInbox), nameof (GetRxData), ex.Message, ex);
      }
      finally
      {
        this.Cursor = Cursors.Arrow;
        this.txtRxPrintID.Text = "";
        this.txtRxPrintID.Focus();
        this.txtRxPrintID.Select();
      }
    }

    private bool ValidateRx(string SearchRecordID)
    {
      try
      {
        if (SearchRecordID.Trim() == "")
          return false;
        foreach (DataGridViewRow row in this.dgvRxList.Rows)
        {
          if (row.Cells["RxID"].Value.ToString().Trim() == SearchRecordID.Trim())
            return true;
        }
        return false;
      }
      catch (Exception ex)
      {
        Validation.v.MsgBox(ex.Message);
        Errorlog.WriteError(nameof (SaveRxFromFaxInbox), "ValidateRx", ex.Message, ex);
        return false;
      }
    }

    /// <summary>
    /// Runs the lookup when focus leaves a non-blank box. Hyphens are removed before the numeric
    /// check, so "123-45" looks up "12345". Non-numeric text keeps focus in the box and shows no
    /// message.
    /// </summary>
    private void txtRxPrintID_Leave(object sender, EventArgs e)
    {
      if (this.txtRxPrintID.Text.Trim() == "")
        return;
      if (!ClsGeneral.IsNumeric(this.txtRxPrintID.Text.Replace("-", "").Trim()))
      {
        this.txtRxPrintID.Focus();
        this.txtRxPrintID.Select();
      }
      else
        this.GetRxData(this.txtRxPrintID.Text.Replace("-", "").Trim());
    }

    /// <summary>
    /// Makes the grid visible and sets its layout after every data change. It relies on DgvSetting
    /// leaving a column named "Select" and on the query aliases such as "Rx#" and "RxS". If a name
    /// is missing, the line that uses it throws and the catch reports the error. RxID and rxgroupid
    /// stay in the table for lookups but are hidden.
    /// </summary>
    private void SetColumnWidth()
    {
      try
      {
        this.dgvRxList.Visible = true;
        ClsGeneral.DgvSetting(this.dgvRxList, true, "Qty,Rem,Ref,RxS", "Select");
        this.dgvRxList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
        this.dgvRxList.DefaultCellStyle.Font = new Font(this.dgvRxList.DefaultCellStyle.Font.FontFamily, 6.25f, FontStyle.Regular);
        this.dgvRxList.Columns["RxID"].Visible = false;
        this.dgvRxList.Columns["rxgroupid"].Visible = false;
        this.dgvRxList.Columns["Select"].Width = 25;
        this.dgvRxList.Columns["Select"].HeaderText = "";
        this.dgvRxList.Columns["Rx#"].Width = 70;
        this.dgvRxList.Columns["Patient"].Width = 100;
        this.dgvRxList.Columns["Prescriber"].Width = 100;
        this.dgvRxList.Columns["NDC"].Width = 80;
        this.dgvRxList.Columns["Drug"].Width = 100;
        this.dgvRxList.Columns["FillDate"].Width = 60;
        this.dgvRxList.Columns["Qty"].Width = 40;
        this.dgvRxList.Columns["Rem"].Width = 40;
        this.dgvRxList.Columns["Ref"].Width = 40;
        this.dgvRxList.Columns["RxS"].Width = 30;
      }
      catch (Exception ex)
      {
        Validation.v.MsgBox(ex.Message);
        Errorlog.WriteError(nameof (SaveRxFromFaxInbox), nameof (SetColumnWidth), ex.Message, ex);
      }
    }

    private void btnGenWithOldRx_Click(object sender, EventArgs e)
    {
    }

    private void btnCancel_Click(object sender, EventArgs e) => this.Close();

    /// <summary>
    /// Sets every row's Select cell to true and gives it the selected color. AddWithMultiRx passes
    /// this column's name to GetCheckedDetail to collect the ids.
    /// </summary>
    private void btnSelectAll_Click(object sender, EventArgs e)
    {
      try
      {
        this.Cursor = Cursors.WaitCursor;
        foreach (DataGridViewRow row in this.dgvRxList.Rows)
        {
          row.Cells["Select"].Value = true;
          row.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
        }
      }
      catch (Exception ex)
      {
        Validation.v.MsgBox(ex.Message);
        Errorlog.WriteError(nameof (SaveRxFromFaxInbox), "btnSelectAll_Click", ex.Message, ex);
      }
      finally
      {
        this.Cursor = Cursors.Arrow;
        this.btnAddNewRx.Focus();
        this.btnAddNewRx.Select();
      }
    }

    /// <summary>
    /// Clears the Select cell on every row and gives it the unselected color, the reverse of
    /// btnSelectAll_Click.
    /// </summary>
    private void btnUnselect_Click(object sender, EventArgs e)
    {
      try
      {
        this.Cursor = Cursors.WaitCursor;
        foreach (DataGridViewRow row in this.dgvRxList.Rows)
        {
          row.Cells["Select"].Value = false;
          row.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
        }
      }
      catch (Exception ex)
      {
        Validation.v.MsgBox(ex.Message);
        Errorlog.WriteError(nameof (SaveRxFromFaxInbox), nameof (btnUnselect_Click), ex.Message, ex);
      }
      finally
      {
        this.Cursor = Cursors.Arrow;
        this.btnAddNewRx.Focus();
        this.btnAddNewRx.Select();
      }
    }

    /// <summary>
    /// A click on any cell of a data row toggles that row's Select value, not only a click on the
    /// checkbox. Header clicks carry index -1 and are ignored. A null value converts to false, so
    /// the first click checks the row and gives it the selected color.
    /// </summary>
    private void dgvRxList_CellClick(object sender, DataGridViewCellEventArgs e)
    {
      try
      {
        if (e.ColumnIndex <= -1 || e.RowIndex <= -1)
          return;
        this.dgvRxList.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(this.dgvRxList.Rows[e.RowIndex].Cells["select"].Value);
        if (Convert.ToBoolean(this.dgvRxList.Rows[e.RowIndex].Cells["select"].Value))
          this.dgvRxList.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
        else
          this.dgvRxList.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
      }
      catch (Exception ex)
      {
        Validation.v.MsgBox(ex.Message);
        Errorlog.WriteError(nameof (SaveRxFromFaxInbox), "dgvRxList_CellClick", ex.Message, ex);
      }
    }

    /// <summary>
    /// Prints one page per call. It reopens the file at FaxPath, draws frame i, advances i, and
    /// asks for another page while i is below pageCount. Width and height are capped separately at
    /// 830 and 1070 and drawn at offset 10,10. A 1700x2200 scan is drawn at 830x1070, and an
    /// 800x1200 page at 800x1070. With pageCount 3, the calls draw frames 0, 1 and 2, and the third
    /// call sets HasMorePages to false.
    /// </summary>
    private void PrintImage(object o, PrintPageEventArgs e)
    {
      try
      {
        this.Cursor = Cursors.WaitCursor;
        Image pageImage = Image.FromFile(this.FaxPath);
        pageImage.SelectActiveFrame(FrameDimension.Page, this.i);
        ++this.i;
        if (pageImage.Width <= 830 && pageImage.Height <= 1070)
          e.Graphics.DrawImage(pageImage, 10, 10, pageImage.Width, pageImage.Height);
        else if (pageImage.Width >= 830 && pageImage.Height >= 1070)
          e.Graphics.DrawImage(pageImage, 10, 10, 830, 1070);
        else if (pageImage.Width <= 830 && pageImage.Height >= 1070)
          e.Graphics.DrawImage(pageImage, 10, 10, pageImage.Width, 1070);
        else if (pageImage.Width >= 830 && pageImage.Height <= 1070)
          e.Graphics.DrawImage(pageImage, 10, 10, 830, pageImage.Height);
        else
          e.Graphics.DrawImage(pageImage, 10, 10);
        pageImage.Dispose();
        e.HasMorePages = this.i < this.pageCount;
      }
      catch (Exception ex)
      {
        Validation.v.MsgBox(ex.Message);
        Errorlog.WriteError(nameof (SaveRxFromFaxInbox), nameof (PrintImage), ex.Message, ex);
      }
      finally
      {
        this.Cursor = Cursors.Arrow;
      }
    }

    /// <summary>
    /// Warns when the record of the fax shown already has a print date or a printing user, and
    /// stops if the user answers No. After that, once the print dialog is confirmed, it prints
    /// every page of that fax and stamps its PrintOn and PrintBy with today's date and the
    /// logged-in user.
    /// </summary>
    private void btnPrint_Click(object sender, EventArgs e)
    {
      try
      {
        this.Cursor = Cursors.WaitCursor;
        // ToIdList reduces the Tag to integer text. An empty Tag skips both the already-printed
        // check and the stamp, but printing can still go ahead.
        string faxIdList = SaveRxFromFaxInbox.ToIdList(Convert.ToString(this.picFaxImage.Tag));
        if (faxIdList != "")
        {
          DataTable dtPrint = DB.GetData("select isnull(PrintOn,'') as 'PrintOn',isnull(u.Username,'') as 'User'  from Rx_FaxReceived left join rx_user u on u.recordid=isnull(Rx_FaxReceived.PrintBy,'0') where Rx_FaxReceived.recordid=" + faxIdList);
          if (dtPrint.Rows.Count > 0)
          {
            string printedOn = dtPrint.Rows[0]["PrintOn"].ToString().Trim();
            string printedBy = dtPrint.Rows[0]["User"].ToString().Trim();
            string warning = "";
            // Only the non-blank parts go into the warning; when both are blank, no question is
            // asked.
            if (printedOn != "")
              warning = warning + "Fax already printed on " + printedOn + " ..!!";
            if (printedBy != "")
              warning = warning + "\r\n\r\nprint by " + printedBy + " ..!!";
            if (warning != "" && Validation.v.MsgBoxWarningYesNo(warning + "\r\n\r\n Do you want to continue?") == DialogResult.No)
              return;
          }
        }
        // Printing needs an image on screen, which rules out a fax whose file was missing.
        if (this.picFaxImage.Image == null)
          return;
        PrintDialog printDialog = new PrintDialog();
        if (printDialog.ShowDialog() == DialogResult.OK)
        {
          PrintDocument printDocument = new PrintDocument();
          printDocument.PrintPage += new PrintPageEventHandler(this.PrintImage);
          printDocument.PrinterSettings.PrinterName = printDialog.PrinterSettings.PrinterName;
          // Print runs the PrintImage callbacks for all pages before it returns, which is why i
          // can be reset on the next line.
          printDocument.Print();
          this.i = 0;
          if (faxIdList != "")
          {
            // The stamp is written only after the print dialog was confirmed. The date is
            // GlobalVariables.CurrentDate in MM/dd/yyyy form, and the user is UserRID.
            DB.GetData("update Rx_FaxReceived set PrintOn='" + GlobalVariables.CurrentDate.ToString("MM/dd/yyyy") + "', PrintBy='" + GlobalVariables.UserRID + "' where recordid=" + faxIdList);
          }
        }
      }
      catch (Exception ex)
      {
        Validation.v.MsgBox(ex.Message);
        Errorlog.WriteError(nameof (SaveRxFromFaxInbox), "btnPrint_Click", ex.Message, ex);
      }
      finally
      {
        this.Cursor = Cursors.Arrow;
      }
    }

    /// <summary>
    /// Asks for a Yes/No confirmation, then marks the current fax deleted by setting IsDelete=1 on
    /// its row instead of removing the row, and closes the form. Only a numeric Tag reaches the
    /// update. Answering No returns before the close. A failure inside the update is swallowed by
    /// the inner catch, and the form still closes.
    /// </summary>
    private void btnDelete_Click(object sender, EventArgs e)
    {
      try
      {
        this.Cursor = Cursors.WaitCursor;
        string faxRecordId = this.picFaxImage.Tag.ToString();
        if (faxRecordId.Trim() != "" || faxRecordId.Trim() != "0")
        {
          if (ClsGeneral.IsNumeric(faxRecordId.Trim()))
          {
            try
            {
              if (Validation.v.MsgBoxWarningYesNo("Do you want to delete fax image..!!") == DialogResult.No)
              {
                this.Cursor = Cursors.Arrow;
                return;
              }
              DB.GetData("update Rx_FaxReceived set IsDelete=1 where recordid=" + faxRecordId);
            }
            catch
            {
            }
            this.Close();
          }
        }
      }
      catch (Exception ex)
      {
        Validation.v.MsgBox(ex.Message);
        Errorlog.WriteError(nameof (SaveRxFromFaxInbox), "btnDelete_Click", ex.Message, ex);
      }
      finally
      {
        this.Cursor = Cursors.Arrow;
        this.btnCancel.Focus();
        this.btnCancel.Select();
      }
    }

    /// <summary>
    /// Moves to the next record id and clamps at the last one. With three ids at index 2, it stays
    /// at 2 and reloads the same fax. The layout hides this button.
    /// </summary>
    private void btnNext_Click(object sender, EventArgs e)
    {
      try
      {
        this.Cursor = Cursors.WaitCursor;
        ++this.CurrentImageCount;
        if (this.CurrentImageCount >= this.ArrFaxRecodID.Length)
          this.CurrentImageCount = this.ArrFaxRecodID.Length - 1;
        this.SetFaxImage(this.CurrentImageCount);
      }
      catch (Exception ex)
      {
        Validation.v.MsgBox(ex.Message);
        Errorlog.WriteError(nameof (SaveRxFromFaxInbox), "btnNext_Click", ex.Message, ex);
      }
      finally
      {
        this.Cursor = Cursors.Arrow;
        this.btnPreview.Focus();
        this.btnPreview.Select();
      }
    }

    /// <summary>
    /// Pressing Enter in the box runs the same lookup as leaving it, with hyphens removed but no
    /// numeric check here. GetRxData's own checks reject text that matches no group.
    /// </summary>
    private void txtRxPrintID_KeyPress(object sender, KeyPressEventArgs e)
    {
      try
      {
        if (e.KeyChar != '\r' || this.txtRxPrintID.Text.Trim() == "")
          return;
        this.GetRxData(this.txtRxPrintID.Text.Trim().Replace("-", ""));
      }
      catch (Exception ex)
      {
        Validation.v.MsgBox(ex.Message);
        Errorlog.WriteError(nameof (SaveRxFromFaxInbox), nameof (txtRxPrintID_KeyPress), ex.Message, ex);
      }
    }

    /// <summary>
    /// Index 0 creates a new Rx, and index 1 attaches the fax to the checked existing Rx; any other
    /// index does nothing.
    /// </summary>
    private void btnAddNewRx_Click(object sender, EventArgs e)
    {
      try
      {
        if (this.cmbActionType.SelectedIndex == 0)
          this.AddNewRx();
        else
        {
          if (this.cmbActionType.SelectedIndex != 1)
            return;
          this.AddWithMultiRx();
        }
      }
      catch (Exception ex)
      {
        Validation.v.MsgBox(ex.Message);
        Errorlog.WriteError(nameof (SaveRxFromFaxInbox), nameof (txtRxPrintID_KeyPress), ex.Message, ex);
      }
    }

    /// <summary>
    /// Builds one RefillAction for each checked, numeric RxID and passes them to the parent
    /// ProcessRx. Each action uses open mode "3" and carries the fax file name, path and record id.
    /// The first item's id becomes both RxRecordIDForEdit and RxRecordIDForCompare. With no grid
    /// data or no checked row, it only shows "Rx# not Selected".
    /// </summary>
    private void AddWithMultiRx()
    {
      try
      {
        this.Cursor = Cursors.WaitCursor;
        if (this.dgvRxList.DataSource == null)
        {
          Validation.v.MsgBox("Rx# not Selected..!!");
          this.txtRxPrintID.Focus();
          this.txtRxPrintID.Select();
        }
        else
        {
          string checkedRxIds = ClsGeneral.GetCheckedDetail(this.dgvRxList, "Select", "RxID");
          if (checkedRxIds.Trim() == "")
          {
            Validation.v.MsgBox("Rx# not Selected..!!");
            this.txtRxPrintID.Focus();
            this.txtRxPrintID.Select();
          }
          else
          {
            this.arrrxid = null;
            // A list such as "101,102" gives two actions, with RxRecordIDForEdit 101 and 102.
            this.arrrxid = checkedRxIds.Split(Convert.ToChar(","));
            this.arrRx = new RefillAction[this.arrrxid.Length];
            int index = 0;
            foreach (string rxId in this.arrrxid)
            {
              if (ClsGeneral.IsNumeric(rxId))
              {
                this.arrRx[index] = new RefillAction();
                this.arrRx[index].OpenMode = "3";
                this.arrRx[index].IsSourceFax = true;
                this.arrRx[index].FaxFileName = this.FaxFileName;
                this.arrRx[index].FaxFilePath = this.FaxFilePath + "//" + this.FaxFileName;
                this.arrRx[index].FaxRecordID = this.picFaxImage.Tag.ToString();
                this.arrRx[index].RxRecordIDForEdit = rxId;
                ++index;
              }
            }
            if (this.arrRx.Length > 0)
            {
              // The parent form is cached on first use; the cast requires this form to be hosted
              // by a ProcessRx.
              if (this.frmRx == null)
                this.frmRx = (ProcessRx) this.ParentForm;
              this.frmRx.OpenMode = 3;
              this.frmRx.FromProfile = 1;
              this.frmRx.RxRecordIDForEdit = this.arrRx[0].RxRecordIDForEdit;
              this.frmRx.ArrRxIDs = this.arrRx;
              this.frmRx.RxRecordIDForCompare = this.arrRx[0].RxRecordIDForEdit;
              GlobalVariables.ControlRemoved = false;
              this.frmRx.LoadRxForm();
              this.frmRx.SetCursor(true);
            }
          }
        }
      }
      catch (Exception ex)
      {
        Validation.v.MsgBox(ex.Message);
        Errorlog.WriteError(nameof (SaveRxFromFaxInbox), nameof (AddWithMultiRx), ex.Message, ex);
      }
      finally
      {
        this.Cursor = Cursors.Arrow;
        this.btnCancel.Focus();
        this.btnCancel.Select();
      }
    }

    /// <summary>
    /// Starts a new Rx from the fax. It builds one RefillAction in open mode "1" with
    /// RxRecordIDForEdit "0" and hands it to the parent form the same way AddWithMultiRx does with
    /// mode 3. The search panel is disabled and the grid hidden first, so the old-Rx list cannot be
    /// used alongside it.
    /// </summary>
    private void AddNewRx()
    {
      try
      {
        this.Cursor = Cursors.WaitCursor;
        this.pnlSearch.Enabled = false;
        this.dgvRxList.Visible = false;
        this.arrRx = new RefillAction[1];
        int index = 0;
        this.arrRx[index] = new RefillAction();
        this.arrRx[index].OpenMode = "1";
        this.arrRx[index].IsSourceFax = true;
        this.arrRx[index].FaxFileName = this.FaxFileName;
        this.arrRx[index].FaxFilePath = this.FaxFilePath + "//" + this.FaxFileName;
        this.arrRx[index].FaxRecordID = this.picFaxImage.Tag.ToString();
        this.arrRx[index].RxRecordIDForEdit = "0";
        if (this.arrRx.Length > 0)
        {
          if (this.frmRx == null)
            this.frmRx = (ProcessRx) this.ParentForm;
          this.frmRx.OpenMode = 1;
          this.frmRx.FromProfile = 1;
          this.frmRx.RxRecordIDForEdit = this.arrRx[0].RxRecordIDForEdit;
          this.frmRx.ArrRxIDs = this.arrRx;
          this.frmRx.RxRecordIDForCompare = this.arrRx[0].RxRecordIDForEdit;
          GlobalVariables.ControlRemoved = false;
          this.frmRx.LoadRxForm();
          this.frmRx.SetCursor(true);
        }
      }
      catch (Exception ex)
      {
        Validation.v.MsgBox(ex.Message);
        Errorlog.WriteError(nameof (SaveRxFromFaxInbox), "AddNewRx", ex.Message, ex);
      }
      finally
      {
        this.Cursor = Cursors.Arrow;
        this.btnCancel.Focus();
        this.btnCancel.Select();
      }
    }

    /// <summary>
    /// Index 0 hides the search panel. Index 1 shows it and focuses an empty Rx# box. This handler
    /// also runs for the assignment made in Load.
    /// </summary>
    private void cmbActionType_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (this.cmbActionType.SelectedIndex == 0)
      {
        this.pnlSearch.Visible = false;
        this.btnAddNewRx.Focus();
        this.btnAddNewRx.Select();
      }
      else
      {
        if (this.cmbActionType.SelectedIndex != 1)
          return;
        this.pnlSearch.Visible = true;
        this.txtRxPrintID.Text = "";
        this.txtRxPrintID.Focus();
        this.txtRxPrintID.Select();
      }
    }

    /// <summary>
    /// The displayed image, if any, is disposed first, which releases the file before the viewer
    /// opens it.
    /// </summary>
    private void btnPreview_Click(object sender, EventArgs e)
    {
      this.picFaxImage.Image?.Dispose();
      this.DisplayFaxDoument();
    }

    /// <summary>
    /// Runs each time the form gets focus. Any ids left in GlobalVariables.FaxRxIds are loaded into
    /// the grid once, and the value is then cleared. The current page is reopened from FaxPath at
    /// curPage, which restores the picture after Preview disposed it. With no FaxPath, it stops
    /// after setting focus.
    /// </summary>
    private void SaveRxFromFaxInbox_Enter(object sender, EventArgs e)
    {
      try
      {
        if (GlobalVariables.FaxRxIds != "")
        {
          this.GetRxDataByID(GlobalVariables.FaxRxIds);
          GlobalVariables.FaxRxIds = "";
        }
        this.btnAddNewRx.Focus();
        this.btnAddNewRx.Select();
        this.tifImg?.Dispose();
        if (string.IsNullOrEmpty(this.FaxPath))
          return;
        this.tifImg = Image.FromFile(this.FaxPath);
        this.tifImg.SelectActiveFrame(FrameDimension.Page, this.curPage);
        this.picFaxImage.Image = this.tifImg;
        this.picFaxImage.Refresh();
      }
      catch (Exception ex)
      {
        Validation.v.MsgBox(ex.Message);
        Errorlog.WriteError(nameof (SaveRxFromFaxInbox), nameof (SaveRxFromFaxInbox_Enter), ex.Message, ex);
      }
    }

    /// <summary>
    /// Clears PatientRID_2 and FaxRxIds, then opens the patient profile inside the parent form with
    /// fromFax set. Any ids that are in FaxRxIds when this form is entered again are picked up by
    /// SaveRxFromFaxInbox_Enter.
    /// </summary>
    private void btnSearchByPatient_Click(object sender, EventArgs e)
    {
      try
      {
        GlobalVariables.PatientRID_2 = "";
        GlobalVariables.FaxRxIds = "";
        profile profile = new profile();
        profile.fromFax = true;
        profile.LoadDataOnFormLoad();
        ((ProcessRx) this.ParentForm).LoadForm(profile);
      }
      catch (Exception ex)
      {
        Validation.v.MsgBox(ex.Message);
        Errorlog.WriteError(nameof (SaveRxFromFaxInbox), nameof (btnSearchByPatient_Click), ex.Message, ex);
      }
    }

    /// <summary>
    /// Moves back one page and reopens the file at that frame. Disabling the button at index 0
    /// keeps curPage from going negative. For example, from index 1 it shows index 0, disables
    /// Previous Page and enables Next Page.
    /// </summary>
    private void btnPreviousPage_Click(object sender, EventArgs e)
    {
      try
      {
        --this.curPage;
        this.btnNextPage.Enabled = true;
        if (this.curPage == 0)
          this.btnPreviousPage.Enabled = false;
        this.tifImg?.Dispose();
        this.picFaxImage.Image.Dispose();
        this.tifImg = Image.FromFile(this.FaxPath);
        this.tifImg.SelectActiveFrame(FrameDimension.Page, this.curPage);
        this.picFaxImage.Image = this.tifImg;
        this.lblPageMsg.Text = "Page " + Convert.ToString(this.curPage + 1) + " of " + Convert.ToString(this.pageCount);
      }
      catch (Exception ex)
      {
        Validation.v.MsgBox(ex.Message);
        Errorlog.WriteError(nameof (SaveRxFromFaxInbox), nameof (btnPreviousPage_Click), ex.Message, ex);
      }
    }

    /// <summary>
    /// Moves forward one page. With pageCount 3, going from index 1 to 2 makes curPage + 1 equal 3
    /// and disables Next Page, which keeps SelectActiveFrame within range.
    /// </summary>
    private void btnNextPage_Click(object sender, EventArgs e)
    {
      try
      {
        ++this.curPage;
        this.btnPreviousPage.Enabled = true;
        if (this.curPage + 1 == this.pageCount)
          this.btnNextPage.Enabled = false;
        this.tifImg?.Dispose();
        // On the first page turn, the picture may still hold the MemoryStream image from
        // SetFaxImage rather than tifImg, so both are disposed before the reload.
        this.picFaxImage.Image.Dispose();
        this.tifImg = Image.FromFile(this.FaxPath);
        this.tifImg.SelectActiveFrame(FrameDimension.Page, this.curPage);
        this.picFaxImage.Image = this.tifImg;
        this.lblPageMsg.Text = "Page " + Convert.ToString(this.curPage + 1) + " of " + Convert.ToString(this.pageCount);
      }
      catch (Exception ex)
      {
        Validation.v.MsgBox(ex.Message);
        Errorlog.WriteError(nameof (SaveRxFromFaxInbox), nameof (btnNextPage_Click), ex.Message, ex);
      }
    }

    /// <summary>
    /// Does nothing unless the password popup leaves resp true. The chosen file is shown in
    /// ForwardEmailFax as a 100x120 thumbnail, and the popup receives the full file path to send.
    /// </summary>
    private void btnSendNewFax_Click(object sender, EventArgs e)
    {
      try
      {
        using (VerifyCredential verifyCredential = new VerifyCredential())
        {
          verifyCredential.resp = false;
          ClsGeneral.FormSetting(verifyCredential);
          verifyCredential.txtPassword.Focus();
          verifyCredential.txtPassword.Select();
          ((Label) verifyCredential.Controls.Find("lblVerify", true)[0]).Text = "Verify password";
          ((Label) verifyCredential.Controls.Find("lblVerify", true)[0]).ForeColor = Color.Blue;
          ClsGeneral.BackGroundPopup(verifyCredential);
          if (verifyCredential.resp)
          {
            this.openFileDialog1.Filter = "Image |*.tif;*.tiff;*.gif;*.jpg;*.jpeg;*.png;*.bmp;";
            if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
            {
              using (ForwardEmailFax forwardEmailFax = new ForwardEmailFax())
              {
                Image image = Image.FromFile(this.openFileDialog1.FileName);
                forwardEmailFax.strImagePath = this.openFileDialog1.FileName;
                forwardEmailFax.pictureBox1.Image = image.GetThumbnailImage(100, 120, null, IntPtr.Zero);
                ClsGeneral.MDIFormSetting(forwardEmailFax);
                forwardEmailFax.FormBorderStyle = FormBorderStyle.None;
                ClsGeneral.BackGroundPopup(forwardEmailFax);
              }
            }
            verifyCredential.resp = false;
          }
        }
      }
      catch (Exception ex)
      {
        Validation.v.MsgBox(ex.Message);
        Errorlog.WriteError(nameof (SaveRxFromFaxInbox), nameof (btnSendNewFax_Click), ex.Message, ex);
      }
    }

    /// <summary>
    /// Uses the same password check but forwards the current fax at FaxPath. GetThumbnailImage
    /// returns a separate image, so the full image is disposed right after, releasing its file
    /// handle before the popup opens.
    /// </summary>
    private void btnForward_Click(object sender, EventArgs e)
    {
      try
      {
        using (VerifyCredential verifyCredential = new VerifyCredential())
        {
          verifyCredential.resp = false;
          ClsGeneral.FormSetting(verifyCredential);
          verifyCredential.txtPassword.Focus();
          verifyCredential.txtPassword.Select();
          ((Label) verifyCredential.Controls.Find("lblVerify", true)[0]).Text = "Verify password";
          ((Label) verifyCredential.Controls.Find("lblVerify", true)[0]).ForeColor = Color.Blue;
          ClsGeneral.BackGroundPopup(verifyCredential);
          if (verifyCredential.resp)
          {
            using (ForwardEmailFax forwardEmailFax = new ForwardEmailFax())
            {
              Image image = Image.FromFile(this.FaxPath);
              forwardEmailFax.strImagePath = this.FaxPath;
              forwardEmailFax.pictureBox1.Image = image.GetThumbnailImage(100, 120, null, IntPtr.Zero);
              image.Dispose();
              ClsGeneral.MDIFormSetting(forwardEmailFax);
              forwardEmailFax.FormBorderStyle = FormBorderStyle.None;
              ClsGeneral.BackGroundPopup(forwardEmailFax);
              verifyCredential.resp = false;
            }
          }
        }
      }
      catch (Exception ex)
      {
        Validation.v.MsgBox(ex.Message);
        Errorlog.WriteError(nameof (SaveRxFromFaxInbox), nameof (btnForward_Click), ex.Message, ex);
      }
    }

    /// <summary>
    /// Writes a copy of the current fax to the chosen file as a multi-page TIFF. The dialog offers
    /// only the current file's extension, for example "Images|*.tif" for a .tif fax. The first page
    /// is saved with the MultiFrame flag, each later page is appended with FrameDimensionPage, and
    /// a final Flush completes the file. Each page uses the compression read from its own source
    /// image. Errors in that block are written only to the console, and "Saved Successfully"
    /// appears either way.
    /// </summary>
    private void btnSaveFax_Click(object sender, EventArgs e)
    {
      try
      {
        using (SaveFileDialog saveFileDialog = new SaveFileDialog())
        {
          saveFileDialog.Filter = "Images|*" + Path.GetExtension(this.FaxPath);
          if (saveFileDialog.ShowDialog() == DialogResult.OK)
          {
            Image faxImage = Image.FromFile(this.FaxPath);
            // frameCount drives the append loop, which appends pages 1 to frameCount-1, so a
            // one-page fax skips the loop and goes straight to Flush.
            int frameCount = faxImage.GetFrameCount(FrameDimension.Page);
            try
            {
              EncoderParameters multiFrameParameters = SaveRxFromFaxInbox.GetEncoderParameters(faxImage, EncoderValue.MultiFrame);
              ImageCodecInfo tiffEncoder = SaveRxFromFaxInbox.GetTiffEncoder();
              // The first page is written from a clone, so the output Image stays separate from
              // faxImage. All later pages are appended to that clone.
              Image image = (Image) faxImage.Clone();
              image.Save(saveFileDialog.FileName, tiffEncoder, multiFrameParameters);
              for (int index = 1; index < frameCount; ++index)
              {
                // Each page is opened again from FaxPath and set to its frame before SaveAdd.
                Image pageImage = Image.FromFile(this.FaxPath);
                pageImage.SelectActiveFrame(FrameDimension.Page, index);
                image.SaveAdd(pageImage, SaveRxFromFaxInbox.GetEncoderParameters(pageImage, EncoderValue.FrameDimensionPage));
              }
              image.SaveAdd(SaveRxFromFaxInbox.GetEncoderParameters(EncoderValue.Flush));
              image.SelectActiveFrame(FrameDimension.Page, this.curPage);
            }
            catch (Exception ex)
            {
              Console.WriteLine(string.Format("Unable to rotate page {0} in file {1} due to {2}", frameCount.ToString(), this.FaxPath, ex.Message));
            }
            Validation.v.MsgBox("Saved Successfully");
          }
        }
      }
      catch (Exception ex)
      {
        Validation.v.MsgBox(ex.Message);
        Errorlog.WriteError(nameof (SaveRxFromFaxInbox), "Image Save", ex.Message, ex);
      }
    }

    /// <summary>
    /// Returns two parameters: the save flag, and the compression that GetCompressionEncoder picks
    /// from the image.
    /// </summary>
    private static EncoderParameters GetEncoderParameters(
      Image image,
      EncoderValue encoderValue)
    {
      EncoderParameters encoderParameters = new EncoderParameters(2);
      encoderParameters.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.SaveFlag, (long) encoderValue);
      encoderParameters.Param[1] = SaveRxFromFaxInbox.GetCompressionEncoder(image);
      return encoderParameters;
    }

    /// <summary>
    /// Returns only the save flag; the final Flush uses it and needs no compression setting.
    /// </summary>
    private static EncoderParameters GetEncoderParameters(EncoderValue encoderValue)
    {
      EncoderParameters encoderParameters = new EncoderParameters(1);
      encoderParameters.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.SaveFlag, (long) encoderValue);
      return encoderParameters;
    }

    /// <summary>
    /// Reads the image property with id 259 and takes its first two bytes as a 16-bit integer.
    /// Value 4 maps to compression parameter 4 and value 5 to parameter 2; any other value throws
    /// ArgumentException. If the property is absent, IndexOf returns -1 and the array access
    /// throws.
    /// </summary>
    private static EncoderParameter GetCompressionEncoder(Image image)
    {
      if (BitConverter.ToInt16(image.PropertyItems[Array.IndexOf<int>(image.PropertyIdList, 259)].Value, 0) == 4)
        return new EncoderParameter(System.Drawing.Imaging.Encoder.Compression, 4L);
      return BitConverter.ToInt16(image.PropertyItems[Array.IndexOf<int>(image.PropertyIdList, 259)].Value, 0) == 5 ? new EncoderParameter(System.Drawing.Imaging.Encoder.Compression, 2L) : throw new ArgumentException("Only CCIT4 and LZW compressed images are allowed.");
    }

    /// <summary>
    /// Scans all installed encoders and keeps the last one whose MIME type is "image/tiff"; if
    /// there is none, it throws NotSupportedException.
    /// </summary>
    private static ImageCodecInfo GetTiffEncoder()
    {
      ImageCodecInfo tiffEncoder = null;
      foreach (ImageCodecInfo imageEncoder in ImageCodecInfo.GetImageEncoders())
      {
        if (imageEncoder.MimeType == "image/tiff")
          tiffEncoder = imageEncoder;
      }
      return tiffEncoder != null ? tiffEncoder : throw new NotSupportedException("Unable to find a tiff encoder.");
    }

    /// <summary>
    /// Disposes the component container only on an explicit dispose, then lets the base form
    /// release its controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the layout. Every button except Search By Patient reuses the btnCancel hover and
    /// focus handlers. Next and Previous start hidden, and Previous Page starts disabled. The grid
    /// stays hidden until SetColumnWidth shows it, and SetFaxImage rewrites the text of lblPageMsg.
    /// CancelButton makes the Escape key click btnCancel.
    /// </summary>
    private void InitializeComponent()
    {
      this.panel1 = new Panel();
      this.btnSaveFax = new Button();
      this.btnSendNewFax = new Button();
      this.btnForward = new Button();
      this.lblPageMsg = new Label();
      this.btnPreviousPage = new Button();
      this.btnNextPage = new Button();
      this.btnDelete = new Button();
      this.label2 = new Label();
      this.cmbActionType = new ComboBox();
      this.btnPrint = new Button();
      this.pnlSearch = new Panel();
      this.btnSearchByPatient = new Button();
      this.btnUnselect = new Button();
      this.btnSelectAll = new Button();
      this.dgvRxList = new DataGridView();
      this.txtRxPrintID = new TextBox();
      this.label1 = new Label();
      this.btnCancel = new Button();
      this.btnAddNewRx = new Button();
      this.btnNext = new Button();
      this.btnPrevious = new Button();
      this.btnPreview = new Button();
      this.picFaxImage = new PictureBox();
      this.openFileDialog1 = new OpenFileDialog();
      this.saveFileDialog1 = new SaveFileDialog();
      this.panel1.SuspendLayout();
      this.pnlSearch.SuspendLayout();
      ((ISupportInitialize) this.dgvRxList).BeginInit();
      ((ISupportInitialize) this.picFaxImage).BeginInit();
      this.SuspendLayout();
      this.panel1.Controls.Add(this.btnSaveFax);
      this.panel1.Controls.Add(this.btnSendNewFax);
      this.panel1.Controls.Add(this.btnForward);
      this.panel1.Controls.Add(this.lblPageMsg);
      this.panel1.Controls.Add(this.btnPreviousPage);
      this.panel1.Controls.Add(this.btnNextPage);
      this.panel1.Controls.Add(this.btnDelete);
      this.panel1.Controls.Add(this.label2);
      this.panel1.Controls.Add(this.cmbActionType);
      this.panel1.Controls.Add(this.btnPrint);
      this.panel1.Controls.Add(this.pnlSearch);
      this.panel1.Controls.Add(this.btnCancel);
      this.panel1.Controls.Add(this.btnAddNewRx);
      this.panel1.Controls.Add(this.btnNext);
      this.panel1.Controls.Add(this.btnPrevious);
      this.panel1.Controls.Add(this.btnPreview);
      this.panel1.Controls.Add(this.picFaxImage);
      this.panel1.Location = new Point(8, 3);
      this.panel1.Name = "panel1";
      this.panel1.Size = new Size(1094, 606);
      this.panel1.TabIndex = 101;
      this.btnSaveFax.Location = new Point(696, 572);
      this.btnSaveFax.Name = "btnSaveFax";
      this.btnSaveFax.Size = new Size(92, 27);
      this.btnSaveFax.TabIndex = 564278;
      this.btnSaveFax.Text = "&Save Fax";
      this.btnSaveFax.UseVisualStyleBackColor = true;
      this.btnSaveFax.MouseLeave += new EventHandler(this.btnCancel_MouseLeave);
      this.btnSaveFax.Click += new EventHandler(this.btnSaveFax_Click);
      this.btnSaveFax.Leave += new EventHandler(this.btnCancel_Leave);
      this.btnSaveFax.Enter += new EventHandler(this.btnCancel_Enter);
      this.btnSaveFax.MouseEnter += new EventHandler(this.btnCancel_MouseEnter);
      this.btnSendNewFax.Location = new Point(564, 571);
      this.btnSendNewFax.Name = "btnSendNewFax";
      this.btnSendNewFax.Size = new Size(126, 29);
      this.btnSendNewFax.TabIndex = 564277;
      this.btnSendNewFax.Text = "Send &New Fax";
      this.btnSendNewFax.UseVisualStyleBackColor = true;
      this.btnSendNewFax.MouseLeave += new EventHandler(this.btnCancel_MouseLeave);
      this.btnSendNewFax.Click += new EventHandler(this.btnSendNewFax_Click);
      this.btnSendNewFax.Leave += new EventHandler(this.btnCancel_Leave);
      this.btnSendNewFax.Enter += new EventHandler(this.btnCancel_Enter);
      this.btnSendNewFax.MouseEnter += new EventHandler(this.btnCancel_MouseEnter);
      this.btnForward.Location = new Point(476, 570);
      this.btnForward.Name = "btnForward";
      this.btnForward.Size = new Size(84, 29);
      this.btnForward.TabIndex = 564276;
      this.btnForward.Text = "For&ward";
      this.btnForward.UseVisualStyleBackColor = true;
      this.btnForward.MouseLeave += new EventHandler(this.btnCancel_MouseLeave);
      this.btnForward.Click += new EventHandler(this.btnForward_Click);
      this.btnForward.Leave += new EventHandler(this.btnCancel_Leave);
      this.btnForward.Enter += new EventHandler(this.btnCancel_Enter);
      this.btnForward.MouseEnter += new EventHandler(this.btnCancel_MouseEnter);
      this.lblPageMsg.AutoSize = true;
      this.lblPageMsg.Location = new Point(116, 579);
      this.lblPageMsg.Name = "lblPageMsg";
      this.lblPageMsg.Size = new Size(62, 13);
      this.lblPageMsg.TabIndex = 564270;
      this.lblPageMsg.Text = "Page 1 of 6";
      this.btnPreviousPage.Enabled = false;
      this.btnPreviousPage.Location = new Point(4, 572);
      this.btnPreviousPage.Name = "btnPreviousPage";
      this.btnPreviousPage.Size = new Size(106, 27);
      this.btnPreviousPage.TabIndex = 564269;
      this.btnPreviousPage.Text = "Pre&vious Page";
      this.btnPreviousPage.UseVisualStyleBackColor = true;
      this.btnPreviousPage.MouseLeave += new EventHandler(this.btnCancel_MouseLeave);
      this.btnPreviousPage.Click += new EventHandler(this.btnPreviousPage_Click);
      this.btnPreviousPage.Leave += new EventHandler(this.btnCancel_Leave);
      this.btnPreviousPage.Enter += new EventHandler(this.btnCancel_Enter);
      this.btnPreviousPage.MouseEnter += new EventHandler(this.btnCancel_MouseEnter);
      this.btnNextPage.Location = new Point(209, 572);
      this.btnNextPage.Name = "btnNextPage";
      this.btnNextPage.Size = new Size(97, 27);
      this.btnNextPage.TabIndex = 564268;
      this.btnNextPage.Text = "Ne&xt Page";
      this.btnNextPage.UseVisualStyleBackColor = true;
      this.btnNextPage.MouseLeave += new EventHandler(this.btnCancel_MouseLeave);
      this.btnNextPage.Click += new EventHandler(this.btnNextPage_Click);
      this.btnNextPage.Leave += new EventHandler(this.btnCancel_Leave);
      this.btnNextPage.Enter += new EventHandler(this.btnCancel_Enter);
      this.btnNextPage.MouseEnter += new EventHandler(this.btnCancel_MouseEnter);
      this.btnDelete.Location = new Point(794, 572);
      this.btnDelete.Name = "btnDelete";
      this.btnDelete.Size = new Size(92, 27);
      this.btnDelete.TabIndex = 564262;
      this.btnDelete.Text = "Del&ete Fax";
      this.btnDelete.UseVisualStyleBackColor = true;
      this.btnDelete.MouseLeave += new EventHandler(this.btnCancel_MouseLeave);
      this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
      this.btnDelete.Leave += new EventHandler(this.btnCancel_Leave);
      this.btnDelete.Enter += new EventHandler(this.btnCancel_Enter);
      this.btnDelete.MouseEnter += new EventHandler(this.btnCancel_MouseEnter);
      this.label2.AutoSize = true;
      this.label2.Location = new Point(569, 13);
      this.label2.Name = "label2";
      this.label2.Size = new Size(43, 13);
      this.label2.TabIndex = 564267;
      this.label2.Text = "Action :";
      this.cmbActionType.DropDownStyle = ComboBoxStyle.DropDownList;
      this.cmbActionType.FormattingEnabled = true;
      this.cmbActionType.Items.AddRange(new object[2]
      {
        "Create New Rx#",
        "Generate With Old Rx#"
      });
      this.cmbActionType.Location = new Point(624, 10);
      this.cmbActionType.Name = "cmbActionType";
      this.cmbActionType.Size = new Size(187, 21);
      this.cmbActionType.TabIndex = 564266;
      this.cmbActionType.SelectedIndexChanged += new EventHandler(this.cmbActionType_SelectedIndexChanged);
      this.btnPrint.Location = new Point(393, 572);
      this.btnPrint.Name = "btnPrint";
      this.btnPrint.Size = new Size(76, 27);
      this.btnPrint.TabIndex = 564261;
      this.btnPrint.Text = "Pri&nt Fax";
      this.btnPrint.UseVisualStyleBackColor = true;
      this.btnPrint.MouseLeave += new EventHandler(this.btnCancel_MouseLeave);
      this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
      this.btnPrint.Leave += new EventHandler(this.btnCancel_Leave);
      this.btnPrint.Enter += new EventHandler(this.btnCancel_Enter);
      this.btnPrint.MouseEnter += new EventHandler(this.btnCancel_MouseEnter);
      this.pnlSearch.Controls.Add(this.btnSearchByPatient);
      this.pnlSearch.Controls.Add(this.btnUnselect);
      this.pnlSearch.Controls.Add(this.btnSelectAll);
      this.pnlSearch.Controls.Add(this.dgvRxList);
      this.pnlSearch.Controls.Add(this.txtRxPrintID);
      this.pnlSearch.Controls.Add(this.label1);
      this.pnlSearch.Location = new Point(566, 41);
      this.pnlSearch.Name = "pnlSearch";
      this.pnlSearch.Size = new Size(521, 525);
      this.pnlSearch.TabIndex = 564265;
      this.btnSearchByPatient.Location = new Point(325, 8);
      this.btnSearchByPatient.Name = "btnSearchByPatient";
      this.btnSearchByPatient.Size = new Size(176, 28);
      this.btnSearchByPatient.TabIndex = 2;
      this.btnSearchByPatient.Text = "Search By Patient";
      this.btnSearchByPatient.UseVisualStyleBackColor = true;
      this.btnSearchByPatient.Click += new EventHandler(this.btnSearchByPatient_Click);
      this.btnUnselect.Location = new Point(268, 490);
      this.btnUnselect.Name = "btnUnselect";
      this.btnUnselect.Size = new Size(106, 26);
      this.btnUnselect.TabIndex = 564264;
      this.btnUnselect.Text = "Unselect &All";
      this.btnUnselect.UseVisualStyleBackColor = true;
      this.btnUnselect.MouseLeave += new EventHandler(this.btnCancel_MouseLeave);
      this.btnUnselect.Click += new EventHandler(this.btnUnselect_Click);
      this.btnUnselect.Leave += new EventHandler(this.btnCancel_Leave);
      this.btnUnselect.Enter += new EventHandler(this.btnCancel_Enter);
      this.btnUnselect.MouseEnter += new EventHandler(this.btnCancel_MouseEnter);
      this.btnSelectAll.Location = new Point(145, 490);
      this.btnSelectAll.Name = "btnSelectAll";
      this.btnSelectAll.Size = new Size(106, 26);
      this.btnSelectAll.TabIndex = 564263;
      this.btnSelectAll.Text = "Select &All";
      this.btnSelectAll.UseVisualStyleBackColor = true;
      this.btnSelectAll.MouseLeave += new EventHandler(this.btnCancel_MouseLeave);
      this.btnSelectAll.Click += new EventHandler(this.btnSelectAll_Click);
      this.btnSelectAll.Leave += new EventHandler(this.btnCancel_Leave);
      this.btnSelectAll.Enter += new EventHandler(this.btnCancel_Enter);
      this.btnSelectAll.MouseEnter += new EventHandler(this.btnCancel_MouseEnter);
      this.dgvRxList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgvRxList.Location = new Point(4, 41);
      this.dgvRxList.Name = "dgvRxList";
      this.dgvRxList.Size = new Size(514, 441);
      this.dgvRxList.TabIndex = 2;
      this.dgvRxList.Visible = false;
      this.dgvRxList.CellClick += new DataGridViewCellEventHandler(this.dgvRxList_CellClick);
      this.txtRxPrintID.BorderStyle = BorderStyle.FixedSingle;
      this.txtRxPrintID.Location = new Point(62, 14);
      this.txtRxPrintID.Name = "txtRxPrintID";
      this.txtRxPrintID.Size = new Size(115, 20);
      this.txtRxPrintID.TabIndex = 1;
      this.txtRxPrintID.Leave += new EventHandler(this.txtRxPrintID_Leave);
      this.txtRxPrintID.KeyPress += new KeyPressEventHandler(this.txtRxPrintID_KeyPress);
      this.label1.AutoSize = true;
      this.label1.Location = new Point(20, 18);
      this.label1.Name = "label1";
      this.label1.Size = new Size(27, 13);
      this.label1.TabIndex = 0;
      this.label1.Text = "Rx#";
      this.btnCancel.DialogResult = DialogResult.Cancel;
      this.btnCancel.Location = new Point(962, 7);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new Size(105, 28);
      this.btnCancel.TabIndex = 564263;
      this.btnCancel.Text = "Can&cel";
      this.btnCancel.UseVisualStyleBackColor = true;
      this.btnCancel.MouseLeave += new EventHandler(this.btnCancel_MouseLeave);
      this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
      this.btnCancel.Leave += new EventHandler(this.btnCancel_Leave);
      this.btnCancel.Enter += new EventHandler(this.btnCancel_Enter);
      this.btnCancel.MouseEnter += new EventHandler(this.btnCancel_MouseEnter);
      this.btnAddNewRx.Location = new Point(831, 7);
      this.btnAddNewRx.Name = "btnAddNewRx";
      this.btnAddNewRx.Size = new Size(119, 28);
      this.btnAddNewRx.TabIndex = 564262;
      this.btnAddNewRx.TabStop = false;
      this.btnAddNewRx.Text = "Process";
      this.btnAddNewRx.UseVisualStyleBackColor = true;
      this.btnAddNewRx.MouseLeave += new EventHandler(this.btnCancel_MouseLeave);
      this.btnAddNewRx.Click += new EventHandler(this.btnAddNewRx_Click);
      this.btnAddNewRx.Leave += new EventHandler(this.btnCancel_Leave);
      this.btnAddNewRx.Enter += new EventHandler(this.btnCancel_Enter);
      this.btnAddNewRx.MouseEnter += new EventHandler(this.btnCancel_MouseEnter);
      this.btnNext.Location = new Point(1008, 572);
      this.btnNext.Name = "btnNext";
      this.btnNext.Size = new Size(76, 27);
      this.btnNext.TabIndex = 564260;
      this.btnNext.Text = "Ne&xt";
      this.btnNext.UseVisualStyleBackColor = true;
      this.btnNext.Visible = false;
      this.btnNext.MouseLeave += new EventHandler(this.btnCancel_MouseLeave);
      this.btnNext.Click += new EventHandler(this.btnNext_Click);
      this.btnNext.Leave += new EventHandler(this.btnCancel_Leave);
      this.btnNext.Enter += new EventHandler(this.btnCancel_Enter);
      this.btnNext.MouseEnter += new EventHandler(this.btnCancel_MouseEnter);
      this.btnPrevious.Location = new Point(907, 572);
      this.btnPrevious.Name = "btnPrevious";
      this.btnPrevious.Size = new Size(76, 27);
      this.btnPrevious.TabIndex = 564259;
      this.btnPrevious.Text = "Pre&vious";
      this.btnPrevious.UseVisualStyleBackColor = true;
      this.btnPrevious.Visible = false;
      this.btnPrevious.MouseLeave += new EventHandler(this.btnCancel_MouseLeave);
      this.btnPrevious.Click += new EventHandler(this.btnPrevious_Click);
      this.btnPrevious.Leave += new EventHandler(this.btnCancel_Leave);
      this.btnPrevious.Enter += new EventHandler(this.btnCancel_Enter);
      this.btnPrevious.MouseEnter += new EventHandler(this.btnCancel_MouseEnter);
      this.btnPreview.Location = new Point(311, 572);
      this.btnPreview.Name = "btnPreview";
      this.btnPreview.Size = new Size(76, 27);
      this.btnPreview.TabIndex = 564258;
      this.btnPreview.Text = "Pre&view";
      this.btnPreview.UseVisualStyleBackColor = true;
      this.btnPreview.MouseLeave += new EventHandler(this.btnCancel_MouseLeave);
      this.btnPreview.Click += new EventHandler(this.btnPreview_Click);
      this.btnPreview.Leave += new EventHandler(this.btnCancel_Leave);
      this.btnPreview.Enter += new EventHandler(this.btnCancel_Enter);
      this.btnPreview.MouseEnter += new EventHandler(this.btnCancel_MouseEnter);
      this.picFaxImage.Location = new Point(4, 3);
      this.picFaxImage.Name = "picFaxImage";
      this.picFaxImage.Size = new Size(556, 563);
      this.picFaxImage.SizeMode = PictureBoxSizeMode.StretchImage;
      this.picFaxImage.TabIndex = 0;
      this.picFaxImage.TabStop = false;
      this.openFileDialog1.FileName = "openFileDialog1";
      this.AutoScaleDimensions = new SizeF(6f, 13f);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.CancelButton = this.btnCancel;
      this.ClientSize = new Size(1117, 621);
      this.Controls.Add(this.panel1);
      this.Name = nameof (SaveRxFromFaxInbox);
      this.Text = "SaveRxFromFaxInbox";
      this.Load += new EventHandler(this.SaveRxFromFaxInbox_Load);
      this.Enter += new EventHandler(this.SaveRxFromFaxInbox_Enter);
      this.panel1.ResumeLayout(false);
      this.panel1.PerformLayout();
      this.pnlSearch.ResumeLayout(false);
      this.pnlSearch.PerformLayout();
      ((ISupportInitialize) this.dgvRxList).EndInit();
      ((ISupportInitialize) this.picFaxImage).EndInit();
      this.ResumeLayout(false);
    }
  }
}
