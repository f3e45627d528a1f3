/*
 * Refill, edit, fax and print actions for the Refills form, applied to prescriptions checked in
 * the dgvPatient grid. The edit and refill buttons collect the checked record ids as a
 * comma-separated string and wrap each id in a RefillAction. They store the array in the shared
 * arrRx field and pass its first usable entry, with the whole array, to the parent ProcessRx form
 * through LoadRxForm. QuickRefillSettings looks up the latest fill of each Rx and either refills
 * it at once through RefillActions and AutoRefill or keeps it for manual handling in the Rx form.
 * On the fax path, GetReport fills the shared obj report, then GetMailPDF and SaveDatasetToExcel
 * export that same report to PDF and fax it to the prescriber, so obj must be filled before the
 * export. Other handlers select refill-due rows, print the grid and turn serial numbers typed into
 * txtSNo into edit or refill actions.
 */
using System;

using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using GlobalData;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using GARLADOR.BLL;
using BelmeRix.Profile;
using GARLADOR.Controls;
using SystemValidation = GARLADOR.Validation;

namespace GARLADOR
{
    public partial class Refills : Form
    {
        /// <summary>
        /// Doubles each apostrophe so the value can sit inside a single-quoted SQL string literal,
        /// and turns a null input into an empty string; for example O'Neil becomes O''Neil.
        /// </summary>
        private static string SqlText(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Clears every grid selection by delegating to Unselall.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            Unselall();
        }
        
        /// <summary>
        /// Closing is wrapped so that an error during close is logged and shown, and focus goes
        /// back to txtSNo.
        /// </summary>
        private void btnCancel_Click_1(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Refills", "btnCancel_Click_1", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
                txtSNo.Focus();
                txtSNo.Select();
            }
        }

        /// <summary>
        /// Scans checked rows and prompts only for the first one whose RxS cell is "H"; the answer
        /// to that single prompt is returned, so later held rows are not asked about. Returns true
        /// when no checked row is on hold. A null RxS value on a checked row throws from ToString.
        /// </summary>
        private bool ValidateHoldRx()
        {
            DialogResult dr;
            foreach (DataGridViewRow dgroww in dgvPatient.Rows)
            {
                if (Convert.ToBoolean(dgroww.Cells["select"].Value))
                {
                    if ("H" == dgroww.Cells["RxS"].Value.ToString())
                    {
                        dr  = Validation.v.MsgBoxWarningYesNo("This Rx# is on hold.Would you like to fill this Rx");
                        if (dr == DialogResult.Yes)
                        {
                            txtSNo.Focus();
                            txtSNo.Select();
                            return true;
                        }
                        else
                        {
                            txtSNo.Focus();
                            txtSNo.Select();
                            return false;
                        }
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Opens the checked prescriptions in the parent ProcessRx form in edit mode (OpenMode 2).
        /// </summary>
        private void btnEdit_Click_1(object sender, EventArgs e)
        {
            try
            {
                selectedRecord = "";
                selectedRecord = ClsGeneral.GetCheckedDetail(dgvPatient, "select", "recordid");
                // selectedRecord2 is reset to empty here, so Newstr below ends up equal to
                // selectedRecord and the combined branch is not reached.
                selectedRecord2 = "";

                if (selectedRecord == ""  && selectedRecord2 == "")
                {
                    Validation.v.MsgBox("No Record Selected..!!");
                    txtSNo.Focus();
                    txtSNo.Select();
                    return;
                }

                if (selectedRecord == "" && selectedRecord2 != "")
                {
                    Newstr = selectedRecord2;
                }
                else if (selectedRecord != "" && selectedRecord2 == "")
                {
                    Newstr = selectedRecord;
                }
                else
                {
                    Newstr = selectedRecord + "," + selectedRecord2;
                }


                // Only selectedRecord feeds the array below; Newstr is just kept in its field.
                if (selectedRecord == "" ) return;
                
                arrrxid = null;
                arrrxid = selectedRecord.Split(Convert.ToChar(","));
                // The array is sized by the raw split count, but non-numeric ids are skipped
                // without advancing i, so valid ids are packed from index 0 and trailing slots
                // stay null. Example: "12,ab,15" gives slots for 12 and 15, then one null slot.
                arrRx = new RefillAction[arrrxid.Length];

                int i = 0;
                foreach (string rid in arrrxid)
                {
                    if (!ClsGeneral.IsNumeric(rid))
                        continue;

                    arrRx[i] = new RefillAction();
                    arrRx[i].OpenMode = "2";
                    arrRx[i].RxRecordIDForEdit = rid;
                    i++;
                }
                if (arrRx.Length > 0)
                {
                    // frmRx is cached, and the parent form is cast to ProcessRx only the first
                    // time; an explicit cast of a parent of another type throws.
                    if (this.frmRx == null) frmRx = (ProcessRx)ParentForm;
                    frmRx.OpenMode = 2;
                    frmRx.FromProfile = 1;
                    // The first entry becomes both the record shown and the compare record, while
                    // the whole array is passed as ArrRxIDs.
                    frmRx.RxRecordIDForEdit = arrRx[0].RxRecordIDForEdit;
                    frmRx.ArrRxIDs = arrRx;
                    frmRx.RxRecordIDForCompare = arrRx[0].RxRecordIDForEdit;
                    // ControlRemoved is reset to false before every LoadRxForm call in these
                    // actions.
                    GlobalVariables.ControlRemoved = false;
                    frmRx.LoadRxForm();
                    frmRx.SetCursor(true);
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Refills", "btnEdit_Click_1", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
                txtSNo.Focus();
                txtSNo.Select();
            }

        }
        /// <summary>
        /// Opens the given comma-separated record ids in the Rx form for refilling. Each id gets
        /// OpenMode 4, except ids whose row in dSRxList has Rxstatus 6, which get OpenMode 2 with
        /// IsRefillClicked 1. Only the first non-null entry is loaded, and the full array is passed
        /// along as ArrRxIDs.
        /// </summary>
        public void RefillSettings(string Newstr)
        {
            try
            {
                arrrxid = null;
                arrrxid = Newstr.Split(Convert.ToChar(","));
                arrRx = new RefillAction[arrrxid.Length];
                int i = 0;


                foreach (string rid in Newstr.Split(Convert.ToChar(",")))
                {
                    arrRx[i] = new RefillAction();
                    arrRx[i].OpenMode = "4";

                    // The DataTable.Select filter uses the trimmed id while RxRecordIDForEdit
                    // below keeps it untrimmed, so an input like "12, 15" still matches. dSRxList
                    // must already be loaded, or this line throws.
                    dtrows = dSRxList.Select("RecordID = '" + rid.Trim() + "'");
                    if (dtrows.Length > 0)
                    {
                        if (dtrows[0]["Rxstatus"].ToString() == "6")
                        {
                            arrRx[i].IsRefillClicked = "1";
                            arrRx[i].OpenMode = "2";
                        }
                    }
                    arrRx[i].RxRecordIDForEdit = rid;
                    i++;
                }
                if (arrRx.Length > 0)
                {
                    if (this.frmRx == null) frmRx = (ProcessRx)ParentForm;
                    // The Rx panel is brought to the front of the z-order before the record is
                    // loaded into it.
                    frmRx.panelRx.BringToFront();
                    foreach (RefillAction rlist in arrRx)
                    {
                        if (rlist != null)
                        {
                            // The string fields are converted to int; Convert.ToInt32 of a null
                            // string gives 0.
                            frmRx.OpenMode = Convert.ToInt32(rlist.OpenMode);
                            frmRx.IsRefillClicked = Convert.ToInt32(rlist.IsRefillClicked);
                            frmRx.FromProfile = 1;
                            frmRx.RxRecordIDForEdit = rlist.RxRecordIDForEdit;
                            frmRx.ArrRxIDs = arrRx;
                            frmRx.RxRecordIDForCompare = rlist.RxRecordIDForEdit;
                            GlobalVariables.ControlRemoved = false;
                            frmRx.LoadRxForm();
                            frmRx.SetCursor(true);
                            // The loop exists only to find the first non-null entry, so it stops
                            // after one load.
                            break;

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Refills", "RefillSettings", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
                txtSNo.Focus();
                txtSNo.Select();
            }
        }
        /// <summary>
        /// Records each profile row's RecordID against this machine's key in Rx_Refill. A pair is
        /// inserted only when the select finds none, so repeated calls and repeated RecordIDs add
        /// no duplicate rows.
        /// </summary>
        public void SaveRefillSettings(DataTable dtProfile)
        {
            try
            {
                DataTable dt;
                foreach (DataRow dr in dtProfile.Rows)
                {
                    dt = DB.GetData("select RxID from Rx_Refill where RxID='" + SqlText(dr["RecordID"].ToString()) + "' and MachineKey='" + SqlText(GlobalVariables.harddiskid) + "'");
                    if (dt.Rows.Count <= 0)
                        DB.GetData("Insert into Rx_Refill values('" + SqlText(dr["RecordID"].ToString()) + "','" + SqlText(GlobalVariables.harddiskid) + "')");
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Refills", "SaveRefillSettings", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
                txtSNo.Focus();
                txtSNo.Select();
            }
        }
        /// <summary>
        /// Quick refill of comma-separated Rx record ids. Each id is either refilled at once
        /// through RefillActions or kept in arrRx for manual handling. After the loop the refilled
        /// Rx numbers are reported and the first kept entry is opened in the Rx form; if none is
        /// kept, the grid is searched again.
        /// </summary>
        public void QuickRefillSettings(string Newstr)
        {
            try
            {
                string strRefilledIDs = "";
                arrrxid = null;
                arrrxid = Newstr.Split(Convert.ToChar(","));
                string parentrxid = "";
                arrRx = new RefillAction[arrrxid.Length];
                string refillID = "";
                // i is the next slot to fill. It advances when an entry is kept, and also when an
                // autorefill prompt is answered No. When a slot is nulled on the narcotic No, or
                // after a successful autorefill, i stays put and the next id overwrites that slot.
                int i = 0;
                arrrxid = null;
                arrrxid = Newstr.Split(Convert.ToChar(","));
                arrRx = new RefillAction[arrrxid.Length];
                foreach (string rid in Newstr.Split(Convert.ToChar(",")))
                {
                    arrRx[i] = new RefillAction();
                    arrRx[i].OpenMode = "4";
                    // When no profile table is loaded, it is loaded once from the first id with
                    // dashes removed and then reused for the remaining ids.
                    if (dSRxList == null) dSRxList = objRx.DisplayProfileByRxID(rid.Trim().Replace("-", ""));
                    dtrows = dSRxList.Select("RecordID = '" + rid.Trim() + "'");
                    if (dtrows.Length > 0)
                    {
                        // Profile status 6 opens in edit mode with IsRefillClicked and skips all
                        // the history checks below.
                        if (dtrows[0]["Rxstatus"].ToString() == "6")
                        {
                            arrRx[i].OpenMode = "2";
                            arrRx[i].IsRefillClicked = "1";
                            arrRx[i].RxRecordIDForEdit = rid;
                            i++;
                            continue;
                        }
                    }
                    // parentrxid holds the given record id here; the query below resolves its real
                    // parent.
                    parentrxid = rid;
                    DataTable dt = null ;
                    // Picks the newest rxv_process row (highest recordid) among all fills that
                    // share this record's parentrxid, so the checks below judge the latest fill.
                    // Example: fills 101, 140 and 152 share one parent, and row 152 is used.
                    dt = DB.GetData("select top 1 * from rxv_process where parentrxid = (select parentrxid from rx_process where recordid = '" + SqlText(parentrxid) + "') order by recordid desc");
                    int intRefills = 0;
                    string strControllCode = "";
                    if(dt.Rows.Count > 0)
                    {
                        // Control classes "2" and "3" need an explicit yes. On No this slot is
                        // cleared, so it stays null and the Rx form is not opened for it.
                        if (dt.Rows[0]["RxControlClass"].ToString().Trim() == "2" || dt.Rows[0]["RxControlClass"].ToString().Trim() == "3")
                        {
                            DialogResult dr = SystemValidation.v.MsgBoxWarningYesNo("Are You Sure to Refill \r\n\r\n Rx# " + dt.Rows[0]["RxPrintID"].ToString() + ", for Narcotic drug ..?");
                            if(dr == DialogResult.No)
                            {
                                arrRx[i] = null;
                                continue;                                
                            }                            
                        }                        

                        // Statuses 4, 6 and 7 keep the id for manual handling; the other listed
                        // cases fall through to the checks below.
                        switch(dt.Rows[0]["RxStatus"].ToString().Trim())
                        {
                            case "1":
                                break;
                            case "2":
                                break;
                            case "3":
                                break;
                            case "4":
                                arrRx[i].RxRecordIDForEdit = parentrxid;
                                i++;
                                continue;                                
                            case "5":
                                break;
                            case "6":
                                arrRx[i].RxRecordIDForEdit = parentrxid;
                                i++;
                                continue;
                            case "7":
                                arrRx[i].RxRecordIDForEdit = parentrxid;
                                i++;
                                continue;
                            case "8":
                                break;
                            case "9":
                                break;
                            case "10":
                                break;
                        }

                        // Status 11 and pending status 1 or 2 also keep the id for manual
                        // handling, before any quantity or date check.
                        if (dt.Rows[0]["RxStatus"].ToString().Trim() == "11")
                        {
                            arrRx[i].RxRecordIDForEdit = parentrxid;
                            i++;
                            continue;
                        }
                        else if (dt.Rows[0]["pendingstatus"].ToString().Trim() == "1")
                        {
                            arrRx[i].RxRecordIDForEdit = parentrxid;
                            i++;
                            continue;
                        } 
                        else if (dt.Rows[0]["pendingstatus"].ToString().Trim() == "2")
                        {
                            arrRx[i].RxRecordIDForEdit = parentrxid;
                            i++;
                            continue;
                        }
                        else if (dt.Rows[0]["Status"].ToString().Trim() == "0")
                        {
                            // With Status 0 the remaining quantity is fetched from
                            // RXP_RefillQtyAllowed, but each branch below keeps the id for manual
                            // handling whatever TotalQTYRem is.
                            DataTable rp = GARLADOR.BLL.DB.GetData("RXP_RefillQtyAllowed", "@ParentRxID", dt.Rows[0] ["ParentRxid"].ToString());
                            if (rp.Rows .Count > 0)
                            {
                                if (Convert.ToDecimal(rp.Rows[0]["TotalQTYRem"].ToString()) <= 0)
                                {
                                    // These guards stop a write into a slot that is null.
                                    if (!(arrRx.Length > 0)) continue;
                                    if (arrRx[i] == null) continue;
                                    arrRx[i].RxRecordIDForEdit = parentrxid;
                                    i++;
                                    continue;
                                }
                                else
                                {
                                    if (!(arrRx.Length > 0)) continue;
                                    if (arrRx[i] == null) continue;
                                    arrRx[i].RxRecordIDForEdit = parentrxid;
                                    i++;
                                    continue;
                                }
                            }
                            else
                            {
                                if (!(arrRx.Length > 0)) continue;
                                if (arrRx[i] == null) continue;
                                arrRx[i].RxRecordIDForEdit = parentrxid;
                                i++;
                                continue;
                            }
                        }
                        else
                        {
                            // Pharmacy processing settings are read once and cached in
                            // dtControClassInformation for later ids and later calls.
                            if (dtControClassInformation == null) dtControClassInformation = GARLADOR.BLL.DB.GetData("select top 1 * from RX_PhrmRxProsessing");                            
                            strControllCode = dt.Rows[0]["RxControlClass"].ToString().Trim();
                            // Due_Date must parse as a date; a blank or invalid value throws, and
                            // the outer catch ends the whole batch.
                            DateTime dtLastFill = Convert.ToDateTime(dt.Rows[0]["Due_Date"].ToString().Trim());
                            // Class 1 takes Indicate_Refills_Number and other classes take
                            // Indicate_Control_Refills_Number; a blank setting counts as 0.
                            if (strControllCode == "1")
                            {
                                if (dtControClassInformation.Rows[0]["Indicate_Refills_Number"] == null || dtControClassInformation.Rows[0]["Indicate_Refills_Number"].ToString().Trim() == "")
                                {
                                    intRefills = 0;
                                }
                                else
                                {
                                    intRefills = Convert.ToInt32(dtControClassInformation.Rows[0]["Indicate_Refills_Number"].ToString());
                                }
                            }
                            else
                            {
                                if (dtControClassInformation.Rows[0]["Indicate_Control_Refills_Number"] == null || dtControClassInformation.Rows[0]["Indicate_Control_Refills_Number"].ToString().Trim() == "")
                                {
                                    intRefills = 0;
                                }
                                else
                                {
                                    intRefills = Convert.ToInt32(dtControClassInformation.Rows[0]["Indicate_Control_Refills_Number"].ToString());
                                }
                            }
                            // A blank Refills value is set to "0" only in this in-memory table,
                            // which is also passed to RefillActions.
                            if (dt.Rows[0]["Refills"].ToString() == "")
                            {
                                dt.Rows[0]["Refills"] = "0";
                            }
                            // No remaining quantity (TotalQTYRem of 0 or less) keeps the id for
                            // manual handling instead of refilling it.
                            DataTable rn = GARLADOR.BLL.DB.GetData("RXP_RefillQtyAllowed", "@ParentRxID", dt.Rows[0]["ParentRxid"].ToString());
                            if (rn.Rows.Count > 0)
                            {
                                if (Convert.ToDecimal(rn.Rows[0]["TotalQTYRem"].ToString()) <= 0)
                                {
                                    arrRx[i].RxRecordIDForEdit = rid;
                                    i++;
                                    continue;
                                }
                            }
                            // A refill expiry date before the application's current date also
                            // sends the id to manual handling. Refill_Exp_Date must hold a
                            // convertible date.
                            if (Convert.ToDateTime(dt.Rows[0]["Refill_Exp_Date"]).Date < GlobalData.GlobalVariables.CurrentDate.Date)
                            {
                                arrRx[i].RxRecordIDForEdit = rid;
                                i++;
                            }
                            else
                            {
                                // For an Rx on autorefill the user confirms, with the due date
                                // shown as MM/dd/yyyy. No nulls the slot and advances i, so that
                                // slot stays empty.
                                if (dt.Rows[0]["autorefill"].ToString() == "1")
                                {
                                    if (Validation.v.MsgBoxWarningYesNo("This rx# '" + dt.Rows[0]["rxprintid"].ToString() + "' is in autorefill with due date '" + Convert.ToDateTime(dt.Rows[0]["due_date"].ToString()).ToString("MM/dd/yyyy") + "'\r\n\r\nAre you sure to refill now ?") == DialogResult.No)
                                    {
                                        arrRx[i] = null;
                                        i++;
                                        continue;
                                    }
                                }

                                // The next refill number is the latest RxRefillID plus one. For
                                // example, 3 gives refillID "4" before it goes through
                                // AddStringToLeft; intRefills is reused to hold it.
                                intRefills = Convert.ToInt32(dt.Rows[0]["RxRefillID"]) + 1;
                                refillID = intRefills.ToString();
                                if (RefillActions("autorefilrx", dt.Rows[0]["RxID"].ToString(), dt.Rows[0]["ParentRxid"].ToString(), ClsGeneral.AddStringToLeft(refillID.ToString(), 2, "0"), dt))
                                {
                                    // A successful autorefill empties the slot without advancing
                                    // i, so the next id reuses it, and the Rx print number is
                                    // added to the success list.
                                    arrRx[i] = null;
                                    strRefilledIDs +=  dt.Rows[0]["rxprintid"].ToString() + "\r\n";
                                }
                                else
                                {
                                    arrRx[i].RxRecordIDForEdit = rid;
                                    i++;
                                }
                            }
                        }
                    }
                    else
                    {
                    }
                }
                // All successes are reported together in one message after the loop.
                if (strRefilledIDs != "")
                {
                    Validation.v.MsgBox("Following Rx# are refilled Successfully..!!\r\n\r\n" + strRefilledIDs);
                }
                if (arrRx.Length > 0)
                {
                    // Only the first non-null entry is opened. This form then closes and returns,
                    // so SearchData below runs only when no slot holds an entry.
                    foreach (RefillAction rlist in arrRx)
                    {
                        if (rlist != null)
                        {
                            if (this.frmRx == null) frmRx = (ProcessRx)ParentForm;
                            frmRx.panelRx.BringToFront();
                            frmRx.OpenMode = Convert.ToInt32(rlist.OpenMode);
                            frmRx.IsRefillClicked = Convert.ToInt32(rlist.IsRefillClicked);
                            frmRx.FromProfile = 1;
                            frmRx.RxRecordIDForEdit = rlist.RxRecordIDForEdit;
                            frmRx.ArrRxIDs = arrRx;
                            frmRx.RxRecordIDForCompare = rlist.RxRecordIDForEdit;
                            GlobalVariables.ControlRemoved = false;
                            frmRx.LoadRxForm();
                            this.Close();
                            frmRx.SetCursor(false);
                            return;

                        }
                    }
                }
                // Refreshes the grid and its state colours when nothing is left to open.
                this.SearchData(false);
                ChangeRstateColor(false);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Refills", "RefillSettings", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
                txtSNo.Focus();
                txtSNo.Select();
            }
        }
        /// <summary>
        /// Runs a named action for an Rx. Only "autorefilrx" (in any letter case) is handled: it
        /// calls AutoRefill with the Rx and parent ids and returns true. An empty or unknown
        /// action, or an exception inside AutoRefill, returns false, which QuickRefillSettings
        /// treats as needing manual handling.
        /// </summary>
        private bool RefillActions(string action, string rxid, string parentrxid, string refillID, DataTable Tempdt)
        {
            try
            {
                if (action == "") return false;
                if (action.ToLower() == "autorefilrx")
                {
                    AutoRefill(rxid, parentrxid);
                    return true;
                }
                
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Refills", "RefillActions", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
            return false;
        } 
        /// <summary>
        /// Loads the patient profile rows for one Rx into a new RefillRequest report. When printing
        /// or faxing, it prints a ReportDocument loaded from that report's file on the printer
        /// chosen in a PrintDialog, using the dialog's copies and page range. The return value is
        /// false on every path.
        /// </summary>
        bool PrintReportDirectly(string Rxid, bool isPrint, bool IsFax)
        {
            try
            {
                ProfileReportDataSet myDS = new ProfileReportDataSet();
                DataTable DtTemp = null;
                // Rows come from the Rx_ReportPatientProfile procedure with the Rx id as @rxid.
                DtTemp = DB.GetData("Rx_ReportPatientProfile", "@rxid", Rxid);
                obj = new BelmeRix.Profile.RefillRequest();
                obj.SetDataSource(DtTemp);
                
                
                if (isPrint || IsFax)
                {
                    crReportDocument = new ReportDocument();
                    objReportview.Rpt.ReportSource = obj;
                    // A separate ReportDocument is loaded from the report's file and given the
                    // same rows, and it replaces obj as the viewer source.
                    crReportDocument.Load(obj.FileName);
                    crReportDocument.SetDataSource(DtTemp);
                    objReportview.Rpt.ReportSource = crReportDocument;

                    PrintDocument pd = new PrintDocument();
                    PrintDialog pp = new PrintDialog() { Document = pd };
                    DialogResult result = pp.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        string PrintStr = pd.PrinterSettings.PrinterName;
                        try
                        {
                            if (PrintStr != "")
                            {
                                int copies = pd.PrinterSettings.Copies;
                                int fromPage = pd.PrinterSettings.FromPage;
                                int toPage = pd.PrinterSettings.ToPage;
                                crReportDocument.PrintOptions.PrinterName = PrintStr;
                                // An error while printing is caught and ignored here, so no
                                // message appears.
                                crReportDocument.PrintToPrinter(copies, false, fromPage, toPage);
                            }
                            
                        }
                        catch { }
                    }
                }
                
            }
            catch (Exception ex)
            {  
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("Refills", "GetReport", ex.Message, ex);
            }
            return false;
        }
        /// <summary>
        /// Fills the shared obj report with the profile rows of one Rx and shows it in
        /// objReportview. Printing sets the configured default printer. Faxing first requires a fax
        /// machine setting, then exports and faxes through GetMailPDF, which relies on obj having
        /// been filled here.
        /// </summary>
        private void GetReport(string Rxid, bool isPrint, bool IsFax)
        {
            try
            {
                ProfileReportDataSet myDS = new ProfileReportDataSet();
                DataTable DtTemp = null;
                DtTemp = DB.GetData("Rx_ReportPatientProfile", "@rxid", Rxid);
                obj = new BelmeRix.Profile.RefillRequest();
                obj.SetDataSource(DtTemp);
                objReportview.Rpt.ReportSource = obj;
                if (isPrint)
                {
                    objReportview.Rpt.Show();
                    ClsGeneral.BackGroundPopup(objReportview);
                    PrintDocument myPd = new PrintDocument();
                    if (GlobalData.GlobalVariables.DefaultPrinter != "")
                    {
                        // Both the Windows default printer and the report's own printer name are
                        // set to the configured printer.
                        myPrinters.SetDefaultPrinter(GlobalData.GlobalVariables.DefaultPrinter);
                        obj.PrintOptions.PrinterName = GlobalData.GlobalVariables.DefaultPrinter;
                    }
                    else
                    {
                        Validation.v.MsgBox("Enter printer name");
                    }
                }
                if (IsFax)
                {
                    // A missing or blank FaxMachine setting stops the fax before any export.
                    if (GlobalData.GlobalVariables.FaxMachine == null || GlobalData.GlobalVariables.FaxMachine.Trim() == "")
                    {
                        Validation.v.MsgBox("Invalid Fax Machine Setting..!!\r\n\r\nYou are requeested to please add fax setting in pharmacy master.");
                        txtSNo.Focus();
                        txtSNo.Select();
                        return;
                    }
                    GetMailPDF(Rxid);
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("Refills", "GetReport", ex.Message, ex);
                txtSNo.Focus();
                txtSNo.Select();
            }
        }
        /// <summary>
        /// Builds a short random hex id. Each of the 16 GUID bytes, plus one, is multiplied into a
        /// long, and in the default unchecked context the product wraps on overflow. The
        /// application's current date ticks are then subtracted, and the result is written in
        /// lowercase hex; a negative result prints as its 16-digit two's complement form.
        /// </summary>
        public string GenerateUniqueStringId()
        {
            long i = 1;
            foreach (var b in Guid.NewGuid().ToByteArray())
            {
                i *= (b + 1);
            }
            return string.Format("{0:x}", i - GlobalData.GlobalVariables.CurrentDate.Ticks);
        }
        /// <summary>
        /// Builds the PDF target as a PDF folder under the process's current directory, named from
        /// the Rx id, an underscore and the first five characters of GenerateUniqueStringId (for
        /// example 1234_3f9a1.pdf). It then exports and faxes through SaveDatasetToExcel, passing
        /// the file name with a leading backslash so it can be joined to the folder by plain
        /// concatenation.
        /// </summary>
        private bool GetMailPDF(string rxid)
        {
            try
            {
                string temprxid = rxid;
                string subdir = System.IO.Directory.GetCurrentDirectory() + "\\PDF";

                string attachfileName = (temprxid + "_" + GenerateUniqueStringId().Substring(0, 5) + ".pdf");
                string path = subdir + "\\" + attachfileName;
                if (SaveDatasetToExcel(rxid, subdir, "\\" + attachfileName))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                // Exceptions are rethrown unchanged to the caller.
                throw;
            }
        }
        /// <summary>
        /// Exports the shared obj report as a PDF to Path plus FileName and faxes it to the
        /// prescriber of the Rx. Returns true once the export succeeds, even when the fax could not
        /// be sent; any exception shows a message and returns false.
        /// </summary>
        public bool SaveDatasetToExcel(string rxid, string Path, string FileName)
        {
            try
            {
                if (!System.IO.Directory.Exists(Path))
                {
                    System.IO.Directory.CreateDirectory(Path);
                }

                System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(Path);
                // Every file already in the folder is deleted first, and files that cannot be
                // deleted are skipped, so earlier exports do not pile up.
                foreach (System.IO.FileInfo file in di.GetFiles())
                {
                    try
                    {
                        file.Delete();
                    }
                    catch { }
                }

                DiskFileDestinationOptions dfdo = new DiskFileDestinationOptions();
                PdfRtfWordFormatOptions objPdfPfdo = new PdfRtfWordFormatOptions();
                // Path and FileName are concatenated as they are, so FileName must begin with a
                // separator, as GetMailPDF supplies.
                dfdo.DiskFileName = Path + FileName;
                ExportOptions ops = obj.ExportOptions;

                ops.ExportDestinationType = ExportDestinationType.DiskFile;
                ops.ExportFormatType = ExportFormatType.PortableDocFormat;
                ops.DestinationOptions = dfdo;
                ops.FormatOptions = objPdfPfdo;

                obj.Export();
                // The prescriber is found through the PrescriberID of the Rx's Rx_Process row, and
                // exactly one match is needed to send the fax.
                DtTemp4 = GARLADOR.BLL.DB.GetData("Select * from Rx_Prescriber where recordid = (Select PrescriberID from Rx_Process where recordid='" + SqlText(rxid) + "') ");
                if (DtTemp4.Rows.Count == 1)
                {
                    // The recipient is sent as "LName,FName" and the fax number with its dashes
                    // removed; for example 555-123-4567 becomes 5551234567.
                    FaxDocument.SendFax("Refill Request", Path + FileName, DtTemp4.Rows[0]["LName"].ToString() + "," + DtTemp4.Rows[0]["FName"].ToString(), DtTemp4.Rows[0]["Fax_Phone"].ToString().Replace("-", ""));
                }
                else {
                    Validation.v.MsgBox("For Rx# " + rxid + "Invalid Prescriber Fax Information found..!!");
                    txtSNo.Focus();
                    txtSNo.Select();
                }
                return true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("Refills", "SaveDatasetToExcel", ex.Message, ex);
                txtSNo.Focus();
                txtSNo.Select();
                return false;
            
            }
        }
        /// <summary>
        /// Uses the same selection handling as btnEdit_Click_1 but hands the checked ids to
        /// RefillSettings. With selectedRecord2 cleared, NewRecord equals selectedRecord.
        /// </summary>
        private void BtnRefill_Click_1(object sender, EventArgs e)
        {
            try
            {
                selectedRecord = "";
                selectedRecord = ClsGeneral.GetCheckedDetail(dgvPatient, "select", "recordid");
                selectedRecord2 = "";
                string NewRecord = "";

                if (selectedRecord == "" && selectedRecord2 == "")
                {
                    Validation.v.MsgBox("No Record Selected..!!");
                    txtSNo.Focus();
                    txtSNo.Select();
                    return;
                }

                if (selectedRecord == "" && selectedRecord2 != "")
                {
                    NewRecord = selectedRecord2;
                }
                else if (selectedRecord != "" && selectedRecord2 == "")
                {
                    NewRecord = selectedRecord;
                }
                else
                {
                    NewRecord = selectedRecord + "," + selectedRecord2;
                }

                RefillSettings(NewRecord);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Refills", "BtnRefill_Click_1", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
                txtSNo.Focus();
                txtSNo.Select();
            }
        }
        /// <summary>
        /// Applies GetRefilldue to every grid row. Each row's errors are swallowed inside
        /// GetRefilldue, so one bad row does not stop the rest.
        /// </summary>
        void GetRefillDue(bool IsSelect)
        {
            try
            {
                foreach (DataGridViewRow dgroww in dgvPatient.Rows)
                {
                    GetRefilldue(dgroww.Index, IsSelect);
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Rows with IsQtyRem "1" are painted YellowGreen and, when IsSelect is true, checked. When
        /// IsSelect is true, other rows are unchecked and their select and SNo cells reset to the
        /// grid's empty colour; their row background is left as it is. A null IsQtyRem cell throws,
        /// and the error is ignored.
        /// </summary>
        void GetRefilldue(int rowindex, bool IsSelect)
        {
            try
            {
                if (dgvPatient.Rows[rowindex].Cells["IsQtyRem"].Value.ToString() == "1")
                {
                    if (IsSelect)
                    {
                        dgvPatient.Rows[rowindex].Cells["Select"].Value = true;
                    }
                    dgvPatient.Rows[rowindex].DefaultCellStyle.BackColor = Color.YellowGreen;
                }
                else
                {
                    if (IsSelect)
                    {
                        dgvPatient.Rows[rowindex].Cells["Select"].Value = false;
                        dgvPatient.Rows[rowindex].Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvPatient.Rows[rowindex].Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }


            }
            catch
            {
            }
        }
        /// <summary>
        /// Select All checks only the rows that still have quantity remaining, through
        /// GetRefillDue(true).
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            GetRefillDue(true);
        }


        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                PrintReport();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Refills", "button1_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
                txtSNo.Focus();
                txtSNo.Select();

            }
        }
        /// <summary>
        /// Prints the grid through a preview window sized 850 by 600 at 100 percent zoom, titled
        /// with the patient name followed by " Rx Profile Summary". An empty grid only shows a
        /// message.
        /// </summary>
        private void PrintReport()
        {
            try
            {
                if (dgvPatient.Rows.Count > 0)
                {
                    System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
                    ClsGeneral.DgvPrinting(dgvPatient, pd, txtPName.TextBox1.Text + " Rx Profile Summary", "", "");
                    System.Windows.Forms.PrintPreviewDialog ppd = new System.Windows.Forms.PrintPreviewDialog();
                    ppd.Document = pd;
                    ppd.Width = 850;
                    ppd.Height = 600;
                    ppd.PrintPreviewControl.Zoom = 1.0;
                    ClsGeneral.BackGroundPopup((System.Windows.Forms.Form)ppd);
                }
                else
                {
                    Validation.v.MsgBox("No Record found..!!");
                    txtSNo.Focus();
                    txtSNo.Select();
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Refills", "PrintReport", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
                txtSNo.Focus();
                txtSNo.Select();
            }
        }
        private void printDocument1_PrintPage_1(object sender, PrintPageEventArgs e)
        {
            try
            {
                // The checkbox column is hidden while the page is drawn and shown again in
                // finally, so it returns even when drawing throws.
                dgvPatient.Columns["Select"].Visible = false;
                bool more = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                // HasMorePages is only ever set to true here; when drawing reports no more rows,
                // its default of false ends the job.
                if (more == true) e.HasMorePages = true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("Refills", "printDocument1_PrintPage_1", ex.Message, ex);
                txtSNo.Focus();
                txtSNo.Select();
            }
            finally
            {
                dgvPatient.Columns["Select"].Visible = true;
            }
        }


        /// <summary>
        /// Handles a serial number entered in txtSNo. A blank box is filled from the checked rows;
        /// if it is still blank, a plain change clears selections and Enter reports that nothing is
        /// selected. Pressing Enter twice on the same entry acts on it: a single held Rx goes
        /// straight to edit, and otherwise ProfilePopUp lets the user choose 1 for edit or 2 for
        /// refill.
        /// </summary>
        private void getSRData_old(bool isenterpressed)
        {
            if (dgvPatient.Rows.Count > 0 && dgvPatient.Visible)
            {
                if (txtSNo.Text == "") txtSNo.Text = ClsGeneral.GetCheckedDetail(dgvPatient, "select", "sno");
                if (txtSNo.Text == "")
                {
                    if (!isenterpressed)
                    {
                        Unselall();
                    }
                    else
                    {
                        if (ClsGeneral.GetCheckedDetail(dgvPatient, "select", "sno") == "")
                        {
                            Validation.v.MsgBox("No Record Selected..!!");
                            txtSNo.Focus();
                            txtSNo.Select();
                            return;
                        }
                    }                    
                    return ;
                }
                // MaxRowCount is set before MultipleSearchSN0 runs against the grid.
                ClsGeneral.MaxRowCount = dgvPatient.Rows.Count;
                if (ClsGeneral.MultipleSearchSN0(txtSNo, dgvPatient))
                {
                    // PreviousSNo holds the entry from the previous call, so the action fires only
                    // when Enter repeats an unchanged entry.
                    if (isenterpressed && PreviousSNo == txtSNo.Text.Trim())
                    {
                        // A trailing comma is dropped before splitting, and hold status is checked
                        // only when a single serial number was entered.
                        string[] strar = txtSNo.Text.TrimEnd(',').Split(',');
                        if (strar.Length == 1)
                        {
                            foreach (DataGridViewRow dgroww in dgvPatient.Rows)
                            {
                                if (strar[0] == dgroww.Cells["SNo"].Value.ToString())
                                {
                                    if ("H" == dgroww.Cells["RxS"].Value.ToString())
                                    {
                                        getEnteronEdit();
                                        return;
                                    }
                                }

                            }
                        }

                        objProfilePopUp = new ProfilePopUp();
                        ClsGeneral.MDIFormSetting(objProfilePopUp);
                        ClsGeneral.BackGroundPopup(objProfilePopUp);
                        if (objProfilePopUp.SNo != "")
                        {
                            if (objProfilePopUp.SNo == "1")
                            {
                                getEnteronEdit();                                
                            }
                            else if (objProfilePopUp.SNo == "2")
                            {
                                // Option 2 reuses the refill button handler, which reads the
                                // checked grid rows rather than txtSNo.
                                BtnRefill_Click_1(BtnRefill, new EventArgs());
                            }
                        }
                        else
                        {
                            txtSNo.Focus();
                            txtSNo.Select();
                        }
                        
                    }
                }
                // The early returns above skip this update and the colour refresh below.
                PreviousSNo = txtSNo.Text.Trim();
            }
            // Also runs when the grid is empty or hidden.
            DgvSNoChangeColor("find");
        }








    }
}
