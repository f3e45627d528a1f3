using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GARLADOR.BLL;
using GlobalData;

namespace GARLADOR
{
    public partial class ProcessRx : Form
    {
        #region Members the other screens set and call

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>1 when the administrator signed in (Program opens ProcessRx(1)), else 0.</summary>
        private int LoginMode = 0;

        /// <summary>
        /// How LoadRxForm opens RxRecordIDForEdit: 1 a new Rx (from a fax), 2 edit the Rx, 3 a new Rx
        /// made from the Rx, 4 a refill of the Rx.
        /// </summary>
        public int OpenMode = 0;

        /// <summary>1 when another screen handed the Rx (and ArrRxIDs) over: after each save or
        /// cancel the next one is loaded, and then that screen comes back.</summary>
        public int FromProfile = 0;

        public string RxRecordIDForEdit = "";
        public string RxRecordIDForCompare = "";

        /// <summary>The RX_History record of a deleted Rx to restore (Deleted Rx Report).</summary>
        public string DeletedRestoreRxID = "";

        /// <summary>1 when the Rx of OpenMode 2 was chosen for a refill while on hold.</summary>
        public int IsRefillClicked = 0;

        /// <summary>Position in ArrRxIDs of the Rx on the screen.</summary>
        private int ArrRxIndex = 0;

        #endregion

        #region Constructor, Dispose

        public ProcessRx()
            : this(0)
        {
        }

        public ProcessRx(int mode)
        {
            LoginMode = mode;
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Load, Close

        /// <summary>
        /// Once after sign-in: the lists of the Rx screen, the settings of the pharmacy, the user in
        /// the corner, the buttons' handlers. The administrator's window, shown by Program, stays up
        /// here until it is closed, so that Program comes back to the sign-in screen after it.
        /// </summary>
        /// <summary>The signed-in user's initials as Login sets them (its user id when it has none).</summary>
        private static string TechName()
        {
            string tech = (GlobalVariables.TechName ?? "").Trim();
            if (tech == "")
                tech = (GlobalVariables.UserId ?? "").Trim();
            if (tech == "")
                tech = (GlobalVariables.LoggedInUserID ?? "").Trim();
            return tech;
        }

        public void ProcessRx_Load_Once()
        {
            try
            {
                if (string.IsNullOrEmpty(GlobalVariables.DrugQueryWithQTY))
                    ClsGeneral.LoadDrug();
                DtMaster = DB.GetData("select * from rx_master where isnull(status,1) = 1 order by type, code");
                GlobalVariables.DTRxMaster = DtMaster;
                DtDefaultRxSettings = DB.GetData("select top 1 * from RX_PhrmRxProsessing");
                FillCombos();
                label14.Text = TechName();
                label16.Text = GlobalVariables.CurrentDate.ToString("MM/dd/yyyy");
                label19.Text = GlobalVariables.PharmacyName;
                btnTech.Text = "Tech : " + TechName();
                this.Text = "Rx Processing - " + GlobalVariables.PharmacyName;
                ClearRx();
                SetRxMode("");
                ShowServiceMenus();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ProcessRx", "ProcessRx_Load_Once", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
            if (LoginMode == 1 && Visible)
            {
                Application.Run(this);
            }
        }

        private void ProcessRx_Load(object sender, EventArgs e)
        {
            try
            {
                menuStrip1.BackColor = Color.SteelBlue;
                if (this.Icon != null)
                {
                    notifyIcon1.Icon = this.Icon;
                    notifyIcon1.Visible = true;
                }
                WireButtons();
                timer1.Start();
                panelRx.BringToFront();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ProcessRx", "ProcessRx_Load", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// The buttons of the Rx screen and of the queue column, which the designer leaves unwired.
        /// </summary>
        private void WireButtons()
        {
            btnAdd.Click += new EventHandler(btnAdd_Click);
            btnDisplay.Click += new EventHandler(btnDisplay_Click);
            btnSaveRx.Click += new EventHandler(btnSaveRx_Click);
            btnSavenPrintLabel.Click += new EventHandler(btnSavenPrintLabel_Click);
            btnSavenPrintRxLogLabel.Click += new EventHandler(btnSavenPrintRxLogLabel_Click);
            btnTransToPrintQueue.Click += new EventHandler(btnTransToPrintQueue_Click);
            btnSaveSend.Click += new EventHandler(btnSaveSend_Click);
            btnTransmit.Click += new EventHandler(btnTransmit_Click);
            btnDocScan.Click += new EventHandler(btnScan_Click);
            btnDelete.Click += new EventHandler(btnDelete_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);
            btnleftarrowRXPGreater.Click += new EventHandler(btnleftarrowRXPGreater_Click);
            btnrightarrowRXPLess.Click += new EventHandler(btnrightarrowRXPLess_Click);
            btnsearchiconPatient.Click += new EventHandler(patientToolStripMenuItem_Click);
            btnsearchiconPres.Click += new EventHandler(prescriberFileToolStripMenuItem_Click);
            btnsearchiconDrug.Click += new EventHandler(drugFileToolStripMenuItem1_Click);
            btnsearchiconInsPlan.Click += new EventHandler(btnsearchiconInsPlan_Click);
            btnBal.Click += new EventHandler(btnBal_Click);
            btnOrderDrug.Click += new EventHandler(orderInventoryToolStripMenuItem_Click);
            btnTotalRx.Click += new EventHandler(tlstripMenuDisplayProfile_Click);
            panelContainer.ControlRemoved += new ControlEventHandler(panelContainer_ControlRemoved);
            btnRemarksPatient.Click += new EventHandler(btnRemarksPatient_Click);
            btnRemarksPrescriber.Click += new EventHandler(btnRemarksPrescriber_Click);
            btnRemarksIns.Click += new EventHandler(btnRemarksIns_Click);
            btnViewSigInfo.Click += new EventHandler(btnViewSigInfo_Click);
            btnsearchiconSig.Click += new EventHandler(btnsearchiconSig_Click);
            btnPreviousScan.Click += new EventHandler(btnPreviousScan_Click);
            btnNextScan.Click += new EventHandler(btnNextScan_Click);
            btnScanDelete.Click += new EventHandler(btnScanDelete_Click);
            txtRxNo.KeyDown += new KeyEventHandler(txtRxNo_KeyDown);
            txtPatient.TextBox1.Enter += new EventHandler(SearchBox_Enter);
            txtPrescriber.TextBox1.Enter += new EventHandler(SearchBox_Enter);
            txtDrug.TextBox1.Enter += new EventHandler(SearchBox_Enter);
            txtPatient.TextBox1.Leave += new EventHandler(txtPatient_Leave);
            txtPrescriber.TextBox1.Leave += new EventHandler(txtPrescriber_Leave);
            txtDrug.TextBox1.Leave += new EventHandler(txtDrug_Leave);
            DGVsearch.CellClick += new DataGridViewCellEventHandler(DGVsearch_CellClick);
            cmbInsPlan.SelectedIndexChanged += new EventHandler(cmbInsPlan_SelectedIndexChanged);
            txtQtyFilled.Leave += new EventHandler(Amounts_Changed);
            txtQtyOrdered.Leave += new EventHandler(Amounts_Changed);
            txtRefill.Leave += new EventHandler(Amounts_Changed);
            txtCost.textBox1.Leave += new EventHandler(Amounts_Changed);
            txtFees.textBox1.Leave += new EventHandler(Amounts_Changed);
            txtmarkup.textBox1.Leave += new EventHandler(Amounts_Changed);
            txtssFee.textBox1.Leave += new EventHandler(Amounts_Changed);
            txtDisc.textBox1.Leave += new EventHandler(Amounts_Changed);
            foreach (Control c in pannelRightTool.Controls)
            {
                if (c is Button)
                    c.Click += new EventHandler(QueueButton_Click);
            }
            timer1.Tick += new EventHandler(timer1_Tick);
        }

        private void ProcessRx_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                timer1.Stop();
                timerRx1.Stop();
                timer_SureScript.Stop();
                if (Thread_FillCombo != null && Thread_FillCombo.IsAlive) Thread_FillCombo.Join(1000);
                if (threadScannedImage != null && threadScannedImage.IsAlive) threadScannedImage.Join(1000);
                if (threadDrugImage != null && threadDrugImage.IsAlive) threadDrugImage.Join(1000);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ProcessRx", "ProcessRx_FormClosing", ex.Message, ex);
            }
        }

        private void ProcessRx_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                notifyIcon1.Visible = false;
                if (crReportDocument != null)
                {
                    crReportDocument.Close();
                    crReportDocument = null;
                }
                if (memoryImage != null)
                {
                    memoryImage.Dispose();
                    memoryImage = null;
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ProcessRx", "ProcessRx_FormClosed", ex.Message, ex);
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            label16.Text = DateTime.Now.ToString("MM/dd/yyyy hh:mm tt");
        }

        private void showToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Show();
            WindowState = FormWindowState.Maximized;
            Activate();
        }

        private void toolClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        #region Screens opened in the window

        /// <summary>
        /// Opens a screen inside the window, over the screens already open there. A screen that
        /// refused the user (its Tag false) is not shown. When it closes, the one under it comes back
        /// (GlobalVariables.ControlRemoved tells it to reload), or the Rx screen when none is left.
        /// </summary>
        public void LoadForm(Form frm)
        {
            try
            {
                if (frm == null || frm.IsDisposed)
                    return;
                if (frm.Tag is bool && !(bool)frm.Tag)
                {
                    frm.Dispose();
                    return;
                }
                frm.TopLevel = false;
                frm.FormBorderStyle = FormBorderStyle.None;
                frm.Location = new Point(0, 0);
                if (frm.Width < panelContainer.Width && frm.Height < panelContainer.Height)
                {
                    frm.Location = new Point((panelContainer.Width - frm.Width) / 2, (panelContainer.Height - frm.Height) / 2);
                }
                else
                {
                    frm.Dock = DockStyle.Fill;
                }
                panelContainer.Controls.Add(frm);
                panelContainer.BringToFront();
                frm.Show();
                frm.BringToFront();
                // The cursor stays where the screen's Load put it, as focusing a screen does on the
                // .NET Framework (moving it on raises that control's Leave, where screens check what
                // was typed); a screen that chose no control gets its first one.
                if (frm.ActiveControl != null)
                    frm.ActiveControl.Focus();
                else
                    frm.SelectNextControl(null, true, true, true, true);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ProcessRx", "LoadForm", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// A screen closed: the one under it comes to the front and reloads on its Enter; with none
        /// left, or with an Rx just handed over to the Rx screen in front (a queue closes itself
        /// after handing it over), the Rx screen shows.
        /// </summary>
        private void panelContainer_ControlRemoved(object sender, ControlEventArgs e)
        {
            try
            {
                GlobalVariables.ControlRemoved = true;
                if (IsDisposed || Disposing)
                    return;
                Form top = TopScreen();
                if (top != null && !(FromProfile == 1 && Controls.GetChildIndex(panelRx) < Controls.GetChildIndex(panelContainer)))
                {
                    ShowScreenAgain(top);
                }
                else
                {
                    panelRx.BringToFront();
                    SetCursor(true);
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ProcessRx", "panelContainer_ControlRemoved", ex.Message, ex);
            }
        }

        /// <summary>
        /// A screen under the one that closed comes back: to the front, with the cursor in it, and
        /// its Enter raised, where the screens reload what the closed one changed. Focus coming
        /// back to a screen hosted in a panel does not raise Enter everywhere (not under Mono), so
        /// the window raises it.
        /// </summary>
        private void ShowScreenAgain(Form top)
        {
            panelContainer.BringToFront();
            top.BringToFront();
            if (top.ActiveControl != null)
                top.ActiveControl.Focus();
            else
                top.SelectNextControl(null, true, true, true, true);
            typeof(Control).GetMethod("OnEnter", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(top, new object[] { EventArgs.Empty });
        }

        /// <summary>The screen last opened in the window and still open, or null.</summary>
        private Form TopScreen()
        {
            for (int i = 0; i < panelContainer.Controls.Count; i++)
            {
                Form f = panelContainer.Controls[i] as Form;
                if (f != null && !f.IsDisposed)
                    return f;
            }
            return null;
        }

        /// <summary>
        /// Closes the screens of that name; "ProcessRx" closes the Rx on the screen, as a cancel
        /// does.
        /// </summary>
        public void CloseForm(string name)
        {
            try
            {
                if (name == "ProcessRx")
                {
                    FinishRx();
                    return;
                }
                for (int i = panelContainer.Controls.Count - 1; i >= 0; i--)
                {
                    Form f = panelContainer.Controls[i] as Form;
                    if (f != null && f.Name == name)
                        f.Close();
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ProcessRx", "CloseForm", ex.Message, ex);
            }
        }

        /// <summary>
        /// Shows the Rx handed over by another screen: OpenMode with RxRecordIDForEdit (and
        /// ArrRxIDs), or DeletedRestoreRxID for a deleted Rx brought back.
        /// </summary>
        public void LoadRxForm()
        {
            try
            {
                panelRx.BringToFront();
                ArrRxIndex = 0;
                if (ArrRxIDs != null)
                {
                    for (int i = 0; i < ArrRxIDs.Length; i++)
                    {
                        if (ArrRxIDs[i] != null && (ArrRxIDs[i].RxRecordIDForEdit == RxRecordIDForEdit || (DeletedRestoreRxID != "" && ArrRxIDs[i].RxHistoryID == DeletedRestoreRxID)))
                        {
                            ArrRxIndex = i;
                            break;
                        }
                    }
                }
                if (DeletedRestoreRxID != "")
                {
                    RestoreDeletedRx(DeletedRestoreRxID);
                    DeletedRestoreRxID = "";
                    return;
                }
                switch (OpenMode)
                {
                    case 1:
                        Addmode();
                        break;
                    case 2:
                        if (!LoadRxForEdit(RxRecordIDForEdit))
                            FinishRx();
                        break;
                    case 3:
                        NewRxFrom(RxRecordIDForEdit);
                        break;
                    case 4:
                        RefillRx(RxRecordIDForEdit);
                        break;
                    default:
                        DisplayRx(RxRecordIDForEdit);
                        break;
                }
                ShowFaxImage();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ProcessRx", "LoadRxForm", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Sets the arrow back and, with focus true, puts the cursor in the first field the Rx on
        /// the screen waits for.
        /// </summary>
        public void SetCursor(bool focus)
        {
            Cursor = Cursors.Default;
            Cursor.Current = Cursors.Default;
            if (!focus || !panelRx.Visible)
                return;
            if (RxMode == "Add" && txtPatient.GetID == "")
                txtPatient.TextBox1.Focus();
            else if (RxMode == "Add" || RxMode == "Edit")
                txtQtyFilled.Focus();
            else
                txtRxNo.Focus();
        }

        /// <summary>A new, empty Rx on the screen.</summary>
        public void Addmode()
        {
            panelRx.BringToFront();
            btnAdd_Click(btnAdd, EventArgs.Empty);
        }

        /// <summary>
        /// The Rx on the screen is done (saved or cancelled): the next one handed over is loaded, or
        /// the screen that handed them over comes back.
        /// </summary>
        private void FinishRx()
        {
            if (FromProfile == 1 && ArrRxIDs != null)
            {
                for (int i = ArrRxIndex + 1; i < ArrRxIDs.Length; i++)
                {
                    RefillAction next = ArrRxIDs[i];
                    if (next == null)
                        continue;
                    if (next.RestoreDeletedRx)
                    {
                        DeletedRestoreRxID = next.RxHistoryID;
                    }
                    else
                    {
                        OpenMode = ClsGeneral.IsNumeric(next.OpenMode) ? Convert.ToInt32(next.OpenMode) : OpenMode;
                        IsRefillClicked = ClsGeneral.IsNumeric(next.IsRefillClicked) ? Convert.ToInt32(next.IsRefillClicked) : 0;
                        RxRecordIDForEdit = next.RxRecordIDForEdit;
                        RxRecordIDForCompare = next.RxRecordIDForEdit;
                    }
                    LoadRxForm();
                    ArrRxIndex = i;
                    SetCursor(true);
                    return;
                }
            }
            bool handedOver = FromProfile == 1;
            FromProfile = 0;
            ArrRxIDs = null;
            OpenMode = 0;
            ClearRx();
            SetRxMode("");
            Form top = TopScreen();
            if (handedOver && top != null)
            {
                GlobalVariables.ControlRemoved = true;
                ShowScreenAgain(top);
            }
        }

        #endregion

        #region Menu look

        private void tlstripMenuFile_MouseEnter(object sender, EventArgs e)
        {
            ((ToolStripMenuItem)sender).ForeColor = Color.Black;
        }

        private void tlstripMenuFile_MouseLeave(object sender, EventArgs e)
        {
            if (!((ToolStripMenuItem)sender).DropDown.Visible)
                ((ToolStripMenuItem)sender).ForeColor = Color.White;
        }

        private void tlstripMenuFile_DropDownOpened(object sender, EventArgs e)
        {
            ((ToolStripMenuItem)sender).ForeColor = Color.Black;
        }

        private void tlstripMenuFile_DropDownClosed(object sender, EventArgs e)
        {
            ((ToolStripMenuItem)sender).ForeColor = Color.White;
        }

        /// <summary>Items of the drop-downs: the one under the pointer is shown in the menu's colour.</summary>
        private void MenuItem_MouseEnter(object sender, EventArgs e)
        {
            ((ToolStripItem)sender).ForeColor = Color.SteelBlue;
        }

        private void MenuItem_MouseLeave(object sender, EventArgs e)
        {
            ((ToolStripItem)sender).ForeColor = Color.Black;
        }

        private void tlstripMenuPatient_MouseEnter(object sender, EventArgs e) { MenuItem_MouseEnter(sender, e); }
        private void tlstripMenuPatient_MouseLeave(object sender, EventArgs e) { MenuItem_MouseLeave(sender, e); }
        private void tlstripMenuDisplayProfile_MouseEnter(object sender, EventArgs e) { MenuItem_MouseEnter(sender, e); }
        private void tlstripMenuDisplayProfile_MouseLeave(object sender, EventArgs e) { MenuItem_MouseLeave(sender, e); }
        private void rxProcessingToolStripMenuItem_MouseEnter(object sender, EventArgs e) { MenuItem_MouseEnter(sender, e); }
        private void rxProcessingToolStripMenuItem_MouseLeave(object sender, EventArgs e) { MenuItem_MouseLeave(sender, e); }
        private void mergedPrescriberToolStripMenuItem_MouseEnter(object sender, EventArgs e) { MenuItem_MouseEnter(sender, e); }
        private void mergedPrescriberToolStripMenuItem_MouseLeave(object sender, EventArgs e) { MenuItem_MouseLeave(sender, e); }
        private void tlstripMenuInsuranceBillingReport_MouseEnter(object sender, EventArgs e) { MenuItem_MouseEnter(sender, e); }
        private void tlstripMenuInsuranceBillingReport_MouseLeave(object sender, EventArgs e) { MenuItem_MouseLeave(sender, e); }
        private void tlstripMenuInventoryUpdate_MouseEnter(object sender, EventArgs e) { MenuItem_MouseEnter(sender, e); }
        private void tlstripMenuInventoryUpdate_MouseLeave(object sender, EventArgs e) { MenuItem_MouseLeave(sender, e); }
        private void tlstripMenuChargeAccountStatement_MouseEnter(object sender, EventArgs e) { MenuItem_MouseEnter(sender, e); }
        private void tlstripMenuChargeAccountStatement_MouseLeave(object sender, EventArgs e) { MenuItem_MouseLeave(sender, e); }
        private void tlstripMenuDeliveryPrescription_MouseEnter(object sender, EventArgs e) { MenuItem_MouseEnter(sender, e); }
        private void tlstripMenuDeliveryPrescription_MouseLeave(object sender, EventArgs e) { MenuItem_MouseLeave(sender, e); }
        private void tlstripMenuNursingHomeFromManager_MouseEnter(object sender, EventArgs e) { MenuItem_MouseEnter(sender, e); }
        private void tlstripMenuNursingHomeFromManager_MouseLeave(object sender, EventArgs e) { MenuItem_MouseLeave(sender, e); }
        private void changePasswordToolStripMenuItem2_MouseEnter(object sender, EventArgs e) { MenuItem_MouseEnter(sender, e); }
        private void changePasswordToolStripMenuItem2_MouseLeave(object sender, EventArgs e) { MenuItem_MouseLeave(sender, e); }
        private void refillRequestToolStripMenuItem1_MouseEnter(object sender, EventArgs e) { MenuItem_MouseEnter(sender, e); }
        private void refillRequestToolStripMenuItem1_MouseLeave(object sender, EventArgs e) { MenuItem_MouseLeave(sender, e); }

        /// <summary>The e-Mar menu opens its queue.</summary>
        private void tlpTimer_Click(object sender, EventArgs e)
        {
            eMarToolStripMenuItem_Click(sender, e);
        }

        #endregion

        #region Buttons' look

        private void btnSaveRx_Enter(object sender, EventArgs e)
        {
            ClsGeneral.SelectedButton((Button)sender);
        }

        private void btnSaveRx_Leave(object sender, EventArgs e)
        {
            ((Button)sender).BackColor = ClsGeneral.Theme.ButtonBackColor;
        }

        private void btnSaveRx_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnSaveRx_MouseLeave(object sender, EventArgs e)
        {
            ((Button)sender).Cursor = Cursors.Default;
        }

        private void btnRemarksPatient_MouseEnter(object sender, EventArgs e)
        {
            ((Control)sender).Cursor = Cursors.Hand;
        }

        private void btnRemarksPatient_MouseLeave(object sender, EventArgs e)
        {
            ((Control)sender).Cursor = Cursors.Default;
        }

        /// <summary>A button of the Rx screen shows grey while it can't be used.</summary>
        private void btnTransmit_EnabledChanged(object sender, EventArgs e)
        {
            Button b = (Button)sender;
            b.ForeColor = b.Enabled ? ClsGeneral.Theme.ButtonForeColor : Color.Gray;
        }

        #endregion

        #region Keys

        /// <summary>
        /// Alt + A/E/D/S/N add, edit, display, save, scan; Esc cancels the Rx on the screen (or
        /// closes the screen open over it).
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                if (panelRx.Visible && panelRx.Parent == this && this.Controls.GetChildIndex(panelRx) < this.Controls.GetChildIndex(panelContainer))
                {
                    switch (keyData)
                    {
                        case Keys.Alt | Keys.A: if (btnAdd.Enabled) btnAdd.PerformClick(); return true;
                        case Keys.Alt | Keys.E: if (btnEdit.Enabled) btnEdit.PerformClick(); return true;
                        case Keys.Alt | Keys.D: if (btnDisplay.Enabled) btnDisplay.PerformClick(); return true;
                        case Keys.Alt | Keys.S: if (btnSaveRx.Enabled) btnSaveRx.PerformClick(); return true;
                        case Keys.Alt | Keys.N: if (btnScan.Enabled) btnScan.PerformClick(); return true;
                        case Keys.Escape:
                            if (DGVsearch.Visible) { DGVsearch.Visible = false; return true; }
                            if (RxMode != "") { btnCancel.PerformClick(); return true; }
                            break;
                        case Keys.Enter:
                            if (NextFieldOnEnter())
                                return true;
                            break;
                    }
                }
                else if (keyData == Keys.Escape)
                {
                    Form top = TopScreen();
                    if (top != null && !top.KeyPreview)
                    {
                        top.Close();
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ProcessRx", "ProcessCmdKey", ex.Message, ex);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Enter in a field of an Rx being entered (a box, list, date or tick) goes on to the next
        /// field, as Tab does; in a search box or list that is open it takes the row.
        /// </summary>
        private bool NextFieldOnEnter()
        {
            if (RxMode != "Add" && RxMode != "Edit")
                return false;
            Control c = ActiveControl;
            while (c is ContainerControl && ((ContainerControl)c).ActiveControl != null)
                c = ((ContainerControl)c).ActiveControl;
            if (c is ComboBox)
            {
                if (((ComboBox)c).DroppedDown)
                    return false;
            }
            else if (!(c is DateTimePicker) && !(c is CheckBox) && (!(c is TextBox) || ((TextBox)c).Multiline))
                return false;
            if (c.Parent is GARLADOR.Controls.SearchComboNew && DGVsearch.Visible)
                return false;
            Control field = c.Parent is GARLADOR.Controls.SearchComboNew || c.Parent is GARLADOR.Controls.NumGARLADORCtrl ? c.Parent : c;
            return SelectNextControl(field, true, true, true, true);
        }

        #endregion
    }
}
