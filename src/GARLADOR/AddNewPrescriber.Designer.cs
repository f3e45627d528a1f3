namespace GARLADOR
{
    public partial class AddNewPrescriber : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                Scanner.DynamicTwain.dynamicDotNetTwain.OnPostTransfer -= new Dynamsoft.DotNet.TWAIN.Delegate.OnPostTransferHandler(dynamicDotNetTwainForDocument_OnPostTransfer);
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.Panel grpMenu;
        private System.Windows.Forms.Panel grpHeader;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.ComboBox cmbAmaSpecialityCode;
        private System.Windows.Forms.TextBox txtClinicName;
        private System.Windows.Forms.TextBox txtSureScriptsSPI;
        private System.Windows.Forms.Label lblAmaSpecialityCode;
        private System.Windows.Forms.Label lblClinicName;
        private System.Windows.Forms.Label lblSureScriptsSPI;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.Label lblRemark;
        private System.Windows.Forms.Panel grpPrescriberGenInfo;
        private System.Windows.Forms.Panel grpLicencesInfo;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.ComboBox cmbActivePrescriber;
        private System.Windows.Forms.Label lblActivePresciber;
        private System.Windows.Forms.TextBox txtDeaNumber;
        private System.Windows.Forms.Label lblDeaNumber;
        private System.Windows.Forms.TextBox txtStateLicense;
        private System.Windows.Forms.Label lblStateLicense;
        private System.Windows.Forms.ComboBox cmbProfessionCode;
        private System.Windows.Forms.Label lblProfessionCode;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private GARLADOR.Controls.SearchCombo txtAssPrescriber;
        private System.Windows.Forms.DataGridView DgvAssPrescriber;
        private System.Windows.Forms.Panel grpAddPrescriber;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnSaveExit;
        private System.Windows.Forms.TextBox txtRec;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnDisplay;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Panel pnllist;
        private System.Windows.Forms.DataGridView dgvList;
        private System.Windows.Forms.Button btnDisplayAll;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnPrint;
        private GARLADOR.Controls.SearchCombo txtSearchPres;
        private System.Windows.Forms.Button btnsearchiconSearch;
        private System.Windows.Forms.Label lblPrescriberName;
        private System.Windows.Forms.DataGridView dgvPrescriber;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.TextBox txtSNo;
        public System.Windows.Forms.TextBox txtLastName;
        private System.Windows.Forms.TextBox txtNPI;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnsearchiconPatient;
        private System.Windows.Forms.Button btnsearchiconInsPlan;
        private System.Windows.Forms.Label lblCopyFrom;
        private GARLADOR.Controls.SearchCombo txtCopyFrom;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button btnAddToSurescript;
        private System.Windows.Forms.Label lblServiceLvl;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel grpSureScriptInfo;
        private System.Windows.Forms.Label lblScriptEndTime;
        private System.Windows.Forms.Label lblScriptStartTime;
        private Date dtpSS_ActiveEndTime;
        private Date dtpSS_ActiveStartTime;
        private System.Windows.Forms.CheckBox chkbchkbServicLevelRxf;
        private System.Windows.Forms.CheckBox chkbServiceLevelCng;
        private System.Windows.Forms.CheckBox chkbServiceLevelRef;
        private System.Windows.Forms.CheckBox chkbServiceLevelNew;
        private System.Windows.Forms.Label lblServiceLevel;
        private System.Windows.Forms.Label lblSureStatus;
        private System.Windows.Forms.Label lblSureScriptStatus;
        public System.Windows.Forms.TextBox txtMName;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.TextBox txtFName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.LinkLabel linkLabel2;
        private System.Windows.Forms.TextBox txtEmailId2;
        private System.Windows.Forms.MaskedTextBox txtAlternatePhone2;
        private System.Windows.Forms.MaskedTextBox txtOfficePhone2;
        private System.Windows.Forms.MaskedTextBox txtFaxPhone2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cmbState2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtCity2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtZip2;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblAddress;
        private System.Windows.Forms.Label lblAlternatePhone1;
        private System.Windows.Forms.TextBox txtEmailId;
        private System.Windows.Forms.Label lblFaxPhone;
        private System.Windows.Forms.Label lblOfficePhone;
        private System.Windows.Forms.MaskedTextBox txtAlternatePhone1;
        private System.Windows.Forms.TextBox txtZip;
        private System.Windows.Forms.MaskedTextBox txtOfficePhone;
        private System.Windows.Forms.Label lblState;
        private System.Windows.Forms.MaskedTextBox txtFaxPhone;
        private System.Windows.Forms.Label lblCity;
        private System.Windows.Forms.TextBox txtCity;
        private System.Windows.Forms.Label lblEmailId;
        private System.Windows.Forms.TextBox txtAddress;
        private System.Windows.Forms.Label lbZip;
        private System.Windows.Forms.ComboBox cmbState;
        private System.Windows.Forms.Panel grpaddress3Info;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtEmailId3;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.MaskedTextBox txtAlternatePhone3;
        private System.Windows.Forms.TextBox txtZip3;
        private System.Windows.Forms.MaskedTextBox txtOfficePhone3;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.MaskedTextBox txtFaxPhone3;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtCity3;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtAddress3;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ComboBox cmbState3;
        private System.Windows.Forms.TextBox txtAddressLine2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbPGender;
        private System.Windows.Forms.Label lblPGender;
        private Date Dtpexpdate;
        private System.Windows.Forms.Label lblPresExpdate;
        private System.Windows.Forms.ComboBox cmbRepeats;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.ComboBox cmbPerRef;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button btnRefreshDoc;
        private System.Windows.Forms.Button btnScan;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Panel DocumentPanel;
        private System.Windows.Forms.Label lblDocumentCount1;
        private System.Windows.Forms.Button btnAttach;
        private System.Windows.Forms.ComboBox cmbLimitations;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.ComboBox cmbDefaultAddress;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Control[] Allctrls;
        private string[] CtrlNames;
        private SearchPopUp objSearchPopUp;
        private BelmeRix.GARLADORWebRef.GARLADORWebService GARLADORServiceRef;
        private static System.Drawing.Image.GetThumbnailImageAbort er;
    }
}
