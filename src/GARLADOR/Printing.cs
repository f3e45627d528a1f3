/*
 * Lets the user choose, for the machine identified by GlobalVariables.harddiskid, which installed
 * printer and tray each print job uses, plus the scanner with its resolution and extent values and
 * the label paper size, then stores the choices through BLL.Printing and copies them into
 * GlobalVariables. The constructor checks the user's rights before any control exists.
 * Printing_Load fills the printer, paper size, tray, scanner and optional modem lists, then GetId
 * selects the saved values, so the lists must be filled first. The save buttons run
 * validatePrinter and then saveprinting, which turns each "Select" placeholder into an empty
 * string and updates or adds the record depending on whether the hidden txtRec holds a record id.
 */
using System;
using System.Data;
using System.Windows.Forms;


using GARLADOR.Utils;
using CrystalDecisions.Shared;

using GARLADOR.BLL;
using System.Data.SqlClient;
using WIATest;
using GlobalData;
namespace GARLADOR
{
    public partial class Printing : Form
    {

        #region Instantiation

        /// <summary>
        /// Both carries the values and does the storing: saveprinting sets its properties and then
        /// passes the same object to its own Update or Add, and GetId reads the saved row through
        /// GetID. Because it is a field, a property not assigned during a save keeps the value from
        /// the previous save on this form.
        /// </summary>
        BLL.Printing objPrinting = new BLL.Printing();
        Validation objValidation = new Validation();
        NumericTextBox objNumericTextBox = new NumericTextBox();
        /// <summary>
        /// Holds the row loaded by GetId; methods that declare a local dt hide this field inside
        /// their bodies.
        /// </summary>
        private DataTable dt = new DataTable();
        BLL.Master objMaster = new BLL.Master();
        /// <summary>
        /// Holds the rights string from GetUserRights. Only "FullAccess" and "ReadOnly" let the
        /// form open, and Printing_Load disables the save buttons when it is "ReadOnly".
        /// </summary>
        public string Flag = "";
        /// <summary>
        /// Scratch array reused by the Enter and Leave handlers on every focus change.
        /// </summary>
        private Control[] Allctrls;

        #endregion

     

        public Printing()
        {

            // The rights result is kept in Tag as a boxed bool. InitializeComponent runs only when
            // the check passes, so on refusal no control is created and the form is closed before
            // it is shown.
            this.Tag = CheckUserRights();
            if (!(bool)this.Tag) this.Close();
            else this.InitializeComponent();
        }

        private bool CheckUserRights()
        {
            // Any value other than the two accepted strings counts as refusal, including an empty
            // one.
            Flag = ClsGeneral.GetUserRights("248");
            if (Flag != "FullAccess" && Flag != "ReadOnly")
            {
                Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                return false;
            }
            else
                return true;
        }

        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // Searches the whole control tree for a control with the sender's Name and passes the
            // first match to the ClsGeneral highlight helper; if two controls shared a name, the
            // first one found would be coloured. The Leave handler below mirrors this and restores
            // the normal colour.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// Display Installed Fax 
        /// </summary>
        private void FaxMachineInstalled()
        {
            // Runs only when FaxSetting is on. Each modem WMI reports under Win32_POTSModem
            // becomes one row holding its Caption, and the one-column table is bound to
            // cmbFaxModem.
            try
            {
                DataTable dt = new DataTable();
                dt.Columns.Add("ModemName", typeof(string));
                System.Management.ManagementObjectSearcher searcher = new System.Management.ManagementObjectSearcher("SELECT * FROM Win32_POTSModem");

                foreach (System.Management.ManagementObject obj in searcher.Get())
                {
                    DataRow dr1 = dt.NewRow();
                    dr1["ModemName"] = obj["Caption"].ToString();

                    // Inserting at Rows.Count places each modem after the ones already added, so
                    // the list keeps the order WMI returned.
                    dt.Rows.InsertAt(dr1, dt.Rows.Count);
                }
                // Binding a DataSource replaces the designer's "Select" item, so with no modems
                // the list is empty rather than showing a placeholder.
                cmbFaxModem.DataSource = dt;
                cmbFaxModem.DisplayMember = "ModemName";
            }
            catch (NotImplementedException ex)
            {
                // No WMI on this platform (Mono): no modem is listed.
                Errorlog.WriteError("Printing", "FaxMachineInstalled", ex.Message, ex);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Printing", "FaxMachineInstalled", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }



        private void Printing_Load(object sender, EventArgs e)
        {
            try
            {

                #region fillcombo

                // Printer names must be in the lists before GetId runs, because GetId only selects
                // a saved printer that the list already contains.
                FillAllComboprinters();
                DataTable dt = null;
                dt = new System.Data.DataTable();
                dt.Columns.Add(new System.Data.DataColumn("RecordID", typeof(string)));
                dt.Columns.Add(new System.Data.DataColumn("PaperSize", typeof(string)));
                DataRow dr = null;
                // Every member of the PaperSize enum becomes one row: RecordID holds its numeric
                // value as text and PaperSize its name without "Paper", so a member named
                // PaperLetter is listed as "Letter".
                foreach (System.Enum obj in System.Enum.GetValues(typeof(PaperSize)))
                {
                    int myValue = Convert.ToInt32(obj); // convert to int
                    dr = dt.NewRow();
                    dr["RecordID"] = myValue;
                    dr["PaperSize"] = obj.ToString().Replace("Paper", "");
                    dt.Rows.Add(dr);
                }

                // Binding replaces the designer's tray entries with the paper sizes. SelectedValue
                // is then the enum value as text, which GetId matches against LabelPageSize and
                // saveprinting stores.
                cmbPageSize.DataSource = dt;
                cmbPageSize.ValueMember = "RecordID";
                cmbPageSize.DisplayMember = "PaperSize";
                #endregion
        

                // The inner try keeps a failure while filling trays or scanners from skipping the
                // modem lookup and GetId; such a failure is only logged, with no message.
                try
                {

                    fillCombos();
                }
                catch (Exception ex)
                {
                    Errorlog.WriteError("Printing", "fillCombos_Load", ex.Message, ex);
                }
                //Check fax machine is Installed or not
                if (GlobalData.GlobalVariables.FaxSetting)
                    FaxMachineInstalled();

                // Runs last so every list is filled before the saved values are matched against
                // it.
                GetId();
                toolTip1.ToolTipTitle = GlobalData.GlobalVariables.PharmacyName;
                cmbRxlabelPrinter.Focus();

            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Printing", "Printing_Load", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {

                // In finally, so the button state follows Flag even when loading failed. Both the
                // Enabled property and ClsGeneral.EnabledButton are set so the buttons' appearance
                // matches their state.
                if (Flag == "ReadOnly")
                {
                    btnPhmySave.Enabled = false;
                    btnPhmySaveExit.Enabled = false;
                    btnClear.Enabled = false;
                    ClsGeneral.EnabledButton(new System.Windows.Forms.Button[] { btnPhmySave, btnPhmySaveExit, btnClear }, false);
                }
                else
                {
                    btnPhmySave.Enabled = true;
                    btnPhmySaveExit.Enabled = true;
                    btnClear.Enabled = true;
                    ClsGeneral.EnabledButton(new System.Windows.Forms.Button[] { btnPhmySave, btnPhmySaveExit, btnClear }, true);
                }
            }
        }

        private void GetId()
        {
            try
            {
                // Clears the rows of the current table before the field is pointed at the newly
                // returned one.
                dt.Rows.Clear();

                // The saved settings are keyed by this machine's harddiskid.
                dt = objPrinting.GetID(GlobalData.GlobalVariables.harddiskid);

                // A result with exactly two columns ends with the "Pharmacy Not Found." message;
                // any other shape fills the form from its first row, or calls BlankField when it
                // has no rows.
                if (dt.Columns.Count != 2)
                {
                    if (dt.Rows.Count >= 1)
                    {
                        // A non-empty txtRec later makes saveprinting update this record instead
                        // of adding a new one.
                        txtRec.Text = dt.Rows[0]["RecordID"].ToString();

                        lblHarddiskno.Text = dt.Rows[0]["PrintingID"].ToString();

                        // The printer lists are DropDownList combos, so the code checks that the
                        // saved name is present before selecting it and otherwise shows "Select".
                        // A printer saved as "Label1" but no longer installed therefore shows
                        // "Select", and the next save writes an empty name for it.
                        if (cmbDefaultPrinter.Items.Contains(dt.Rows[0]["DefaultPrinter"].ToString()))
                        {
                            cmbDefaultPrinter.Text = dt.Rows[0]["DefaultPrinter"].ToString();
                        }
                        else
                        {
                            cmbDefaultPrinter.Text = "Select";
                        }
                        if (cmbRxlabelPrinter.Items.Contains(dt.Rows[0]["RxLabelPrinter"].ToString()))
                        {
                            cmbRxlabelPrinter.Text = dt.Rows[0]["RxLabelPrinter"].ToString();
                        }
                        else
                        {
                            cmbRxlabelPrinter.Text = "Select";
                        }

                        // An empty IsMsgPrint becomes "0", the RecordID of the "Select" row that
                        // ComboFiller puts first, so the placeholder is selected.
                        cmbDrugEduMsgWithLabel.SelectedValue = dt.Rows[0]["IsMsgPrint"].ToString() == "" ? "0" : dt.Rows[0]["IsMsgPrint"].ToString();


                        if (cmbRxMarPrinter.Items.Contains(dt.Rows[0]["RxMARPrinter"].ToString()))
                        {
                            cmbRxMarPrinter.Text = dt.Rows[0]["RxMARPrinter"].ToString();
                        }
                        else
                        {
                            cmbRxMarPrinter.Text = "Select";
                        }

                        // The saved modem is restored only when FaxSetting is on, and
                        // GlobalVariables.FaxMachine takes whatever text the combo then shows.
                        // With FaxSetting off the modem list was never filled, so the selection
                        // and the global are both cleared.
                        if (GlobalData.GlobalVariables.FaxSetting)
                        {
                            if (dt.Rows[0]["FaxMachine"].ToString() == "")
                                cmbFaxModem.SelectedIndex = -1;
                            else
                                cmbFaxModem.Text = dt.Rows[0]["FaxMachine"].ToString();

                            GlobalData.GlobalVariables.FaxMachine = cmbFaxModem.Text;
                        }
                        else
                        {
                            cmbFaxModem.SelectedIndex = -1;
                            GlobalData.GlobalVariables.FaxMachine = "";
                        }


                        // Printer Tray                   
                        cmbDefaultPrinterTray.Text = dt.Rows[0]["DefaultPrinterTray"].ToString();
                        // Tray columns are assigned straight to Text without the Contains check
                        // the printer lists use.
                        cmbLabelPrinterTray.Text = dt.Rows[0]["LabelPrinterTray"].ToString();
                        CMBMarPrinterTray.Text = dt.Rows[0]["MARPrinterTray"].ToString();
                        cmbPhOrderTray.Text = dt.Rows[0]["PhOrderSeatTray"].ToString();
                        cmbCompoundPrinterTray.Text = dt.Rows[0]["CompoundPrinterTray"].ToString();
                        
                        //Printer Setting
                        if (dt.Rows[0]["PhOrderSeat"].ToString().Trim() != ""
                          && cmbPhOrderSeat.Items.Contains(dt.Rows[0]["PhOrderSeat"].ToString()))
                        {
                            cmbPhOrderSeat.Text = dt.Rows[0]["PhOrderSeat"].ToString();
                        }
                        else
                        {
                            cmbPhOrderSeat.Text = "Select";
                        }

                        if (dt.Rows[0]["CompoundPrinter"].ToString().Trim() != ""
                          && cmbCompoundPrinter.Items.Contains(dt.Rows[0]["CompoundPrinter"].ToString()))
                        {
                            cmbCompoundPrinter.Text = dt.Rows[0]["CompoundPrinter"].ToString();
                        }
                        else
                        {
                            cmbCompoundPrinter.Text = "Select";
                        }

                        if (cmbLogLabel.Items.Contains(dt.Rows[0]["PharmacyLogLabel"].ToString()))
                        {
                            cmbLogLabel.Text = dt.Rows[0]["PharmacyLogLabel"].ToString();
                        }
                        else
                        {
                            cmbLogLabel.Text = "Select";
                        }
                        if (cmbNhLabel.Items.Contains(dt.Rows[0]["NHLabel"].ToString()))
                        {
                            cmbNhLabel.Text = dt.Rows[0]["NHLabel"].ToString();
                        }
                        else
                        {
                            cmbNhLabel.Text = "Select";
                        }

                        //Printer Tray Name
                        cmbLogLabelTray.Text = dt.Rows[0]["PharmacyTray"].ToString();
                        cmbNHLabelTray.Text = dt.Rows[0]["NHTray"].ToString();

                        if (cmbMTSlabel.Items.Contains(dt.Rows[0]["MTSLabel"].ToString()))
                        {
                            cmbMTSlabel.Text = dt.Rows[0]["MTSLabel"].ToString();
                        }
                        else
                        {
                            cmbMTSlabel.Text = "Select";
                        }
                        // An empty MTSTray shows "Tray 1", so a record saved with no tray displays
                        // the first tray; any other value is assigned as stored.
                        cmbMTSTray.Text = (dt.Rows[0]["MTSTray"].ToString() == "") ? "Tray 1" :dt.Rows[0]["MTSTray"].ToString();

                        if (cmbCasseteLabel.Items.Contains(dt.Rows[0]["CassetPrinter"].ToString()))
                        {
                            cmbCasseteLabel.Text = dt.Rows[0]["CassetPrinter"].ToString();
                        }
                        else
                        {
                            cmbCasseteLabel.Text = "Select";
                        }
                        // Same default as the MTS tray: an empty CassetTray displays "Tray 1".
                        cmbCassetTray.Text = (dt.Rows[0]["CassetTray"].ToString() == "") ? "Tray 1" : dt.Rows[0]["CassetTray"].ToString();


                        //Scanner
                        cmbScanner.SelectedValue = dt.Rows[0]["Scanner"].ToString();
                        txtVR.Text = dt.Rows[0]["ScannerVR"].ToString();
                        txtVE.Text = dt.Rows[0]["ScannerVE"].ToString();
                        txtHR.Text = dt.Rows[0]["ScannerHR"].ToString();
                        txtHE.Text = dt.Rows[0]["ScannerHE"].ToString();
                        // Matched against the RecordID column of the paper size table built in
                        // Printing_Load.
                        cmbPageSize.SelectedValue = dt.Rows[0]["LabelPageSize"].ToString() == null ? "" : dt.Rows[0]["LabelPageSize"].ToString();

                    }
                    else
                    {
                        // With no saved row, txtRec stays empty, so the next save adds a new
                        // record.
                        BlankField();
                    }
                }
                else
                {
                    Validation.v.MsgBox("Pharmacy Not Found.");
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Printing", "GetId", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private bool validatePrinter()
        {
            try
            {

                // Each of the four scanner fields is optional; a non-empty value must pass
                // IsInteger. Checking runs in the order VR, HR, VE, HE, and the first failure
                // shows its message, focuses and selects that field, and returns false without
                // checking the rest.
                if (!string.IsNullOrEmpty(txtVR.Text.Trim()))
                {
                    if (!Validation.v.IsInteger(txtVR.Text.Trim()))
                    {
                        Validation.v.MsgBox("Invaild Vertical Resolution..!!");
                        txtVR.Focus();
                        txtVR.SelectAll();
                        return false;
                    }
                }

                if (!string.IsNullOrEmpty(txtHR.Text.Trim()))
                {
                    if (!Validation.v.IsInteger(txtHR.Text.Trim()))
                    {
                        Validation.v.MsgBox("Invaild Horizental Resolution..!!");
                        txtHR.Focus();
                        txtHR.SelectAll();
                        return false;
                    }
                }

                if (!string.IsNullOrEmpty(txtVE.Text.Trim()))
                {
                    if (!Validation.v.IsInteger(txtVE.Text.Trim()))
                    {
                        Validation.v.MsgBox("Invaild Vertical Extent..!!");
                        txtVE.Focus();
                        txtVE.SelectAll();
                        return false;
                    }
                }

                if (!string.IsNullOrEmpty(txtHE.Text.Trim()))
                {
                    if (!Validation.v.IsInteger(txtHE.Text.Trim()))
                    {
                        Validation.v.MsgBox("Invaild Horizental Extent..!!");
                        txtHE.Focus();
                        txtHE.SelectAll();
                        return false;
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("Printing", "ValidatePrinter", ex.Message, ex);
                // An exception during validation also returns false, so no save follows.
                return false;
            }
        }

        private void saveprinting(bool showMessage)
        {
            try
            {

                // RecordID is set only when txtRec has text; a non-numeric value makes
                // Convert.ToInt64 throw, which the catch below logs and shows, and nothing is
                // saved.
                if (txtRec.Text.Trim() != "" & txtRec.Text.Trim() != null)
                    objPrinting.RecordID = Convert.ToInt64(txtRec.Text.Trim());

                // Each printer list follows the same rule: text equal to "Select", ignoring case
                // after trimming, is stored as an empty string, otherwise the trimmed name is
                // stored. For example "select" is stored as "" and " Label1 " as "Label1".
                if (cmbDefaultPrinter.Text.Trim().ToLower() != "Select".ToLower())
                {
                    objPrinting.DefaultPrinter = cmbDefaultPrinter.Text.Trim();
                }
                else
                {
                    objPrinting.DefaultPrinter = "";
                }

                if (cmbPhOrderSeat.Text.Trim().ToLower() != "Select".ToLower())
                {
                    objPrinting.PhOrderSeatPrinter = cmbPhOrderSeat.Text.Trim();
                }
                else
                {
                    objPrinting.PhOrderSeatPrinter = "";
                }

                if (cmbCompoundPrinter.Text.Trim().ToLower() != "Select".ToLower())
                {
                    objPrinting.CompoundPrinter = cmbCompoundPrinter.Text.Trim();
                }
                else
                {
                    objPrinting.CompoundPrinter = "";
                }

                // Tray values are copied without a placeholder check because the tray lists hold
                // only "Tray 1" to "Tray 3".
                objPrinting.PhOrderSeatTray = cmbPhOrderTray.Text.Trim();
                objPrinting.CompoundPrinterTray = cmbCompoundPrinterTray.Text.Trim();

                if (cmbRxlabelPrinter.Text.Trim().ToLower() != "Select".ToLower())
                {
                    objPrinting.RxLabelPrinter = cmbRxlabelPrinter.Text.Trim();
                }
                else
                {
                    objPrinting.RxLabelPrinter = "";
                }


                if (cmbRxMarPrinter.Text.Trim().ToLower() != "Select".ToLower())
                {
                    objPrinting.RxMARPrinter = cmbRxMarPrinter.Text.Trim();
                }
                else
                {
                    objPrinting.RxMARPrinter = "";
                }

                // Stored as shown, which is empty when no modem is selected or the list was never
                // filled.
                objPrinting.FaxMachine = cmbFaxModem.Text.Trim();

                //Printer Tray Setting
                objPrinting.DefaultPrinterTray = cmbDefaultPrinterTray.Text.ToString();
                objPrinting.LabelPrinterTray = cmbLabelPrinterTray.Text.ToString();
                objPrinting.MARPrinterTray = CMBMarPrinterTray.Text.ToString();

                //User Label Printer
                if (cmbLogLabel.Text.Trim().ToLower() != "Select".ToLower())
                {
                    objPrinting.LogLabelPrinter = cmbLogLabel.Text.ToString();
                }
                else
                {
                    objPrinting.LogLabelPrinter = "";
                }

                if (cmbNhLabel.Text.Trim().ToLower() != "Select".ToLower())
                {
                    objPrinting.NHPrinter = cmbNhLabel.Text.ToString();
                }
                else
                {
                    objPrinting.NHPrinter = "";
                }



                objPrinting.LogLabelTray = cmbLogLabelTray.Text.ToString();
                objPrinting.NHTray = cmbNHLabelTray.Text.ToString();

                if (cmbMTSlabel.Text.Trim().ToLower() != "Select".ToLower())
                {
                    objPrinting.MTSPrinter = cmbMTSlabel.Text.ToString().Trim();
                }
                else
                {
                    objPrinting.MTSPrinter = "";
                }

                objPrinting.MTSTray = cmbMTSTray.Text.ToString().Trim();

                // Stores the DeviceID of the chosen scanner, or "0" when nothing is bound or
                // selected.
                objPrinting.Scanner = cmbScanner.SelectedValue == null ? "0" : cmbScanner.SelectedValue.ToString();

                // The type comes from the display text: a name containing " - WIATYPE" in any
                // letter case, such as "Scan A - WiaType", gives "WIA"; every other name,
                // including "Select", gives "TWAIN".
                if (cmbScanner.Text.ToUpper().Contains(" - WIATYPE"))
                {
                    objPrinting.ScannerType = "WIA";
                }
                else
                {
                    objPrinting.ScannerType = "TWAIN";
                }

                // Resolution and extent values are stored as raw text; validatePrinter has already
                // checked that any non-empty one passes IsInteger.
                objPrinting.ScannerVR = txtVR.Text.ToString();
                objPrinting.ScannerHR = txtHR.Text.ToString();
                objPrinting.ScannerVE = txtVE.Text.ToString();
                objPrinting.ScannerHE = txtHE.Text.ToString();


                if (cmbCasseteLabel.Text.Trim().ToLower() != "Select".ToLower())
                {
                    objPrinting.CassetPrinter = cmbCasseteLabel.Text.ToString();
                }
                else
                {
                    objPrinting.CassetPrinter = "";
                }

                objPrinting.CassetTray = cmbCassetTray.Text.ToString();


                // The enum value of the chosen paper size as text, or "0" when nothing is
                // selected.
                objPrinting.LabelPageSize = cmbPageSize.SelectedValue == null ? "0" : cmbPageSize.SelectedValue.ToString();
                // Ties the stored record to this machine, the same key GetId uses to load it.
                objPrinting.PrintingID = GlobalData.GlobalVariables.harddiskid.ToString();
                // Assigned only for a real entry past the "Select" row at index 0; otherwise
                // objPrinting keeps whatever IsMsgPrint it already held.
                if (cmbDrugEduMsgWithLabel.SelectedIndex > 0)
                    objPrinting.IsMsgPrint = cmbDrugEduMsgWithLabel.SelectedValue.ToString();

                string result = "";

                // A record id in txtRec means the row already exists and is updated; an empty
                // txtRec adds a new row.
                if (txtRec.Text.Trim() != "" & txtRec.Text.Trim() != null)
                {
                    result = objPrinting.Update(objPrinting);
                }
                else
                    result = objPrinting.Add(objPrinting);

                // The BLL call returns a string, and success is recognised only when it equals the
                // name of Result.success; any other string is shown to the user as the failure
                // message.
                if (Result.success.ToString() == result)
                {
                    // Save & Exit passes false so no message box appears before the form closes.
                    if (showMessage)
                    {
                        if (txtRec.Text.Trim() != "" & txtRec.Text.Trim() != null)
                        {
                            Validation.v.MsgBox("updated successfully.");
                        }
                        else
                        {
                            Validation.v.MsgBox("added successfully.");
                        }
                    }

                    // The globals change only after a successful save, so the rest of the program
                    // picks up the new settings without reloading them from storage.
                    GlobalData.GlobalVariables.ScannerType = objPrinting.ScannerType;

                    GlobalData.GlobalVariables.DefaultPrinter = objPrinting.DefaultPrinter;
                    // The system default printer is switched to the chosen report printer unless
                    // SureScriptClientEnabledOnly is set.
                    if (!GlobalData.GlobalVariables.SureScriptClientEnabledOnly)
                    {
                        myPrinters.SetDefaultPrinter(GlobalData.GlobalVariables.DefaultPrinter);
                    }
                    GlobalData.GlobalVariables.RxLabelPrinter = objPrinting.RxLabelPrinter;
                    GlobalData.GlobalVariables.RxMARPrinter = objPrinting.RxMARPrinter;
                    GlobalData.GlobalVariables.FaxMachine = cmbFaxModem.Text.Trim();
                    GlobalData.GlobalVariables.PHPrinter = objPrinting.LogLabelPrinter;
                    GlobalData.GlobalVariables.NHPrinter = objPrinting.NHPrinter;
                    GlobalData.GlobalVariables.DefaultPrinterTray = cmbDefaultPrinterTray.Text;
                    GlobalData.GlobalVariables.LabelPrinterTray = cmbLabelPrinterTray.Text;
                    GlobalData.GlobalVariables.MarPrinterTray = CMBMarPrinterTray.Text;
                    GlobalData.GlobalVariables.PHTray = cmbLogLabelTray.Text;
                    GlobalData.GlobalVariables.NHTray = cmbNHLabelTray.Text;
                    GlobalData.GlobalVariables.MTSPrinter = objPrinting.MTSPrinter;
                    GlobalData.GlobalVariables.MTSTray = cmbMTSTray.Text.Trim();
                    GlobalData.GlobalVariables.CassetPrinter = objPrinting.CassetPrinter;
                    GlobalData.GlobalVariables.CassetTray = cmbCassetTray.Text.Trim();
                    GlobalData.GlobalVariables.Scanner = cmbScanner.SelectedValue == null ? "0" : cmbScanner.SelectedValue.ToString();
                    GlobalData.GlobalVariables.ScannerHE = txtHE.Text;
                    GlobalData.GlobalVariables.ScannerVE = txtVE.Text;
                    GlobalData.GlobalVariables.ScannerHR = txtHR.Text;
                    GlobalData.GlobalVariables.ScannerVR = txtVR.Text;
                    // These globals take the combo text directly rather than the cleaned values,
                    // so they can hold "Select" where the stored value is empty.
                    GlobalData.GlobalVariables.PhOrderSeatPrinter = cmbPhOrderSeat.Text;
                    GlobalData.GlobalVariables.CompoundPrinter = cmbCompoundPrinter.Text;
                    GlobalData.GlobalVariables.PhOrderSeatTray = cmbPhOrderTray.Text.Trim();
                    GlobalData.GlobalVariables.CompoundPrinterTray = cmbCompoundPrinterTray.Text.Trim();
                    GlobalData.GlobalVariables.LabelPaperSize = cmbPageSize.SelectedValue == null ? "0" : cmbPageSize.SelectedValue.ToString();

                    // Returns focus to the first field so the user can keep editing after a save.
                    cmbRxlabelPrinter.Focus();

                }
                else
                {
                    objValidation.MsgBox(result);
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Printing", "saveprinting", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// This method is used to fill all dropdowns
        /// </summary>
        private void fillCombos()
        {
            try
            {
                // Fills the hidden drug education list from the master rows of type YN, with a
                // "Select" row first.
                ComboFiller(cmbDrugEduMsgWithLabel, MasterType.YN.ToString());

                //Printer Tray Setting
                cmbDefaultPrinterTray.SelectedIndex = 0;
                cmbLabelPrinterTray.SelectedIndex = 0;
                CMBMarPrinterTray.SelectedIndex = 0;
                cmbLogLabelTray.SelectedIndex = 0;
                cmbNHLabelTray.SelectedIndex = 0;
                cmbMTSTray.SelectedIndex = 0;
                cmbPhOrderTray.SelectedIndex = 0;
                cmbCompoundPrinterTray.SelectedIndex = 0;
                //Printer Scanner
                DataTable dt = null;
                DataTable dt1 = null;
                try
                {
                    // With scanners enabled, the TWAIN and WIA device tables are merged into one
                    // list. If GetDevice throws, dt stays null and the scanner list is bound to
                    // nothing; if only the WIA lookup fails, the TWAIN devices are listed without
                    // the "Select" row.
                    if (GlobalData.GlobalVariables.IsScanner)
                    {
                        try
                        {
                            dt = Scanner.DynamicTwain.GetDevice();
                            dt1 = WIAScanner.GetDevicesInfo();

                            dt.Merge(dt1);

                            // The placeholder row at the top uses DeviceID "0", the same value
                            // saveprinting writes when no scanner is chosen and GetId matches on
                            // load.
                            DataRow dr1 = dt.NewRow();
                            dr1["DeviceName"] = "Select";
                            dr1["DeviceID"] = "0";
                            dr1["Type"] = "";
                            dt.Rows.InsertAt(dr1, 0);

                            dt.AcceptChanges();
                        }
                        catch (Exception ex)
                        {
                            Errorlog.WriteError("PhrmPrinting1", "fillCombos", ex.Message, ex);
                        }
                    }
                    else
                    {
                        // Without scanners the list holds only the "Select" row with DeviceID "0".
                        dt = new DataTable();
                        dt.Columns.Add("DeviceName", typeof(string));
                        dt.Columns.Add("DeviceID", typeof(string));

                        DataRow dr = dt.NewRow();
                        dr["DeviceName"] = "Select";
                        dr["DeviceID"] = "0";
                        dt.Rows.Add(dr);
                        dt.AcceptChanges();
                    }
                    // DisplayMember shows the device name while SelectedValue returns its
                    // DeviceID.
                    cmbScanner.DataSource = dt;
                    cmbScanner.DisplayMember = "DeviceName";
                    cmbScanner.ValueMember = "DeviceID";
                }
                catch (Exception ex)
                {
                    Errorlog.WriteError("PhrmPrinting1", "fillCombos", ex.Message, ex);
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("PhrmPrinting", "fillCombos", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Method used to fill mater drop down list
        /// </summary>
        /// <param name="cmb">combo box object</param>
        /// <param name="strMasterType">Master type</param>
        private void ComboFiller(ComboBox cmb, string strMasterType)
        {
            try
            {
                DataTable dt = null;
                DataRow dr1;
                // Picks the master rows whose Type equals the requested master type.
                DataRow[] drHospList = GlobalData.GlobalVariables.DTRxMaster.Select("Type='" + strMasterType + "'");
                DataTable dtLclType = null;
                //clone DT
                dtLclType = GlobalData.GlobalVariables.DTRxMaster.Clone();
                //copy rows from drHospList to dtLclLineItem
                foreach (DataRow row in drHospList)
                {
                    dtLclType.Rows.Add();
                    foreach (DataColumn dtCol in dtLclType.Columns)
                    {
                        dtLclType.Rows[dtLclType.Rows.Count - 1][dtCol.ColumnName] = row[dtCol.ColumnName];
                    }
                }
                dt = dtLclType;

                if (dt == null)
                    dt = objMaster.List(strMasterType);

                // Inserts the placeholder at index 0 with recordid "0" and code "Select".
                // DataTable column lookup falls back to a case-insensitive match, so "recordid"
                // and "code" reach the RecordID and Code columns.
                dr1 = dt.NewRow();
                dt.Rows.InsertAt(dr1, 0);
                dt.Rows[0]["recordid"] = "0";
                dt.Rows[0]["code"] = "Select";
                dt.AcceptChanges();
                // The combo shows Code and returns RecordID as its value, which is how GetId can
                // select the "0" placeholder.
                cmb.DataSource = dt;
                cmb.DisplayMember = "Code";
                cmb.ValueMember = "RecordID";
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("PhrmPrinting", "ComboFiller", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// This method is used to clear the fields
        /// </summary>
        private void BlankField()
        {
            // Resets every printer list to its "Select" placeholder and the drug education list to
            // its first row; trays and scanner fields keep what fillCombos set.
            cmbRxlabelPrinter.Text = "Select";
            cmbPhOrderSeat.Text = "Select";
            cmbLogLabel.Text = "Select";
            cmbRxMarPrinter.Text = "Select";
            cmbNhLabel.Text = "Select";
            cmbMTSlabel.Text = "Select";
            cmbPhOrderSeat.Text = "Select";
            cmbCompoundPrinter.Text = "Select";
            cmbDefaultPrinter.Text = "Select";
            // The label is cleared and then set to the trimmed harddiskid, so the machine id is
            // shown even though no saved row exists.
            lblHarddiskno.Text = "";
            cmbCasseteLabel.Text = "Select";
            cmbDrugEduMsgWithLabel.SelectedIndex = 0;
            lblHarddiskno.Text = GlobalData.GlobalVariables.harddiskid.Trim();
        }
        private void btnPhmySave_Click(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor covers validation and saving; finally restores it and brings the
                // form back to the front after any message box.
                Cursor = Cursors.WaitCursor;
                if (validatePrinter())
                {
                    // true asks saveprinting to confirm the update or add with a message.
                    saveprinting(true);
                }

            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Printing", "btnPhmySave_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                this.BringToFront();

                Cursor = Cursors.Default;
            }
        }

        private bool ValidateForm()
        {
            try
            {
                // Checks the report, Rx label, Ph order, compound and MAR printer lists in turn;
                // the first one showing "Select" gets a message and focus, and false is returned.
                if (cmbDefaultPrinter.Text.Trim().ToLower() == "Select".ToLower())
                {
                    Validation.v.MsgBox("Invaild default printer");
                    cmbDefaultPrinter.Focus();
                    return false;
                }
                if (cmbRxlabelPrinter.Text.Trim() == "Select".ToLower())
                {
                    Validation.v.MsgBox("Invaild rx label printer");
                    cmbRxlabelPrinter.Focus();
                    return false;
                }
                if (cmbPhOrderSeat.Text.Trim().ToLower() == "Select".ToLower())
                {
                    Validation.v.MsgBox("Invaild Ph. Order Printer");
                    cmbPhOrderSeat.Focus();
                    return false;
                }

                if (cmbCompoundPrinter.Text.Trim().ToLower() == "Select".ToLower())
                {
                    Validation.v.MsgBox("Invaild Compound Printer");
                    cmbCompoundPrinter.Focus();
                    return false;
                }
                if (cmbRxMarPrinter.Text.Trim() == "Select".ToLower())
                {
                    Validation.v.MsgBox("Invaild rxmar printer");
                    cmbRxMarPrinter.Focus();
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("Printing", "ValidateForm", ex.Message, ex);
                return false;
            }
        }

        private void Printing_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Escape closes the form.
                if (e.KeyCode == Keys.Escape)
                {
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Printing", "Printing_KeyDown", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void btnPhmySaveExit_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;    
                if (validatePrinter())
                {
                    // Saves without a confirmation message and then closes. saveprinting reports
                    // its own failures, so the form also closes after a failed save, once the
                    // error has been shown.
                    saveprinting(false);
                    Close();
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Printing", "btnPhmySave_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                this.BringToFront();

                Cursor = Cursors.Default;
            }
        }

        private void FillAllComboprinters()
        {
            // Each installed printer name, skipping empty ones, is appended to all nine printer
            // lists after their designer "Select" entry, so the lists share one order. The modem
            // and scanner lists are filled elsewhere.
            foreach (String printer in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
            {
                if (printer != "")
                {
                    cmbRxlabelPrinter.Items.Add(printer);
                    cmbDefaultPrinter.Items.Add(printer);
                    cmbCasseteLabel.Items.Add(printer);
                    cmbMTSlabel.Items.Add(printer);
                    cmbNhLabel.Items.Add(printer);
                    cmbRxMarPrinter.Items.Add(printer);
                    cmbLogLabel.Items.Add(printer);
                    cmbPhOrderSeat.Items.Add(printer);
                    cmbCompoundPrinter.Items.Add(printer);
                }
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Builds a text listing every installed printer, and every modem when FaxSetting is
            // on, each preceded by a blank line, and also appends each printer name to
            // cmbRxlabelPrinter. With printers A and B the text is the header, a line break, then
            // "\r\n\r\nA\r\n\r\nB".
            string printer = ""; System.Drawing.Printing.PrinterSettings settings = new System.Drawing.Printing.PrinterSettings();
            foreach (String pname in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
            {
                cmbRxlabelPrinter.Items.Add(pname);
                settings.PrinterName = pname;
                printer = printer + "\r\n\r\n" + pname;

            }
            if (GlobalData.GlobalVariables.FaxSetting)
            {
                try
                {
                    System.Management.ManagementObjectSearcher searcher = new System.Management.ManagementObjectSearcher("SELECT * FROM Win32_POTSModem");
                    foreach (System.Management.ManagementObject obj in searcher.Get())
                    {
                        printer = printer + "\r\n\r\n" + obj["Caption"].ToString();
                    }
                }
                catch (NotImplementedException ex)
                {
                    // No WMI on this platform (Mono): no modem is listed.
                    Errorlog.WriteError("Printing", "btnClear_Click", ex.Message, ex);
                }
            }

            // With no printers and no modems the string stays empty and txtPrinter keeps its
            // previous text.
            if (!string.IsNullOrEmpty(printer))
            {
                txtPrinter.Text = "Installed Printers on your system :\r\n" + printer;

            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnCancel_Leave(object sender, EventArgs e)
        {

        }

        private void btnCancel_MouseEnter(object sender, EventArgs e)
        {
            // Gives the button the hover look through ClsGeneral.MouseHoverSelect.
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnCancel_Enter(object sender, EventArgs e)
        {

            // Keyboard focus reuses the hover look, so tabbing onto a button looks the same as
            // pointing at it.
            btnCancel_MouseEnter(sender, e);

        }

        private void btnCancel_MouseLeave(object sender, EventArgs e)
        {
            // Re-applies EnabledButton with the button's current Enabled value, so leaving a
            // disabled button keeps its disabled look instead of a plain one.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void btnCancel_Leave_1(object sender, EventArgs e)
        {
            // Losing keyboard focus restores the look the same way the mouse leaving does.
            btnCancel_MouseLeave(sender, e);
        }

        private void txtRxLabelPrinter_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is the carriage return sent by the Enter key; these KeyPress handlers
            // use it to move focus to the next field in the form's entry order.
            if (e.KeyChar == 13)
            {
                cmbLabelPrinterTray.Focus();
                cmbLabelPrinterTray.Select();
            }
        }

        private void cmbLabelPrinterTray_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter on the label tray moves to the paper size list.
            if (e.KeyChar == 13)
            {
                cmbPageSize.Focus();
                cmbPageSize.Select();
            }
        }

        private void cmbPageSize_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter on the paper size moves to the View All Printers button.
            if (e.KeyChar == 13)
            {
                btnClear.Focus();
                btnClear.Select();
            }
        }

        private void btnClear_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter on that button moves to the report printer list.
            if (e.KeyChar == 13)
            {
                cmbDefaultPrinter.Focus();
                cmbDefaultPrinter.Select();
            }
        }

        private void txtDefaultPrinter_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbDefaultPrinterTray.Focus();
                cmbDefaultPrinterTray.Select();
            }
        }

        private void cmbDefaultPrinterTray_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter on the report printer tray moves to the MAR printer list.
            if (e.KeyChar == 13)
            {
                cmbRxMarPrinter.Focus();
                cmbRxMarPrinter.Select();
            }
        }

        private void txtRxMARPrinter_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                CMBMarPrinterTray.Focus();
                CMBMarPrinterTray.Select();
            }
        }

        private void CMBMarPrinterTray_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter on the MAR tray moves to the Rx log label printer.
            if (e.KeyChar == 13)
            {
                cmbLogLabel.Focus();
                cmbLogLabel.Select();
            }
        }

        private void txtLogLabel_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbLogLabelTray.Focus();
                cmbLogLabelTray.Select();
            }
        }

        private void cmbLogLabelTray_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter on the log label tray moves to the NH label printer.
            if (e.KeyChar == 13)
            {
                cmbNhLabel.Focus();
                cmbNhLabel.Select();
            }
        }

        private void txtNHLabel_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbNHLabelTray.Focus();
                cmbNHLabelTray.Select();
            }
        }

        private void cmbNHLabelTray_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter on the NH label tray moves to the MTS label printer.
            if (e.KeyChar == 13)
            {
                cmbMTSlabel.Focus();
                cmbMTSlabel.Select();
            }
        }

        private void cmbMTSTray_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter on the MTS tray moves to the fax modem list and selects its text.
            if (e.KeyChar == 13)
            {
                cmbFaxModem.Focus();
                cmbFaxModem.SelectAll();
            }
        }

        private void txtFaxMachine_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbScanner.Focus();
                cmbScanner.Select();
            }
        }

        private void cmbScanner_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter on the scanner moves to the horizontal resolution box.
            if (e.KeyChar == 13)
            {
                txtHR.Focus();
                txtHR.Select();
            }
        }

        private void txtHR_KeyPress(object sender, KeyPressEventArgs e)
        {
            // From horizontal resolution the Enter order goes to vertical resolution.
            if (e.KeyChar == 13)
            {
                txtVR.Focus();
                txtVR.Select();
            }
        }

        private void txtVR_KeyPress(object sender, KeyPressEventArgs e)
        {
            // From vertical resolution Enter moves to horizontal extent.
            if (e.KeyChar == 13)
            {
                txtHE.Focus();
                txtHE.Select();
            }
        }

        private void txtHE_KeyPress(object sender, KeyPressEventArgs e)
        {
            // From horizontal extent Enter moves to vertical extent.
            if (e.KeyChar == 13)
            {
                txtVE.Focus();
                txtVE.Select();
            }
        }

        private void txtVE_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter on the last scanner field moves to the Save button, ending the keyboard chain.
            if (e.KeyChar == 13)
            {
                btnPhmySave.Focus();
                btnPhmySave.Select();
            }
        }

        private void cmbPhOrderTray_SelectedIndexChanged(object sender, EventArgs e)
        {

        }


   

    
    }
}
