/*
 * Maintains the rx_responsemessage table from a single window where users add, edit, list, search,
 * print and export response messages. Three mode buttons (Add, Edit, Display) switch between the
 * detail panel grpDetails and the list panel grpList with its grid grdListAll, and the active
 * mode's button is tinted light blue. The static FRecordID holds the state between these steps:
 * zero makes SaveForm insert a new row, while a grid click or serial-number lookup sets it so
 * GetDataToEdit loads that row and SaveForm updates it. Rights are checked in the constructor, and
 * Load then disables Save and Print for read-only users.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using GARLADOR.Utils;
using GARLADOR.BLL;
using GARLADOR;

namespace GARLADOR
{
/// <summary>
/// Each handler wraps its body in try/catch, shows the message through Validation.v.MsgBox and
/// writes it to Errorlog, so failures never leave a handler and the form stays open.
/// </summary>
public class ResponseMessage : System.Windows.Forms.Form
{
	private System.ComponentModel.IContainer components = null;
	private System.Windows.Forms.Panel grpHeader;
	private System.Windows.Forms.Label lblHeader;
	private System.Windows.Forms.Panel grpDetails;
	private System.Windows.Forms.Panel grpList;
	private System.Windows.Forms.Button btnDisplayAll;
	private System.Windows.Forms.Button btnsearchiconSearch;
	private System.Windows.Forms.TextBox txtSearchFormName;
	private System.Windows.Forms.Label lblSearchFormName;
	private System.Windows.Forms.ToolTip toolTip1;
	private System.Windows.Forms.Button btnCancel;
	private System.Windows.Forms.Button btnSave;
	private System.Windows.Forms.Button btnClose;
	private System.Windows.Forms.DataGridView grdListAll;
	private System.Windows.Forms.Button btnPrint;
	private System.Drawing.Printing.PrintDocument printDocument1;
	private System.Windows.Forms.Button btnDesplay;
	private System.Windows.Forms.Button btnEdit;
	private System.Windows.Forms.Button btnAdd;
	private System.Windows.Forms.Panel grpforminfo;
	private System.Windows.Forms.Label label4;
	private System.Windows.Forms.TextBox txtSNo;
	private Master objMaster = new Master();
	private FormType objForm = new FormType();
	private Validation objValidation = new Validation();
	private NumericTextBox objNumericTextBox = new NumericTextBox();
	private Panel panel1;
	/// <summary>
	/// Static, so every open instance of this form shares one current record id. Zero means the
	/// detail panel is in add mode; any other value is the recordid of the row being edited.
	/// </summary>
	private static long FRecordID = 0;
	private Button btnExport;
	/// <summary>
	/// Rights string returned by ClsGeneral.GetUserRights. Load reads it after every start to
	/// decide whether Save and Print stay enabled.
	/// </summary>
	public string Flag = "";
	private ProgressBar progressBar1;
	private TextBox txtResponseMsg;
	private Label lblFormName;
	private CheckBox chkActive;
	/// <summary>
	/// Scratch array reused by the focus handlers to hold the result of Controls.Find for the
	/// control that raised the event.
	/// </summary>
	private Control[] Allctrls;


	/// <summary>
	/// Releases the designer container, which owns toolTip1, before the base form disposes its
	/// controls.
	/// </summary>
	protected override void Dispose(bool disposing) {
		if (disposing && (components != null)) {
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	#region Declaration and Dispose

	#region InitializeComponent

	/// <summary>
	/// grpDetails and grpList sit at almost the same place below the header, so the code decides
	/// which one the user sees by setting Visible, not by moving them. Several buttons share the
	/// btnDisplayAll Enter, Leave and mouse handlers for their hover styling, and txtResponseMsg
	/// accepts at most 50 characters.
	/// </summary>
	private void InitializeComponent()
	{
		components = new System.ComponentModel.Container();
		grpHeader = new System.Windows.Forms.Panel();
		btnDesplay = new System.Windows.Forms.Button();
		btnEdit = new System.Windows.Forms.Button();
		lblHeader = new System.Windows.Forms.Label();
		btnAdd = new System.Windows.Forms.Button();
		grpDetails = new System.Windows.Forms.Panel();
		panel1 = new System.Windows.Forms.Panel();
		btnSave = new System.Windows.Forms.Button();
		btnCancel = new System.Windows.Forms.Button();
		grpforminfo = new System.Windows.Forms.Panel();
		chkActive = new System.Windows.Forms.CheckBox();
		txtResponseMsg = new System.Windows.Forms.TextBox();
		lblFormName = new System.Windows.Forms.Label();
		grpList = new System.Windows.Forms.Panel();
		progressBar1 = new System.Windows.Forms.ProgressBar();
		btnExport = new System.Windows.Forms.Button();
		label4 = new System.Windows.Forms.Label();
		txtSNo = new System.Windows.Forms.TextBox();
		btnsearchiconSearch = new System.Windows.Forms.Button();
		txtSearchFormName = new System.Windows.Forms.TextBox();
		lblSearchFormName = new System.Windows.Forms.Label();
		btnPrint = new System.Windows.Forms.Button();
		btnClose = new System.Windows.Forms.Button();
		btnDisplayAll = new System.Windows.Forms.Button();
		toolTip1 = new System.Windows.Forms.ToolTip(components);
		grdListAll = new System.Windows.Forms.DataGridView();
		printDocument1 = new System.Drawing.Printing.PrintDocument();
		grpHeader.SuspendLayout();
		grpDetails.SuspendLayout();
		panel1.SuspendLayout();
		grpforminfo.SuspendLayout();
		grpList.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)grdListAll).BeginInit();
		this.SuspendLayout();
		//
		// grpHeader
		//
		grpHeader.BackColor = System.Drawing.SystemColors.Control;
		grpHeader.Controls.Add(btnDesplay);
		grpHeader.Controls.Add(btnEdit);
		grpHeader.Controls.Add(lblHeader);
		grpHeader.Controls.Add(btnAdd);
		grpHeader.Location = new System.Drawing.Point(13, 3);
		grpHeader.Name = "grpHeader";
		grpHeader.Size = new System.Drawing.Size(740, 31);
		grpHeader.TabIndex = 1;
		//
		// btnDesplay
		//
		btnDesplay.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		btnDesplay.Location = new System.Drawing.Point(499, 2);
		btnDesplay.Name = "btnDesplay";
		btnDesplay.Size = new System.Drawing.Size(107, 27);
		btnDesplay.TabIndex = 8;
		btnDesplay.Text = "&Display";
		toolTip1.SetToolTip(btnDesplay, "Display Mode\r\nAlt + D");
		btnDesplay.UseVisualStyleBackColor = true;
		btnDesplay.Click += new System.EventHandler(btnDesplay_Click);
		//
		// btnEdit
		//
		btnEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		btnEdit.Location = new System.Drawing.Point(373, 2);
		btnEdit.Name = "btnEdit";
		btnEdit.Size = new System.Drawing.Size(107, 27);
		btnEdit.TabIndex = 7;
		btnEdit.Text = "&Edit";
		toolTip1.SetToolTip(btnEdit, "Edit Mode\r\nAlt + E");
		btnEdit.UseVisualStyleBackColor = true;
		btnEdit.Click += new System.EventHandler(btnEdit_Click);
		//
		// lblHeader
		//
		lblHeader.AutoSize = true;
		lblHeader.BackColor = System.Drawing.Color.Transparent;
		lblHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		lblHeader.Location = new System.Drawing.Point(12, 5);
		lblHeader.Name = "lblHeader";
		lblHeader.Size = new System.Drawing.Size(124, 20);
		lblHeader.TabIndex = 0;
		lblHeader.Text = "Reject Message";
		//
		// btnAdd
		//
		btnAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		btnAdd.Location = new System.Drawing.Point(248, 2);
		btnAdd.Name = "btnAdd";
		btnAdd.Size = new System.Drawing.Size(107, 27);
		btnAdd.TabIndex = 6;
		btnAdd.Text = "&Add";
		toolTip1.SetToolTip(btnAdd, "Add mode \r\nAlt + A");
		btnAdd.UseVisualStyleBackColor = true;
		btnAdd.Click += new System.EventHandler(btnAdd_Click);
		//
		// grpDetails
		//
		grpDetails.BackColor = System.Drawing.SystemColors.Control;
		grpDetails.Controls.Add(panel1);
		grpDetails.Controls.Add(grpforminfo);
		grpDetails.Location = new System.Drawing.Point(13, 47);
		grpDetails.Name = "grpDetails";
		grpDetails.Size = new System.Drawing.Size(730, 242);
		grpDetails.TabIndex = 2;
		//
		// panel1
		//
		panel1.Controls.Add(btnSave);
		panel1.Controls.Add(btnCancel);
		panel1.Location = new System.Drawing.Point(16, 170);
		panel1.Name = "panel1";
		panel1.Size = new System.Drawing.Size(699, 58);
		panel1.TabIndex = 34;
		//
		// btnSave
		//
		btnSave.Location = new System.Drawing.Point(267, 16);
		btnSave.Name = "btnSave";
		btnSave.Size = new System.Drawing.Size(107, 27);
		btnSave.TabIndex = 3;
		btnSave.Text = "&Save";
		toolTip1.SetToolTip(btnSave, "Save data\r\nAlt + S");
		btnSave.UseVisualStyleBackColor = true;
		btnSave.MouseLeave += new System.EventHandler(btnDisplayAll_MouseLeave);
		btnSave.Click += new System.EventHandler(btnSave_Click_1);
		btnSave.Leave += new System.EventHandler(btnDisplayAll_Leave);
		btnSave.Enter += new System.EventHandler(btnDisplayAll_Enter);
		btnSave.MouseEnter += new System.EventHandler(btnDisplayAll_MouseEnter);
		//
		// btnCancel
		//
		btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		btnCancel.Location = new System.Drawing.Point(390, 16);
		btnCancel.Name = "btnCancel";
		btnCancel.Size = new System.Drawing.Size(107, 27);
		btnCancel.TabIndex = 5;
		btnCancel.Text = "&Cancel";
		toolTip1.SetToolTip(btnCancel, "Close this form\r\nAlt + C");
		btnCancel.UseVisualStyleBackColor = true;
		btnCancel.MouseLeave += new System.EventHandler(btnDisplayAll_MouseLeave);
		btnCancel.Click += new System.EventHandler(btnCancel_Click);
		btnCancel.Leave += new System.EventHandler(btnDisplayAll_Leave);
		btnCancel.Enter += new System.EventHandler(btnDisplayAll_Enter);
		btnCancel.MouseEnter += new System.EventHandler(btnDisplayAll_MouseEnter);
		//
		// grpforminfo
		//
		grpforminfo.Controls.Add(chkActive);
		grpforminfo.Controls.Add(txtResponseMsg);
		grpforminfo.Controls.Add(lblFormName);
		grpforminfo.Location = new System.Drawing.Point(16, 4);
		grpforminfo.Name = "grpforminfo";
		grpforminfo.Size = new System.Drawing.Size(699, 163);
		grpforminfo.TabIndex = 22;
		grpforminfo.Text = "Form Info";
		//
		// chkActive
		//
		chkActive.AutoSize = true;
		chkActive.Location = new System.Drawing.Point(124, 128);
		chkActive.Name = "chkActive";
		chkActive.Size = new System.Drawing.Size(56, 17);
		chkActive.TabIndex = 26;
		chkActive.Text = "Active";
		chkActive.UseVisualStyleBackColor = true;
		//
		// txtResponseMsg
		//
		txtResponseMsg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		txtResponseMsg.Location = new System.Drawing.Point(124, 15);
		txtResponseMsg.MaxLength = 50;
		txtResponseMsg.Multiline = true;
		txtResponseMsg.Name = "txtResponseMsg";
		txtResponseMsg.Size = new System.Drawing.Size(503, 102);
		txtResponseMsg.TabIndex = 1;
		txtResponseMsg.Leave += new System.EventHandler(txtFormName_Leave);
		txtResponseMsg.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtFormName_KeyPress);
		txtResponseMsg.Enter += new System.EventHandler(txtFormName_Enter);
		//
		// lblFormName
		//
		lblFormName.AutoSize = true;
		lblFormName.BackColor = System.Drawing.Color.Transparent;
		lblFormName.Location = new System.Drawing.Point(65, 18);
		lblFormName.Name = "lblFormName";
		lblFormName.Size = new System.Drawing.Size(50, 13);
		lblFormName.TabIndex = 25;
		lblFormName.Text = "Message";
		//
		// grpList
		//
		grpList.Controls.Add(progressBar1);
		grpList.Controls.Add(btnExport);
		grpList.Controls.Add(label4);
		grpList.Controls.Add(txtSNo);
		grpList.Controls.Add(btnsearchiconSearch);
		grpList.Controls.Add(txtSearchFormName);
		grpList.Controls.Add(lblSearchFormName);
		grpList.Controls.Add(btnPrint);
		grpList.Controls.Add(btnClose);
		grpList.Controls.Add(btnDisplayAll);
		grpList.Location = new System.Drawing.Point(13, 45);
		grpList.Name = "grpList";
		grpList.Size = new System.Drawing.Size(737, 554);
		grpList.TabIndex = 19;
		//
		// progressBar1
		//
		progressBar1.Location = new System.Drawing.Point(9, 37);
		progressBar1.Name = "progressBar1";
		progressBar1.Size = new System.Drawing.Size(725, 10);
		progressBar1.TabIndex = 767564952;
		progressBar1.Visible = false;
		//
		// btnExport
		//
		btnExport.Location = new System.Drawing.Point(505, 7);
		btnExport.Name = "btnExport";
		btnExport.Size = new System.Drawing.Size(70, 27);
		btnExport.TabIndex = 5;
		btnExport.Text = "&Export";
		toolTip1.SetToolTip(btnExport, "Excel Export\r\nAlt + E");
		btnExport.UseVisualStyleBackColor = true;
		btnExport.MouseLeave += new System.EventHandler(btnDisplayAll_MouseLeave);
		btnExport.Click += new System.EventHandler(btnExport_Click);
		btnExport.Leave += new System.EventHandler(btnDisplayAll_Leave);
		btnExport.Enter += new System.EventHandler(btnDisplayAll_Enter);
		btnExport.MouseEnter += new System.EventHandler(btnDisplayAll_MouseEnter);
		//
		// label4
		//
		label4.AutoSize = true;
		label4.Location = new System.Drawing.Point(649, 14);
		label4.Name = "label4";
		label4.Size = new System.Drawing.Size(27, 13);
		label4.TabIndex = 767564945;
		label4.Text = "Find";
		label4.Visible = false;
		//
		// txtSNo
		//
		txtSNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		txtSNo.Location = new System.Drawing.Point(682, 11);
		txtSNo.Name = "txtSNo";
		txtSNo.Size = new System.Drawing.Size(52, 20);
		txtSNo.TabIndex = 7;
		txtSNo.Visible = false;
		txtSNo.Leave += new System.EventHandler(txtFormName_Leave);
		txtSNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtSNo_KeyPress);
		txtSNo.Enter += new System.EventHandler(txtFormName_Enter);
		//
		// btnsearchiconSearch
		//
		btnsearchiconSearch.Location = new System.Drawing.Point(310, 7);
		btnsearchiconSearch.Name = "btnsearchiconSearch";
		btnsearchiconSearch.Size = new System.Drawing.Size(30, 27);
		btnsearchiconSearch.TabIndex = 2;
		toolTip1.SetToolTip(btnsearchiconSearch, "Search Nursing Home\r\nCtrl + S");
		btnsearchiconSearch.UseVisualStyleBackColor = true;
		btnsearchiconSearch.Click += new System.EventHandler(btnsearchiconSearch_Click);
		//
		// txtSearchFormName
		//
		txtSearchFormName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		txtSearchFormName.Location = new System.Drawing.Point(78, 11);
		txtSearchFormName.Name = "txtSearchFormName";
		txtSearchFormName.Size = new System.Drawing.Size(226, 20);
		txtSearchFormName.TabIndex = 1;
		txtSearchFormName.Leave += new System.EventHandler(txtFormName_Leave);
		txtSearchFormName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtSearchFormName_KeyPress);
		txtSearchFormName.Enter += new System.EventHandler(txtFormName_Enter);
		//
		// lblSearchFormName
		//
		lblSearchFormName.AutoSize = true;
		lblSearchFormName.Location = new System.Drawing.Point(20, 13);
		lblSearchFormName.Name = "lblSearchFormName";
		lblSearchFormName.Size = new System.Drawing.Size(50, 13);
		lblSearchFormName.TabIndex = 3;
		lblSearchFormName.Text = "Message";
		//
		// btnPrint
		//
		btnPrint.Location = new System.Drawing.Point(431, 7);
		btnPrint.Name = "btnPrint";
		btnPrint.Size = new System.Drawing.Size(70, 27);
		btnPrint.TabIndex = 4;
		btnPrint.Text = "&Print";
		toolTip1.SetToolTip(btnPrint, "Print Form\r\nAlt + P");
		btnPrint.UseVisualStyleBackColor = true;
		btnPrint.MouseLeave += new System.EventHandler(btnDisplayAll_MouseLeave);
		btnPrint.Click += new System.EventHandler(btnPrint_Click);
		btnPrint.Leave += new System.EventHandler(btnDisplayAll_Leave);
		btnPrint.Enter += new System.EventHandler(btnDisplayAll_Enter);
		btnPrint.MouseEnter += new System.EventHandler(btnDisplayAll_MouseEnter);
		//
		// btnClose
		//
		btnClose.Location = new System.Drawing.Point(578, 7);
		btnClose.Name = "btnClose";
		btnClose.Size = new System.Drawing.Size(70, 27);
		btnClose.TabIndex = 6;
		btnClose.Text = "&Cancel";
		toolTip1.SetToolTip(btnClose, "Close Form\r\nAlt + C");
		btnClose.UseVisualStyleBackColor = true;
		btnClose.MouseLeave += new System.EventHandler(btnDisplayAll_MouseLeave);
		btnClose.Click += new System.EventHandler(btnClose_Click);
		btnClose.Leave += new System.EventHandler(btnDisplayAll_Leave);
		btnClose.Enter += new System.EventHandler(btnDisplayAll_Enter);
		btnClose.MouseEnter += new System.EventHandler(btnDisplayAll_MouseEnter);
		//
		// btnDisplayAll
		//
		btnDisplayAll.Location = new System.Drawing.Point(343, 7);
		btnDisplayAll.Name = "btnDisplayAll";
		btnDisplayAll.Size = new System.Drawing.Size(85, 27);
		btnDisplayAll.TabIndex = 3;
		btnDisplayAll.Text = "Displa&y All";
		toolTip1.SetToolTip(btnDisplayAll, "Delete All\r\nAlt + Y");
		btnDisplayAll.UseVisualStyleBackColor = true;
		btnDisplayAll.MouseLeave += new System.EventHandler(btnDisplayAll_MouseLeave);
		btnDisplayAll.Click += new System.EventHandler(btnDisplayAll_Click);
		btnDisplayAll.Leave += new System.EventHandler(btnDisplayAll_Leave);
		btnDisplayAll.Enter += new System.EventHandler(btnDisplayAll_Enter);
		btnDisplayAll.MouseEnter += new System.EventHandler(btnDisplayAll_MouseEnter);
		//
		// toolTip1
		//
		toolTip1.IsBalloon = true;
		toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
		//
		// grdListAll
		//
		grdListAll.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		grdListAll.Location = new System.Drawing.Point(17, 97);
		grdListAll.Name = "grdListAll";
		grdListAll.Size = new System.Drawing.Size(733, 498);
		grdListAll.TabIndex = 20;
		grdListAll.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(grdListAll_ColumnHeaderMouseClick);
		grdListAll.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(grdListAll_CellClick);
		//
		// printDocument1
		//
		printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(printDocument1_PrintPage);
		//
		// ResponseMessage
		//
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.ClientSize = new System.Drawing.Size(753, 684);
		this.Controls.Add(grpHeader);
		this.Controls.Add(grpDetails);
		this.Controls.Add(grpList);
		this.Controls.Add(grdListAll);
		this.Name = "ResponseMessage";
		this.Text = "Reject Message";
		this.Load += new System.EventHandler(NursingHomeFormManager_Load);
		this.KeyDown += new System.Windows.Forms.KeyEventHandler(NursingHomeFormManager_KeyDown);
		grpHeader.ResumeLayout(false);
		grpHeader.PerformLayout();
		grpDetails.ResumeLayout(false);
		panel1.ResumeLayout(false);
		grpforminfo.ResumeLayout(false);
		grpforminfo.PerformLayout();
		grpList.ResumeLayout(false);
		grpList.PerformLayout();
		((System.ComponentModel.ISupportInitialize)grdListAll).EndInit();
		this.ResumeLayout(false);
	}

	#endregion InitializeComponent

	#region Constructor

	public ResponseMessage()
	{
		try {
			// Tag keeps the boolean result of the rights check on the form itself.
			this.Tag = CheckUserRights();
			if (!(bool)this.Tag) {
				// When access is denied, Close is called and InitializeComponent never runs, so
				// none of the controls are created.
				Close();
			}else {
			InitializeComponent();
			}
		} catch (Exception ex) {
			GARLADOR.Validation.v.MsgBox(ex.Message);
			Errorlog.WriteError("NursingHomeFormManager", "NursingHomeFormManager", ex.Message, ex);
		}
	}

	#endregion Constructor

	#region GetDataToEdit()

	private void GetDataToEdit()
	{
		try {
			// FRecordID is a long concatenated into the query. If no row matches, the method does
			// nothing and the current panel stays as it was.
			DataTable dtbl = DB.GetData("select * from rx_responsemessage where recordid = " + FRecordID);
			if (dtbl.Rows.Count > 0) {
				txtResponseMsg.Text = dtbl.Rows[0]["ResponseMessage"].ToString();
                // Active is stored as 1 or 0. Any value other than the text "1", including NULL,
                // leaves the box unchecked.
                if (dtbl.Rows[0]["Active"].ToString() == "1")
                    chkActive.Checked = true;
				else {
					chkActive.Checked = false;
				}
                // Switches to edit mode: hides the list, shows the detail panel and highlights
                // Edit. Because FRecordID is now non-zero, the next save becomes an update.
                grpList.Visible = false;
                grdListAll.Visible = false;
				grpDetails.Visible = true;
				btnDesplay.BackColor = Color.Empty;
				btnAdd.BackColor = Color.Empty;
				btnEdit.BackColor = Color.LightBlue;
				btnEdit.Enabled = true;
                ClsGeneral.EnabledButton(new Button[3] {
					btnAdd,
					btnEdit,
					btnDesplay
				}, true);
				ClsGeneral.SelectedButton(btnEdit);
                // Focus and SelectAll let the user overwrite the loaded message right away.
                txtResponseMsg.Focus();
                txtResponseMsg.SelectAll();

			}
		} catch (Exception ex) {
			Validation.v.MsgBox(ex.Message);
			Errorlog.WriteError("NursingHomeFromManager", "GetDataToEdit", ex.Message, ex);
		}

	}
	#endregion GetDataToEdit()

	#endregion Declaration and Dispose

	#region CheckUserRights()

	private bool CheckUserRights()
	{
		try {
			// Only "FullAccess" and "ReadOnly" let the form open. Any other string, or an
			// exception from the lookup, returns false.
			Flag = ClsGeneral.GetUserRights("182");
            if (Flag != "FullAccess" && Flag != "ReadOnly")
			{
                Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                return false;
			}
		} catch (Exception ex) {
			Validation.v.MsgBox(ex.Message);
			Errorlog.WriteError("NursingHomeFormManager", "CheckUserRights", ex.Message, ex);
			return false;
		}

		return true;
	}
	#endregion

	#region NursingHomeFormManager_Load

	/// <summary>
	/// Every start begins in add mode with an empty detail panel and FRecordID reset to 0, so a
	/// record id left by an earlier instance cannot turn the first save into an update.
	/// </summary>
	private void NursingHomeFormManager_Load(object sender, EventArgs e){

		try{
		DefaultSettings();
		toolTip1.ToolTipTitle = GlobalData.GlobalVariables.PharmacyName;

		grpList.Visible = false;
		grdListAll.Visible = false;
		grpDetails.Visible = true;
		btnAdd.BackColor = Color.LightBlue;
		btnEdit.BackColor = Color.Empty;
		btnEdit.Enabled = false;
        ClsGeneral.EnabledButton(new Button[1] { btnEdit }, false);
        ClsGeneral.EnabledButton(new Button[2] { btnAdd, btnDesplay }, true);
		ClsGeneral.SelectedButton(btnAdd);
		btnDesplay.BackColor = Color.Empty;
		txtResponseMsg.Focus();         // Get specific focus
        BlankForm();
        FRecordID = 0;

		} catch (Exception ex) {
			Validation.v.MsgBox(ex.Message);
			Errorlog.WriteError("NursingHomeFromManager", "NursingHomeFormManager_Load", ex.Message, ex);
		}
		finally {
			// Runs in finally, so the read-only rule applies even if the setup above threw.
			// ReadOnly users can still list, search and export, but cannot save or print.
			if(Flag == "ReadOnly")
			{
			btnPrint.Enabled=false;
			btnSave.Enabled=false;
			ClsGeneral.EnabledButton(new Button[2]{btnPrint,btnSave},false);

			}
			else
			{
			btnPrint.Enabled=true;
			btnSave.Enabled=true;
			ClsGeneral.EnabledButton(new Button[2]{btnPrint,btnSave},true);
			}
		}


	}
	#endregion NursingHomeFormManager_Load

	#region DefaultSettings 

	private void DefaultSettings()
	{
	}
	#endregion

	#region ListAllForm()

	/// <summary>
	/// A null strName lists every row. Any other value, including the empty string passed by
	/// Display All, takes the LIKE branch. With "", the pattern becomes '%%', which matches every
	/// non-null message.
	/// </summary>
	private void ListAllForm(string strName)
	{
		try {
			DataTable dtbl = new DataTable();
            if (strName == null)
                dtbl = DB.GetData("select Recordid,ResponseMessage,CreatedDate,convert(bit,Active) as Active from rx_responsemessage");
			else
                dtbl = DB.GetData("select Recordid,ResponseMessage,CreatedDate,convert(bit,Active) as Active from rx_responsemessage where responsemessage like '%" + strName.Replace("'", "''") + "%'");
			if (dtbl.Rows.Count > 0) {
                // When rows are found, the list panel and grid are shown and brought above the
                // hidden detail panel, and DGvSetting then hides RecordId and sizes the columns.
                grpList.Visible = true;
                grdListAll.Visible = true;
                grdListAll.BringToFront();
                grpDetails.Visible = false;
                grdListAll.DataSource = dtbl;
				DGvSetting();
			}
			else {
				// When nothing matches, the grid is emptied and hidden, but the list panel stays
				// visible so the user can search again.
				GARLADOR.Validation.v.MsgBox("Record Not Found..!!");
				dtbl.Clear();
				grdListAll.DataSource = dtbl;
				grdListAll.Visible = false;
                txtSearchFormName.Focus();
			}
		}
		catch (Exception ex) {
			GARLADOR.Validation.v.MsgBox(ex.Message);
			Errorlog.WriteError("NursingHomeFromManager", "ListAllForm", ex.Message, ex);
		}
	}
	#endregion ListAllForm()

	#region NursingHomeFormManager_KeyDown()

	private void NursingHomeFormManager_KeyDown(object sender, KeyEventArgs e)
	{
		try {
			// Escape closes the form from anywhere. This only works if the form receives key
			// events before its child controls, which the shown code does not set.
			if (e.KeyCode == Keys.Escape) {
				Close();
			}
		} catch (Exception ex) {
			GARLADOR.Validation.v.MsgBox(ex.Message);
			Errorlog.WriteError("NursingHomeFromManager", "NursingHomeFormManager_KeyDown", ex.Message, ex);
		}

	}

	#endregion NursingHomeFormManager_KeyDown()

	#region ValidateForm

	private bool ValidateForm()
	{
		try {
            // Trim first, so a message made only of spaces or line breaks is rejected like an
            // empty one.
            if (string.IsNullOrEmpty(txtResponseMsg.Text.Trim())) {
				objValidation.MsgBox("Invaild message.");
                txtResponseMsg.Focus();
				return false;
			}
		} catch (Exception ex) {
			GARLADOR.Validation.v.MsgBox(ex.Message);
			Errorlog.WriteError("NursingHomeFromManager", "ValidateForm", ex.Message, ex);
			return false;
		}
		return true;
	}
	#endregion ValidateForm

	#region SaveForm()
	//***********************************************

	private void SaveForm()
	{
		try {
			// The check box is stored as 1 or 0 in the Active column.
			int iActive = 0;
            if (chkActive.Checked)
            { iActive = 1; }
            else { iActive = 0; }
			// The stored date comes from the application's global current date, not the machine
			// clock.
			DateTime CurrentDate = Convert.ToDateTime(GlobalData.GlobalVariables.CurrentDate);
			//  Check to see if its an existing message. If yes its just an edit mode!!

			if (FRecordID == 0) {
				try {
                    DB.GetData("Insert into rx_responsemessage (ResponseMessage,Active,CreatedDate) values ('"
                             + txtResponseMsg.Text.Trim().ToString().Replace("'", "''") + "'," + iActive + ",'" + CurrentDate.ToString("yyyyMMdd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "') ");
					objValidation.MsgBox("Message Saved successfully.");
                    txtResponseMsg.Focus();
                    BlankForm();
				}
				catch {
					// The inner catch blocks only rethrow. The outer catch shows the error and
					// logs it under SaveForm.
					throw;
				}
			}
			else {
				try {
				// Update path. Only the message and Active change; CreatedDate keeps its original
				// value.
				DB.GetData("Update rx_responsemessage set ResponseMessage = '" + txtResponseMsg.Text.Trim().ToString().Replace("'", "''")
                               + "',active = " + iActive + "  where recordID=" + FRecordID + ";");
				Validation.v.MsgBox("Message updated successfully.");
				// Reloads the full list so the grid shows the edited row, then switches the
				// buttons and panels to display mode.
				btnDisplayAll_Click(null, null);

				btnDesplay.BackColor = Color.LightBlue;
				btnAdd.BackColor = Color.Empty;
				btnEdit.BackColor = Color.Empty;
				btnEdit.Enabled = false;
				ClsGeneral.EnabledButton(new Button[1] { btnEdit }, false);
				ClsGeneral.EnabledButton(new Button[2] { btnAdd, btnDesplay }, true);
                grpList.Visible = true; 
				grpDetails.Visible = false; 
				grdListAll.Visible = true;

				txtSearchFormName.Focus();				
				txtSearchFormName.SelectAll();
				// FRecordID is not reset here, so clicking Save again before choosing Add or
				// another row edits the same record again.
				BlankForm();
				}
				catch {
					throw;
				}
			}
		}

		catch (Exception ex) {
			GARLADOR.Validation.v.MsgBox(ex.Message);
			Errorlog.WriteError("NursingHomeFromManager", "SaveForm", ex.Message, ex);

		}
	}
	#endregion SaveForm()

	#region BlankForm()

	/// <summary>
	/// Clears only the message and Active box. Callers reset FRecordID themselves when they need
	/// add mode.
	/// </summary>
	private void BlankForm()
	{
		try {
            txtResponseMsg.Text = "";
            chkActive.Checked = false;

		}
		catch (Exception ex) {
			GARLADOR.Validation.v.MsgBox(ex.Message);
			Errorlog.WriteError("NursingHomeFromManager", "BlankForm", ex.Message, ex);
		}

	}

	#endregion BlankForm()

	#region GetDetails()

	private void GetDetails( long RecordID)
	{
		try {
			DataTable dtbl = new DataTable();
			dtbl = objForm.List(RecordID);
			if (dtbl.Rows.Count == 1 && dtbl.Columns.Count != 2) {
				txtResponseMsg.Text = dtbl.Rows[0]["Name"].ToString();
			}
		}
		catch (Exception ex) {
			GARLADOR.Validation.v.MsgBox(ex.Message);
			Errorlog.WriteError("NursingHomeFromManager", "GetDetails", ex.Message, ex);
		}
	}
	#endregion GetDetails()

	#region DGvSetting()

	/// <summary>
	/// Hides RecordId but keeps it in the grid, because the cell-click handler reads it to find the
	/// row to edit. The column names must match the aliases in ListAllForm's query.
	/// </summary>
	private void DGvSetting()
	{
		try {
        ClsGeneral.DgvSetting(grdListAll, false, "", "");
		grdListAll.Columns["RecordId"].Visible = false;

        grdListAll.Columns["ResponseMessage"].Width = 150;
        grdListAll.Columns["Createddate"].Width = 60;
		grdListAll.Columns["Active"].Width = 60;
		}
		catch (Exception ex) {
			GARLADOR.Validation.v.MsgBox(ex.Message);
			Errorlog.WriteError("NursingHomeFromManager", "DGvSetting", ex.Message, ex);
		}

	}
	#endregion DGvSetting()

	#region Events

	#region btnDisplayAll_Click(object sender, EventArgs e)

	private void btnDisplayAll_Click(object sender, EventArgs e)
	{
		try {
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
			// Passes "" rather than null, so the LIKE branch of ListAllForm runs with an empty
			// pattern.
			ListAllForm("");
			txtSearchFormName.Text = "";
		}
		catch (Exception ex) {
			GARLADOR.Validation.v.MsgBox(ex.Message);
			Errorlog.WriteError("NursingHomeFromManager", "btnDisplayAll_Click", ex.Message, ex);
		}
		// Runs after both success and failure. txtSNo is created hidden, so this focus request may
		// have no effect.
		txtSNo.Focus();
	}
	#endregion btnDisplayAll_Click(object sender, EventArgs e)

	#region btnsearchiconSearch_Click(object sender, EventArgs e)

	private void btnsearchiconSearch_Click(object sender, EventArgs e)
	{
		try {
			// An empty or whitespace-only search shows a warning and puts focus back in the search
			// box instead of listing everything; Display All does that.
			if (!string.IsNullOrEmpty(txtSearchFormName.Text.Trim())) {
				ListAllForm(txtSearchFormName.Text.Trim());
			}
			else {
				Validation.v.MsgBox("Invaild Message");
                txtSearchFormName.Focus();
				txtSearchFormName.Select();
			}
		}
		catch (Exception ex) {
			GARLADOR.Validation.v.MsgBox(ex.Message);
			Errorlog.WriteError("NursingHomeFromManager", "btnsearchiconSearch_Click", ex.Message, ex);
		}
	}
	#endregion

	#region btnSave_Click_1()
	private void btnSave_Click_1(System.Object sender, System.EventArgs e)
	{
		//**** (To save all the particulars entered by the user)
		try {
			// SaveForm runs only after ValidateForm passes, so the empty-message rule holds for
			// both inserts and updates.
			if (this.ValidateForm()) {
				this.SaveForm();
			}
		}
		catch (Exception ex) {
			GARLADOR.Validation.v.MsgBox(ex.Message);
			Errorlog.WriteError("NursingHomeFromManager", "btnSave_Click_1", ex.Message, ex);

		}
	}

	#endregion btnSave_Click_1()

	#region btnDelete_Click_1()

	private void btnDelete_Click_1(System.Object sender, System.EventArgs e) {
		//**** (To delete the selected message)
		try {
			string strResult = null;
			if (FRecordID != 0) {
				if (Validation.v.MsgBoxWarningYesNo("Do you want to delete Message ?") == DialogResult.No) {
					return ;
				}
				objForm.RecordID = FRecordID;
				strResult = objForm.DeleteForm();
                if (strResult == GARLADOR.Utils.Result.Success.ToString())
                {
                    objValidation.MsgBox("Message deleted successfully.");
					
					BlankForm();
					btnDesplay_Click(sender, e);
                    ListAllForm(txtSearchFormName.Text.Trim());
				}
				else {
					objValidation.MsgBox(strResult);
				}
			}
			else {
				Validation.v.MsgBox("Please select Message to delete");
                txtResponseMsg.Focus();
                txtResponseMsg.SelectAll();
			}
		}
		catch (Exception ex) {
			GARLADOR.Validation.v.MsgBox(ex.Message);
			Errorlog.WriteError("NursingHomeFromManager", "btnDelete_Click_1", ex.Message, ex);
		}
	}

	#endregion btnDelete_Click_1()

	#region btnClose_Click(object sender, EventArgs e)

	private void btnClose_Click(object sender, EventArgs e)
	{
		Close();
	}
	#endregion btnClose_Click(object sender, EventArgs e)

	#region btnCancel_Click(object sender, EventArgs e)

	/// <summary>
	/// With rows already in the grid, Cancel returns to display mode. With an empty grid there is
	/// nothing to go back to, so it closes the form.
	/// </summary>
	private void btnCancel_Click(object sender, EventArgs e)
	{
		try {
			if (grdListAll.Rows.Count > 0) {
				grpList.Visible = true;
				grdListAll.Visible = true;
				grpDetails.Visible = false;
				btnEdit.Enabled = false;
				ClsGeneral.EnabledButton(new Button[2] {
					btnAdd,
					btnDesplay
				}, true);
				ClsGeneral.EnabledButton(new Button[1] { btnEdit }, false);
				ClsGeneral.SelectedButton(btnDesplay);
				btnEdit.BackColor = Color.Empty;
				btnAdd.BackColor = Color.Empty;
				btnDesplay.BackColor = Color.LightBlue;
				txtSearchFormName.Focus();
			}
			else {
				Close();
			}
		} catch (Exception ex) {
			GARLADOR.Validation.v.MsgBox(ex.Message);
			Errorlog.WriteError("NursingHomeFromManager", "btnCancel_Click", ex.Message, ex);
		}
	}
	#endregion btnCancel_Click(object sender, EventArgs e)

	#region txtTopMargin_Leave(object sender, EventArgs e)

	private void txtTopMargin_Leave(object sender, EventArgs e)
	{
		try {
			btnSave.Focus();
		}
		catch (Exception ex) {
			GARLADOR.Validation.v.MsgBox(ex.Message);
			Errorlog.WriteError("NursingHomeFromManager", "txtTopMargin_Leave", ex.Message, ex);
		}
	}
	#endregion txtTopMargin_Leave(object sender, EventArgs e)

	#region btnCancel_Leave(object sender, EventArgs e)

	private void btnCancel_Leave(object sender, EventArgs e)
	{
	}
	#endregion btnCancel_Leave(object sender, EventArgs e)

	#region PrintData()

	/// <summary>
	/// DgvPrinting prepares printDocument1 from the grid before the preview opens. Opening the
	/// preview then raises PrintPage for each page.
	/// </summary>
	private void PrintData()
	{
		try {
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

			//Set the Print Document object for the data grid view control
			ClsGeneral.DgvPrinting(grdListAll, printDocument1, "Message Report", "", "");
			PrintPreviewDialog objPPdialog = new PrintPreviewDialog();
			objPPdialog.Document = printDocument1;
			objPPdialog.Width = 850;
			objPPdialog.Height = 600;
			objPPdialog.PrintPreviewControl.Zoom = 1;
			ClsGeneral.BackGroundPopup(objPPdialog);
		}
		catch (Exception ex) {
			GARLADOR.Validation.v.MsgBox(ex.Message);
			Errorlog.WriteError("NursingHomeFromManager", "PrintData", ex.Message, ex);
		}
	}
	#endregion PrintData()

	#region btnPrint_Click(object sender, EventArgs e)

	private void btnPrint_Click(object sender, EventArgs e)
	{
		try {
			// Print works only on rows already loaded in the grid, so the user must run a search
			// or Display All first.
			if (grdListAll.Rows.Count > 0) {
				PrintData();
			}
			else {
				Validation.v.MsgBox("No Record Found..!!");
                txtSearchFormName.Focus();
			}
		}
		catch (Exception ex) {
			GARLADOR.Validation.v.MsgBox(ex.Message);
			Errorlog.WriteError("NursingHomeFromManager", "btnPrint_Click", ex.Message, ex);
		}
	}
	#endregion btnPrint_Click(object sender, EventArgs e)

	#region printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)

	private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
	{
		try {

			// Setting HasMorePages to true makes the print engine raise PrintPage again for the
			// next page. Leaving it false ends the job after this page.
			bool more = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
			//If some of the records are still left, set the HasMorePages property to true which will continue the printing process
			if (more == true) {
				e.HasMorePages = true;
			}
		}
		catch (Exception ex) {
			GARLADOR.Validation.v.MsgBox(ex.Message);
			Errorlog.WriteError("NursingHomeFromManager", "printDocument1_PrintPage", ex.Message, ex);
		}
	}
	#endregion printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)

	#region grdListAll_CellClick(object sender, DataGridViewCellEventArgs e)

	private void grdListAll_CellClick(object sender, DataGridViewCellEventArgs e)
	{
		try {
			// A RowIndex of -1 is the column header row, which sorts the grid instead of opening a
			// record.
			if (e.RowIndex > -1) {
				// Clicking any cell in a data row loads that row's hidden RecordId and opens it in
				// edit mode.
				FRecordID = Convert.ToInt64(grdListAll["RecordId", e.RowIndex].Value.ToString());
                GetDataToEdit();
            }
		} catch (System.Exception ex) {
			GARLADOR.Validation.v.MsgBox(ex.Message);
			Errorlog.WriteError("NursingHomeFromManager", "grdListAll_CellClick", ex.Message, ex);
		}
	}
	#endregion grdListAll_CellClick(object sender, DataGridViewCellEventArgs e)

	#region rdbEdit_CheckedChanged(object sender, EventArgs e)

	private void rdbEdit_CheckedChanged(object sender, System.EventArgs e)
	{
		try {
			grpList.Visible = false;
			grdListAll.Visible = false;
			grpDetails.Visible = true;
			txtResponseMsg.Focus();
		}
		catch (Exception ex) {
			GARLADOR.Validation.v.MsgBox(ex.Message);
			Errorlog.WriteError("NursingHomeFromManager", "rdbEdit_CheckedChanged", ex.Message, ex);
		}
	}
	#endregion rdbEdit_CheckedChanged(object sender, EventArgs e)

	#region btnAdd_Click(object sender, EventArgs e)

	/// <summary>
	/// Enters add mode: clears the detail panel and sets FRecordID to 0, so the next save inserts a
	/// new row.
	/// </summary>
	private void btnAdd_Click(object sender, EventArgs e)
	{
		try {
			grpList.Visible = false;
			grdListAll.Visible = false;
			grpDetails.Visible = true;
			btnAdd.BackColor = Color.LightBlue;
			btnEdit.BackColor = Color.Empty;
			btnDesplay.BackColor = Color.Empty;
			btnEdit.Enabled = false;
            ClsGeneral.EnabledButton(new Button[1] { btnEdit }, false);
            ClsGeneral.EnabledButton(new Button[2] { btnAdd, btnDesplay }, true);
			ClsGeneral.SelectedButton(btnAdd);
			txtResponseMsg.Focus();
			BlankForm();

			FRecordID = 0;
			FRecordID = 0;

		} catch (Exception ex) {
			Validation.v.MsgBox(ex.Message);
			Errorlog.WriteError("NursingHomeFromManager", "btnAdd_Click", ex.Message, ex);
		}
	}
	#endregion btnAdd_Click(object sender, EventArgs e)

	#region btnEdit_Click(object sender, EventArgs e)

	/// <summary>
	/// Reloads whatever FRecordID currently points to. With 0 the query finds no row and the view
	/// does not change.
	/// </summary>
	private void btnEdit_Click(object sender, EventArgs e)
	{
		try {
			GetDataToEdit();
		} catch (Exception ex) {
			GARLADOR.Validation.v.MsgBox(ex.Message);
			Errorlog.WriteError("NursingHomeFromManager", "btnEdit_Click", ex.Message, ex);
		}
	}
	#endregion btnEdit_Click(object sender, EventArgs e)

	#region btnDesplay_Click(object sender, EventArgs e)

	/// <summary>
	/// The grid is shown again only if an earlier search left rows in it; otherwise only the search
	/// bar appears.
	/// </summary>
	private void btnDesplay_Click(object sender, EventArgs e)
	{
		try {
			grpList.Visible = true;
			grpDetails.Visible = false;
			btnEdit.Enabled = false;
			btnDesplay.BackColor = Color.LightBlue;
			btnAdd.BackColor = Color.Empty;
			btnEdit.BackColor = Color.Empty;
            ClsGeneral.EnabledButton(new Button[2] { btnAdd, btnDesplay }, true);
			ClsGeneral.EnabledButton(new Button[1] { btnEdit }, false);
			ClsGeneral.SelectedButton(btnDesplay);

			txtSearchFormName.Focus();
			if (grdListAll.Rows.Count > 0) {
				grdListAll.Visible = true;
			}
		} catch (Exception ex) {
			GARLADOR.Validation.v.MsgBox(ex.Message);
			Errorlog.WriteError("NursingHomeFromManager", "btnDesplay_Click", ex.Message, ex);
		}
	}
	#endregion btnDesplay_Click(object sender, EventArgs e)

	#region btnClose_Leave(object sender, EventArgs e)

	private void btnClose_Leave(object sender, EventArgs e)
	{
	}
	#endregion btnClose_Leave(object sender, EventArgs e)

	#region txtSNo_KeyPress(object sender, KeyPressEventArgs e)

	private void txtSNo_KeyPress(object sender, KeyPressEventArgs e)
	{
		// Accepts only digits and control characters. Enter (13) is a control character, so it
		// passes the filter and starts the lookup.
		e.Handled = !(char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar));
		if (e.KeyChar == 13) {
            if ((grdListAll.Controls.Count > 0) && (grdListAll.Visible == true))
            {
			// Every grid row whose SNo cell equals the typed number sets FRecordID and opens that
			// row. If several rows match, the last one stays loaded.
			ClsGeneral.MaxRowCount = grdListAll.Rows.Count;
			if (ClsGeneral.Search_SNo(txtSNo)) {
				foreach (DataGridViewRow dr in grdListAll.Rows) {
					if (ClsGeneral.SearchSNo == dr.Cells["SNo"].Value.ToString()) {
						FRecordID = Convert.ToInt64(dr.Cells["RecordId"].Value.ToString());
						GetDataToEdit();
					}
				}
			}
			else {
				txtSNo.Focus();
				txtSNo.SelectAll();
			}
			} else
            {
            // With no visible grid to search, focus goes to the search box instead.
            txtSearchFormName.Focus();
				txtSearchFormName.SelectAll();
			}
		}
	}
	#endregion txtSNo_KeyPress(object sender, KeyPressEventArgs e)

	#region btnDisplayAll Mouse Enter & Leave

	/// <summary>
	/// Keyboard focus reuses the mouse-hover styling, so tabbing onto a button looks the same as
	/// pointing at it.
	/// </summary>
	private void btnDisplayAll_Enter(object sender, EventArgs e)
	{
		btnDisplayAll_MouseEnter(sender, e);
	}

	private void btnDisplayAll_Leave(object sender, EventArgs e)
	{
		btnDisplayAll_MouseLeave(sender, e);
	}

	private void btnDisplayAll_MouseEnter(object sender, EventArgs e)
	{
		ClsGeneral.MouseHoverSelect((Button)sender);
	}

	private void btnDisplayAll_MouseLeave(object sender, EventArgs e)
	{
		Button btnobj = (Button)sender;
		// Restores the normal look after hovering by reapplying the button's current Enabled
		// state, so a disabled Save or Print keeps its disabled appearance.
		ClsGeneral.EnabledButton(new Button[1] { btnobj }, btnobj.Enabled);
	}

	#endregion

	#region btnExport_Click(object sender, EventArgs e)

	private void btnExport_Click(object sender, EventArgs e)
	{
		try {
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
			if (grdListAll.Rows.Count > 0) {
				// The report is exported from the rows currently in the grid, with progressBar1
				// passed along for progress display. The success message appears only when
				// ExportReport returns true.
				if (ClsGeneral.ExportReport(grdListAll, "NursingHomeManager", progressBar1)) {
					Validation.v.MsgBox("Report Exported Successfully..!!");
				}
			}
			else {
				Validation.v.MsgBox("No Record Found..!!");
                txtSearchFormName.Focus();
			}
		} catch (Exception ex) {
			Errorlog.WriteError("Nursing Home Manager", "btnExport_Click", ex.Message, ex);
			// The full exception text, including its stack trace, is shown here instead of just
			// the message.
			Validation.v.MsgBox(ex.ToString());
		} finally {
			// Runs in finally, so the wait cursor set above is always restored.
			System.Windows.Forms.Cursor.Current = Cursors.Arrow;
		}
	}
	#endregion btnExport_Click(object sender, EventArgs e)

	#region SetColor

	private void txtFormName_Enter(object sender, EventArgs e)
	{
		// Looks the control up again by name through all nested panels and tints the first match.
		// From then on, text typed into that box is forced to upper case, and nothing in this form
		// turns that back off.
		Allctrls = this.Controls.Find(((Control)sender).Name, true);
		if (Allctrls.Length > 0)
			ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
		((TextBox)Allctrls[0]).CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
	}

	private void txtFormName_Leave(object sender, EventArgs e)
	{
		// Restores the normal background color of the text box being left.
		Allctrls = this.Controls.Find(((Control)sender).Name, true);
		if (Allctrls.Length > 0)
			ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
	}


	#endregion

	#region cmbFormCode_Enter

	private void cmbFormCode_Enter(object sender, EventArgs e) {
		Allctrls = this.Controls.Find(((Control)sender).Name, true);
		if (Allctrls.Length > 0)
			ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
	}

	#endregion
	private void cmbFormCode_Leave(object sender, EventArgs e)
	{
		Allctrls = this.Controls.Find(((Control)sender).Name, true);
		if (Allctrls.Length > 0)
			ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
	}
	#region txtFormName_KeyPress(object sender, KeyPressEventArgs e)

	private void txtFormName_KeyPress(object sender, KeyPressEventArgs e) {
		// Enter moves focus to Save instead of being typed into the message box, so the user needs
		// a second key press to actually save.
		if (e.KeyChar == (char)13) {
			btnSave.Focus();
		}
	}
	#endregion txtFormName_KeyPress(object sender, KeyPressEventArgs e)

	private void txtSearchFormName_KeyPress(object sender, KeyPressEventArgs e)
	{
		// Enter moves focus to the search button, and pressing it then runs the search.
		if (e.KeyChar == (char)13) {
			btnsearchiconSearch.Focus();
		}
	}

	private void grdListAll_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e) {
		try {
			// Sorting errors are ignored so that a header click never shows a message.
			ClsGeneral.DgvSortingSetting(grdListAll);
		} catch {
		}
	}
	#endregion

}
}
