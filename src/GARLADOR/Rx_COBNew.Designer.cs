using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using GARLADORCustomControl;
using GARLADOR.BLL;
namespace GARLADOR
{
    public partial class Rx_COBNew : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        /// <summary>
        /// Hidden and read-only, one per plan, under that plan's O.P. ID box, so only code can put
        /// a value here. Keep each box in its own plan block if the layout changes.
        /// </summary>
        private System.Windows.Forms.TextBox txtInternalCtrlNo3;
        private System.Windows.Forms.TextBox txtInternalCtrlNo2;
        private System.Windows.Forms.TextBox txtInternalCtrlNo1;
        /// <summary>
        /// Amount rows are numbered 1 to 15 across the three plans, five rows to a plan, so suffix
        /// n belongs to plan (n - 1) / 5 + 1. For example, row 12 gives 11 / 5 + 1 = 2 + 1 = 3,
        /// which is plan 3.
        /// </summary>
        private GARLADOR.Controls.NumGARLADORCtrl txtBeAm15;
        private GARLADOR.Controls.NumGARLADORCtrl txtpaAm15;
        private GARLADOR.Controls.NumGARLADORCtrl txtOpAm15;
        /// <summary>
        /// This is the only reject code box with a Leave handler. With TabIndex 117 it is the last
        /// entry field in tab order, ahead of Cancel (118) and Save (119).
        /// </summary>
        private System.Windows.Forms.TextBox txtRejectCode15;
        /// <summary>
        /// Every qualifier combo is a DropDownList, so it can only show an item already loaded into
        /// it. With an empty list, nothing can be selected.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbStageQualifier15;
        private System.Windows.Forms.ComboBox cmbAmtQualifier15;
        private System.Windows.Forms.ComboBox cmbPaidQualifier15;
        private GARLADOR.Controls.NumGARLADORCtrl txtBeAm14;
        private GARLADOR.Controls.NumGARLADORCtrl txtpaAm14;
        private GARLADOR.Controls.NumGARLADORCtrl txtOpAm14;
        private System.Windows.Forms.TextBox txtRejectCode14;
        private System.Windows.Forms.ComboBox cmbStageQualifier14;
        private System.Windows.Forms.ComboBox cmbAmtQualifier14;
        private System.Windows.Forms.ComboBox cmbPaidQualifier14;
        private GARLADOR.Controls.NumGARLADORCtrl txtBeAm13;
        private GARLADOR.Controls.NumGARLADORCtrl txtpaAm13;
        private GARLADOR.Controls.NumGARLADORCtrl txtOpAm13;
        private System.Windows.Forms.TextBox txtRejectCode13;
        private System.Windows.Forms.ComboBox cmbStageQualifier13;
        private System.Windows.Forms.ComboBox cmbAmtQualifier13;
        private System.Windows.Forms.ComboBox cmbPaidQualifier13;
        private GARLADOR.Controls.NumGARLADORCtrl txtBeAm12;
        private GARLADOR.Controls.NumGARLADORCtrl txtpaAm12;
        private GARLADOR.Controls.NumGARLADORCtrl txtOpAm12;
        private System.Windows.Forms.TextBox txtRejectCode12;
        private System.Windows.Forms.ComboBox cmbStageQualifier12;
        private System.Windows.Forms.ComboBox cmbAmtQualifier12;
        private System.Windows.Forms.ComboBox cmbPaidQualifier12;
        private GARLADOR.Controls.NumGARLADORCtrl txtBeAm11;
        private GARLADOR.Controls.NumGARLADORCtrl txtpaAm11;
        private GARLADOR.Controls.NumGARLADORCtrl txtOpAm11;
        private System.Windows.Forms.TextBox txtRejectCode11;
        private System.Windows.Forms.ComboBox cmbStageQualifier11;
        private System.Windows.Forms.ComboBox cmbAmtQualifier11;
        private System.Windows.Forms.ComboBox cmbPaidQualifier11;
        /// <summary>
        /// Header fields for plan 3, which owns amount rows 11 to 15.
        /// </summary>
        private System.Windows.Forms.TextBox txtOpID3;
        private System.Windows.Forms.ComboBox cmbIdQualifier3;
        private System.Windows.Forms.ComboBox cmbCoverageType3;
        private System.Windows.Forms.ComboBox cmbInsurancePlan3;
        /// <summary>
        /// Rows 6 to 10 belong to plan 2.
        /// </summary>
        private GARLADOR.Controls.NumGARLADORCtrl txtBeAm10;
        private GARLADOR.Controls.NumGARLADORCtrl txtpaAm10;
        private GARLADOR.Controls.NumGARLADORCtrl txtOpAm10;
        private System.Windows.Forms.TextBox txtRejectCode10;
        private System.Windows.Forms.ComboBox cmbStageQualifier10;
        private System.Windows.Forms.ComboBox cmbAmtQualifier10;
        private System.Windows.Forms.ComboBox cmbPaidQualifier10;
        private GARLADOR.Controls.NumGARLADORCtrl txtBeAm9;
        private GARLADOR.Controls.NumGARLADORCtrl txtpaAm9;
        private GARLADOR.Controls.NumGARLADORCtrl txtOpAm9;
        private System.Windows.Forms.TextBox txtRejectCode9;
        private System.Windows.Forms.ComboBox cmbStageQualifier9;
        private System.Windows.Forms.ComboBox cmbAmtQualifier9;
        private System.Windows.Forms.ComboBox cmbPaidQualifier9;
        private GARLADOR.Controls.NumGARLADORCtrl txtBeAm8;
        private GARLADOR.Controls.NumGARLADORCtrl txtpaAm8;
        private GARLADOR.Controls.NumGARLADORCtrl txtOpAm8;
        private System.Windows.Forms.TextBox txtRejectCode8;
        private System.Windows.Forms.ComboBox cmbStageQualifier8;
        private System.Windows.Forms.ComboBox cmbAmtQualifier8;
        private System.Windows.Forms.ComboBox cmbPaidQualifier8;
        private GARLADOR.Controls.NumGARLADORCtrl txtBeAm7;
        private GARLADOR.Controls.NumGARLADORCtrl txtpaAm7;
        private GARLADOR.Controls.NumGARLADORCtrl txtOpAm7;
        private System.Windows.Forms.TextBox txtRejectCode7;
        private System.Windows.Forms.ComboBox cmbStageQualifier7;
        private System.Windows.Forms.ComboBox cmbAmtQualifier7;
        private System.Windows.Forms.ComboBox cmbPaidQualifier7;
        private GARLADOR.Controls.NumGARLADORCtrl txtBeAm6;
        private GARLADOR.Controls.NumGARLADORCtrl txtpaAm6;
        private GARLADOR.Controls.NumGARLADORCtrl txtOpAm6;
        private System.Windows.Forms.TextBox txtRejectCode6;
        private System.Windows.Forms.ComboBox cmbStageQualifier6;
        private System.Windows.Forms.ComboBox cmbAmtQualifier6;
        private System.Windows.Forms.ComboBox cmbPaidQualifier6;
        /// <summary>
        /// Rows 1 to 5 belong to plan 1. Every amount control on the form has MinValue set to 0 and
        /// IsValidateFired set to true.
        /// </summary>
        private GARLADOR.Controls.NumGARLADORCtrl txtBeAm5;
        private GARLADOR.Controls.NumGARLADORCtrl txtBeAm4;
        private GARLADOR.Controls.NumGARLADORCtrl txtBeAm3;
        private GARLADOR.Controls.NumGARLADORCtrl txtBeAm2;
        private GARLADOR.Controls.NumGARLADORCtrl txtBeAm1;
        private GARLADOR.Controls.NumGARLADORCtrl txtpaAm5;
        private GARLADOR.Controls.NumGARLADORCtrl txtpaAm4;
        private GARLADOR.Controls.NumGARLADORCtrl txtpaAm3;
        private GARLADOR.Controls.NumGARLADORCtrl txtpaAm2;
        private GARLADOR.Controls.NumGARLADORCtrl txtpaAm1;
        private GARLADOR.Controls.NumGARLADORCtrl txtOpAm5;
        private GARLADOR.Controls.NumGARLADORCtrl txtOpAm4;
        private GARLADOR.Controls.NumGARLADORCtrl txtOpAm3;
        private GARLADOR.Controls.NumGARLADORCtrl txtOpAm2;
        private GARLADOR.Controls.NumGARLADORCtrl txtOpAm1;
        private System.Windows.Forms.TextBox txtRejectCode5;
        private System.Windows.Forms.ComboBox cmbStageQualifier5;
        private System.Windows.Forms.ComboBox cmbAmtQualifier5;
        private System.Windows.Forms.ComboBox cmbPaidQualifier5;
        private System.Windows.Forms.TextBox txtRejectCode4;
        private System.Windows.Forms.ComboBox cmbStageQualifier4;
        private System.Windows.Forms.ComboBox cmbAmtQualifier4;
        private System.Windows.Forms.ComboBox cmbPaidQualifier4;
        private System.Windows.Forms.TextBox txtRejectCode3;
        private System.Windows.Forms.ComboBox cmbStageQualifier3;
        private System.Windows.Forms.ComboBox cmbAmtQualifier3;
        private System.Windows.Forms.ComboBox cmbPaidQualifier3;
        private System.Windows.Forms.TextBox txtRejectCode2;
        private System.Windows.Forms.ComboBox cmbStageQualifier2;
        private System.Windows.Forms.ComboBox cmbAmtQualifier2;
        private System.Windows.Forms.ComboBox cmbPaidQualifier2;
        /// <summary>
        /// Header fields for plan 2, which owns amount rows 6 to 10.
        /// </summary>
        private System.Windows.Forms.TextBox txtOpID2;
        private System.Windows.Forms.ComboBox cmbIdQualifier2;
        private System.Windows.Forms.ComboBox cmbCoverageType2;
        private System.Windows.Forms.ComboBox cmbInsurancePlan2;
        private System.Windows.Forms.TextBox txtRejectCode1;
        private System.Windows.Forms.ComboBox cmbStageQualifier1;
        private System.Windows.Forms.ComboBox cmbAmtQualifier1;
        private System.Windows.Forms.ComboBox cmbPaidQualifier1;
        /// <summary>
        /// Header fields for plan 1, which owns amount rows 1 to 5.
        /// </summary>
        private System.Windows.Forms.TextBox txtOpID1;
        private System.Windows.Forms.ComboBox cmbIdQualifier1;
        private System.Windows.Forms.ComboBox cmbCoverageType1;
        private System.Windows.Forms.ComboBox cmbInsurancePlan1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Save and Cancel both use the btnSave_ mouse, focus and EnabledChanged handlers, so a
        /// change to any of them affects both buttons.
        /// </summary>
        private System.Windows.Forms.Button btnSave;
        /// <summary>
        /// This is the form's CancelButton and its DialogResult is Cancel, so Escape closes the
        /// dialog as a cancel. ControlBox is false, so the title bar has no close button.
        /// </summary>
        private System.Windows.Forms.Button btnCancel;
        /// <summary>
        /// Hidden and read-only, one per plan, next to that plan's internal control number box, so
        /// only code sets these values.
        /// </summary>
        private TextBox txtIsRej3;
        private TextBox txtIsRej2;
        private TextBox txtIsRej1;



        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.label20 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txtInternalCtrlNo3 = new System.Windows.Forms.TextBox();
            this.txtInternalCtrlNo2 = new System.Windows.Forms.TextBox();
            this.txtInternalCtrlNo1 = new System.Windows.Forms.TextBox();
            this.txtBeAm15 = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtpaAm15 = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtOpAm15 = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtRejectCode15 = new System.Windows.Forms.TextBox();
            this.cmbStageQualifier15 = new System.Windows.Forms.ComboBox();
            this.cmbAmtQualifier15 = new System.Windows.Forms.ComboBox();
            this.cmbPaidQualifier15 = new System.Windows.Forms.ComboBox();
            this.txtBeAm14 = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtpaAm14 = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtOpAm14 = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtRejectCode14 = new System.Windows.Forms.TextBox();
            this.cmbStageQualifier14 = new System.Windows.Forms.ComboBox();
            this.cmbAmtQualifier14 = new System.Windows.Forms.ComboBox();
            this.cmbPaidQualifier14 = new System.Windows.Forms.ComboBox();
            this.txtBeAm13 = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtpaAm13 = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtOpAm13 = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtRejectCode13 = new System.Windows.Forms.TextBox();
            this.cmbStageQualifier13 = new System.Windows.Forms.ComboBox();
            this.cmbAmtQualifier13 = new System.Windows.Forms.ComboBox();
            this.cmbPaidQualifier13 = new System.Windows.Forms.ComboBox();
            this.txtBeAm12 = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtpaAm12 = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtOpAm12 = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtRejectCode12 = new System.Windows.Forms.TextBox();
            this.cmbStageQualifier12 = new System.Windows.Forms.ComboBox();
            this.cmbAmtQualifier12 = new System.Windows.Forms.ComboBox();
            this.cmbPaidQualifier12 = new System.Windows.Forms.ComboBox();
            this.txtBeAm11 = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtpaAm11 = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtOpAm11 = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtRejectCode11 = new System.Windows.Forms.TextBox();
            this.cmbStageQualifier11 = new System.Windows.Forms.ComboBox();
            this.cmbAmtQualifier11 = new System.Windows.Forms.ComboBox();
            this.cmbPaidQualifier11 = new System.Windows.Forms.ComboBox();
            this.txtOpID3 = new System.Windows.Forms.TextBox();
            this.cmbIdQualifier3 = new System.Windows.Forms.ComboBox();
            this.cmbCoverageType3 = new System.Windows.Forms.ComboBox();
            this.cmbInsurancePlan3 = new System.Windows.Forms.ComboBox();
            this.txtBeAm10 = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtpaAm10 = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtOpAm10 = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtRejectCode10 = new System.Windows.Forms.TextBox();
            this.cmbStageQualifier10 = new System.Windows.Forms.ComboBox();
            this.cmbAmtQualifier10 = new System.Windows.Forms.ComboBox();
            this.cmbPaidQualifier10 = new System.Windows.Forms.ComboBox();
            this.txtBeAm9 = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtpaAm9 = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtOpAm9 = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtRejectCode9 = new System.Windows.Forms.TextBox();
            this.cmbStageQualifier9 = new System.Windows.Forms.ComboBox();
            this.cmbAmtQualifier9 = new System.Windows.Forms.ComboBox();
            this.cmbPaidQualifier9 = new System.Windows.Forms.ComboBox();
            this.txtBeAm8 = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtpaAm8 = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtOpAm8 = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtRejectCode8 = new System.Windows.Forms.TextBox();
            this.cmbStageQualifier8 = new System.Windows.Forms.ComboBox();
            this.cmbAmtQualifier8 = new System.Windows.Forms.ComboBox();
            this.cmbPaidQualifier8 = new System.Windows.Forms.ComboBox();
            this.txtBeAm7 = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtpaAm7 = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtOpAm7 = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtRejectCode7 = new System.Windows.Forms.TextBox();
            this.cmbStageQualifier7 = new System.Windows.Forms.ComboBox();
            this.cmbAmtQualifier7 = new System.Windows.Forms.ComboBox();
            this.cmbPaidQualifier7 = new System.Windows.Forms.ComboBox();
            this.txtBeAm6 = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtpaAm6 = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtOpAm6 = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtRejectCode6 = new System.Windows.Forms.TextBox();
            this.cmbStageQualifier6 = new System.Windows.Forms.ComboBox();
            this.cmbAmtQualifier6 = new System.Windows.Forms.ComboBox();
            this.cmbPaidQualifier6 = new System.Windows.Forms.ComboBox();
            this.txtBeAm5 = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtBeAm4 = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtBeAm3 = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtBeAm2 = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtBeAm1 = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtpaAm5 = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtpaAm4 = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtpaAm3 = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtpaAm2 = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtpaAm1 = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtOpAm5 = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtOpAm4 = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtOpAm3 = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtOpAm2 = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtOpAm1 = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtRejectCode5 = new System.Windows.Forms.TextBox();
            this.cmbStageQualifier5 = new System.Windows.Forms.ComboBox();
            this.cmbAmtQualifier5 = new System.Windows.Forms.ComboBox();
            this.cmbPaidQualifier5 = new System.Windows.Forms.ComboBox();
            this.txtRejectCode4 = new System.Windows.Forms.TextBox();
            this.cmbStageQualifier4 = new System.Windows.Forms.ComboBox();
            this.cmbAmtQualifier4 = new System.Windows.Forms.ComboBox();
            this.cmbPaidQualifier4 = new System.Windows.Forms.ComboBox();
            this.txtRejectCode3 = new System.Windows.Forms.TextBox();
            this.cmbStageQualifier3 = new System.Windows.Forms.ComboBox();
            this.cmbAmtQualifier3 = new System.Windows.Forms.ComboBox();
            this.cmbPaidQualifier3 = new System.Windows.Forms.ComboBox();
            this.txtRejectCode2 = new System.Windows.Forms.TextBox();
            this.cmbStageQualifier2 = new System.Windows.Forms.ComboBox();
            this.cmbAmtQualifier2 = new System.Windows.Forms.ComboBox();
            this.cmbPaidQualifier2 = new System.Windows.Forms.ComboBox();
            this.txtOpID2 = new System.Windows.Forms.TextBox();
            this.cmbIdQualifier2 = new System.Windows.Forms.ComboBox();
            this.cmbCoverageType2 = new System.Windows.Forms.ComboBox();
            this.cmbInsurancePlan2 = new System.Windows.Forms.ComboBox();
            this.txtRejectCode1 = new System.Windows.Forms.TextBox();
            this.cmbStageQualifier1 = new System.Windows.Forms.ComboBox();
            this.cmbAmtQualifier1 = new System.Windows.Forms.ComboBox();
            this.cmbPaidQualifier1 = new System.Windows.Forms.ComboBox();
            this.txtOpID1 = new System.Windows.Forms.TextBox();
            this.cmbIdQualifier1 = new System.Windows.Forms.ComboBox();
            this.cmbCoverageType1 = new System.Windows.Forms.ComboBox();
            this.cmbInsurancePlan1 = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.txtIsRej1 = new System.Windows.Forms.TextBox();
            this.txtIsRej2 = new System.Windows.Forms.TextBox();
            this.txtIsRej3 = new System.Windows.Forms.TextBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.txtIsRej3);
            this.panel1.Controls.Add(this.txtIsRej2);
            this.panel1.Controls.Add(this.txtIsRej1);
            this.panel1.Controls.Add(this.label20);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.label18);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.txtInternalCtrlNo3);
            this.panel1.Controls.Add(this.txtInternalCtrlNo2);
            this.panel1.Controls.Add(this.txtInternalCtrlNo1);
            this.panel1.Controls.Add(this.txtBeAm15);
            this.panel1.Controls.Add(this.txtpaAm15);
            this.panel1.Controls.Add(this.txtOpAm15);
            this.panel1.Controls.Add(this.txtRejectCode15);
            this.panel1.Controls.Add(this.cmbStageQualifier15);
            this.panel1.Controls.Add(this.cmbAmtQualifier15);
            this.panel1.Controls.Add(this.cmbPaidQualifier15);
            this.panel1.Controls.Add(this.txtBeAm14);
            this.panel1.Controls.Add(this.txtpaAm14);
            this.panel1.Controls.Add(this.txtOpAm14);
            this.panel1.Controls.Add(this.txtRejectCode14);
            this.panel1.Controls.Add(this.cmbStageQualifier14);
            this.panel1.Controls.Add(this.cmbAmtQualifier14);
            this.panel1.Controls.Add(this.cmbPaidQualifier14);
            this.panel1.Controls.Add(this.txtBeAm13);
            this.panel1.Controls.Add(this.txtpaAm13);
            this.panel1.Controls.Add(this.txtOpAm13);
            this.panel1.Controls.Add(this.txtRejectCode13);
            this.panel1.Controls.Add(this.cmbStageQualifier13);
            this.panel1.Controls.Add(this.cmbAmtQualifier13);
            this.panel1.Controls.Add(this.cmbPaidQualifier13);
            this.panel1.Controls.Add(this.txtBeAm12);
            this.panel1.Controls.Add(this.txtpaAm12);
            this.panel1.Controls.Add(this.txtOpAm12);
            this.panel1.Controls.Add(this.txtRejectCode12);
            this.panel1.Controls.Add(this.cmbStageQualifier12);
            this.panel1.Controls.Add(this.cmbAmtQualifier12);
            this.panel1.Controls.Add(this.cmbPaidQualifier12);
            this.panel1.Controls.Add(this.txtBeAm11);
            this.panel1.Controls.Add(this.txtpaAm11);
            this.panel1.Controls.Add(this.txtOpAm11);
            this.panel1.Controls.Add(this.txtRejectCode11);
            this.panel1.Controls.Add(this.cmbStageQualifier11);
            this.panel1.Controls.Add(this.cmbAmtQualifier11);
            this.panel1.Controls.Add(this.cmbPaidQualifier11);
            this.panel1.Controls.Add(this.txtOpID3);
            this.panel1.Controls.Add(this.cmbIdQualifier3);
            this.panel1.Controls.Add(this.cmbCoverageType3);
            this.panel1.Controls.Add(this.cmbInsurancePlan3);
            this.panel1.Controls.Add(this.txtBeAm10);
            this.panel1.Controls.Add(this.txtpaAm10);
            this.panel1.Controls.Add(this.txtOpAm10);
            this.panel1.Controls.Add(this.txtRejectCode10);
            this.panel1.Controls.Add(this.cmbStageQualifier10);
            this.panel1.Controls.Add(this.cmbAmtQualifier10);
            this.panel1.Controls.Add(this.cmbPaidQualifier10);
            this.panel1.Controls.Add(this.txtBeAm9);
            this.panel1.Controls.Add(this.txtpaAm9);
            this.panel1.Controls.Add(this.txtOpAm9);
            this.panel1.Controls.Add(this.txtRejectCode9);
            this.panel1.Controls.Add(this.cmbStageQualifier9);
            this.panel1.Controls.Add(this.cmbAmtQualifier9);
            this.panel1.Controls.Add(this.cmbPaidQualifier9);
            this.panel1.Controls.Add(this.txtBeAm8);
            this.panel1.Controls.Add(this.txtpaAm8);
            this.panel1.Controls.Add(this.txtOpAm8);
            this.panel1.Controls.Add(this.txtRejectCode8);
            this.panel1.Controls.Add(this.cmbStageQualifier8);
            this.panel1.Controls.Add(this.cmbAmtQualifier8);
            this.panel1.Controls.Add(this.cmbPaidQualifier8);
            this.panel1.Controls.Add(this.txtBeAm7);
            this.panel1.Controls.Add(this.txtpaAm7);
            this.panel1.Controls.Add(this.txtOpAm7);
            this.panel1.Controls.Add(this.txtRejectCode7);
            this.panel1.Controls.Add(this.cmbStageQualifier7);
            this.panel1.Controls.Add(this.cmbAmtQualifier7);
            this.panel1.Controls.Add(this.cmbPaidQualifier7);
            this.panel1.Controls.Add(this.txtBeAm6);
            this.panel1.Controls.Add(this.txtpaAm6);
            this.panel1.Controls.Add(this.txtOpAm6);
            this.panel1.Controls.Add(this.txtRejectCode6);
            this.panel1.Controls.Add(this.cmbStageQualifier6);
            this.panel1.Controls.Add(this.cmbAmtQualifier6);
            this.panel1.Controls.Add(this.cmbPaidQualifier6);
            this.panel1.Controls.Add(this.txtBeAm5);
            this.panel1.Controls.Add(this.txtBeAm4);
            this.panel1.Controls.Add(this.txtBeAm3);
            this.panel1.Controls.Add(this.txtBeAm2);
            this.panel1.Controls.Add(this.txtBeAm1);
            this.panel1.Controls.Add(this.txtpaAm5);
            this.panel1.Controls.Add(this.txtpaAm4);
            this.panel1.Controls.Add(this.txtpaAm3);
            this.panel1.Controls.Add(this.txtpaAm2);
            this.panel1.Controls.Add(this.txtpaAm1);
            this.panel1.Controls.Add(this.txtOpAm5);
            this.panel1.Controls.Add(this.txtOpAm4);
            this.panel1.Controls.Add(this.txtOpAm3);
            this.panel1.Controls.Add(this.txtOpAm2);
            this.panel1.Controls.Add(this.txtOpAm1);
            this.panel1.Controls.Add(this.txtRejectCode5);
            this.panel1.Controls.Add(this.cmbStageQualifier5);
            this.panel1.Controls.Add(this.cmbAmtQualifier5);
            this.panel1.Controls.Add(this.cmbPaidQualifier5);
            this.panel1.Controls.Add(this.txtRejectCode4);
            this.panel1.Controls.Add(this.cmbStageQualifier4);
            this.panel1.Controls.Add(this.cmbAmtQualifier4);
            this.panel1.Controls.Add(this.cmbPaidQualifier4);
            this.panel1.Controls.Add(this.txtRejectCode3);
            this.panel1.Controls.Add(this.cmbStageQualifier3);
            this.panel1.Controls.Add(this.cmbAmtQualifier3);
            this.panel1.Controls.Add(this.cmbPaidQualifier3);
            this.panel1.Controls.Add(this.txtRejectCode2);
            this.panel1.Controls.Add(this.cmbStageQualifier2);
            this.panel1.Controls.Add(this.cmbAmtQualifier2);
            this.panel1.Controls.Add(this.cmbPaidQualifier2);
            this.panel1.Controls.Add(this.txtOpID2);
            this.panel1.Controls.Add(this.cmbIdQualifier2);
            this.panel1.Controls.Add(this.cmbCoverageType2);
            this.panel1.Controls.Add(this.cmbInsurancePlan2);
            this.panel1.Controls.Add(this.txtRejectCode1);
            this.panel1.Controls.Add(this.cmbStageQualifier1);
            this.panel1.Controls.Add(this.cmbAmtQualifier1);
            this.panel1.Controls.Add(this.cmbPaidQualifier1);
            this.panel1.Controls.Add(this.txtOpID1);
            this.panel1.Controls.Add(this.cmbIdQualifier1);
            this.panel1.Controls.Add(this.cmbCoverageType1);
            this.panel1.Controls.Add(this.cmbInsurancePlan1);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Location = new System.Drawing.Point(4, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(840, 517);
            this.panel1.TabIndex = 0;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = System.Drawing.Color.Black;
            this.label20.Location = new System.Drawing.Point(313, 6);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(268, 13);
            this.label20.TabIndex = 26323;
            this.label20.Text = "COORDINATION OF BENEFIT INFORMATION";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(86, 460);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(48, 13);
            this.label16.TabIndex = 378;
            this.label16.Text = "O.P. ID :";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(24, 432);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(107, 13);
            this.label17.TabIndex = 377;
            this.label17.Text = "O.P. ID QUALIFIER :";
            this.label17.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(5, 405);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(124, 13);
            this.label18.TabIndex = 376;
            this.label18.Text = "O.P.COVERAGE TYPE :";
            this.label18.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(18, 381);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(119, 13);
            this.label19.TabIndex = 375;
            this.label19.Text = "INSURANCE PLAN 3 : ";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(86, 312);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(48, 13);
            this.label12.TabIndex = 374;
            this.label12.Text = "O.P. ID :";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(24, 284);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(107, 13);
            this.label13.TabIndex = 373;
            this.label13.Text = "O.P. ID QUALIFIER :";
            this.label13.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(5, 257);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(124, 13);
            this.label14.TabIndex = 372;
            this.label14.Text = "O.P.COVERAGE TYPE :";
            this.label14.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(16, 233);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(119, 13);
            this.label15.TabIndex = 371;
            this.label15.Text = "INSURANCE PLAN 2 : ";
            // 
            // txtInternalCtrlNo3
            // 
            this.txtInternalCtrlNo3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInternalCtrlNo3.Location = new System.Drawing.Point(141, 486);
            this.txtInternalCtrlNo3.Name = "txtInternalCtrlNo3";
            this.txtInternalCtrlNo3.ReadOnly = true;
            this.txtInternalCtrlNo3.Size = new System.Drawing.Size(102, 20);
            this.txtInternalCtrlNo3.TabIndex = 84;
            this.txtInternalCtrlNo3.Visible = false;
            // 
            // txtInternalCtrlNo2
            // 
            this.txtInternalCtrlNo2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInternalCtrlNo2.Location = new System.Drawing.Point(141, 336);
            this.txtInternalCtrlNo2.Name = "txtInternalCtrlNo2";
            this.txtInternalCtrlNo2.ReadOnly = true;
            this.txtInternalCtrlNo2.Size = new System.Drawing.Size(102, 20);
            this.txtInternalCtrlNo2.TabIndex = 44;
            this.txtInternalCtrlNo2.Visible = false;
            // 
            // txtInternalCtrlNo1
            // 
            this.txtInternalCtrlNo1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInternalCtrlNo1.Location = new System.Drawing.Point(141, 178);
            this.txtInternalCtrlNo1.Name = "txtInternalCtrlNo1";
            this.txtInternalCtrlNo1.ReadOnly = true;
            this.txtInternalCtrlNo1.Size = new System.Drawing.Size(102, 20);
            this.txtInternalCtrlNo1.TabIndex = 4;
            this.txtInternalCtrlNo1.Visible = false;
            // 
            // txtBeAm15
            // 
            this.txtBeAm15.BackColor = System.Drawing.Color.Transparent;
            this.txtBeAm15.IsValidateFired = true;
            this.txtBeAm15.Location = new System.Drawing.Point(667, 485);
            this.txtBeAm15.MinValue = ((long)(0));
            this.txtBeAm15.Name = "txtBeAm15";
            this.txtBeAm15.Size = new System.Drawing.Size(62, 21);
            this.txtBeAm15.TabIndex = 116;
            // 
            // txtpaAm15
            // 
            this.txtpaAm15.BackColor = System.Drawing.Color.Transparent;
            this.txtpaAm15.IsValidateFired = true;
            this.txtpaAm15.Location = new System.Drawing.Point(504, 485);
            this.txtpaAm15.MinValue = ((long)(0));
            this.txtpaAm15.Name = "txtpaAm15";
            this.txtpaAm15.Size = new System.Drawing.Size(57, 21);
            this.txtpaAm15.TabIndex = 114;
            // 
            // txtOpAm15
            // 
            this.txtOpAm15.BackColor = System.Drawing.Color.Transparent;
            this.txtOpAm15.IsValidateFired = true;
            this.txtOpAm15.Location = new System.Drawing.Point(335, 485);
            this.txtOpAm15.MinValue = ((long)(0));
            this.txtOpAm15.Name = "txtOpAm15";
            this.txtOpAm15.Size = new System.Drawing.Size(55, 21);
            this.txtOpAm15.TabIndex = 112;
            // 
            // txtRejectCode15
            // 
            this.txtRejectCode15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRejectCode15.Location = new System.Drawing.Point(769, 484);
            this.txtRejectCode15.Name = "txtRejectCode15";
            this.txtRejectCode15.Size = new System.Drawing.Size(42, 20);
            this.txtRejectCode15.TabIndex = 117;
            this.txtRejectCode15.Leave += new System.EventHandler(this.txtRejectCode15_Leave);
            // 
            // cmbStageQualifier15
            // 
            this.cmbStageQualifier15.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStageQualifier15.DropDownWidth = 400;
            this.cmbStageQualifier15.FormattingEnabled = true;
            this.cmbStageQualifier15.Location = new System.Drawing.Point(593, 485);
            this.cmbStageQualifier15.Name = "cmbStageQualifier15";
            this.cmbStageQualifier15.Size = new System.Drawing.Size(64, 21);
            this.cmbStageQualifier15.TabIndex = 115;
            // 
            // cmbAmtQualifier15
            // 
            this.cmbAmtQualifier15.DropDownHeight = 240;
            this.cmbAmtQualifier15.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAmtQualifier15.DropDownWidth = 400;
            this.cmbAmtQualifier15.FormattingEnabled = true;
            this.cmbAmtQualifier15.IntegralHeight = false;
            this.cmbAmtQualifier15.Location = new System.Drawing.Point(427, 485);
            this.cmbAmtQualifier15.Name = "cmbAmtQualifier15";
            this.cmbAmtQualifier15.Size = new System.Drawing.Size(61, 21);
            this.cmbAmtQualifier15.TabIndex = 113;
            // 
            // cmbPaidQualifier15
            // 
            this.cmbPaidQualifier15.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPaidQualifier15.DropDownWidth = 240;
            this.cmbPaidQualifier15.FormattingEnabled = true;
            this.cmbPaidQualifier15.Location = new System.Drawing.Point(260, 485);
            this.cmbPaidQualifier15.Name = "cmbPaidQualifier15";
            this.cmbPaidQualifier15.Size = new System.Drawing.Size(61, 21);
            this.cmbPaidQualifier15.TabIndex = 111;
            // 
            // txtBeAm14
            // 
            this.txtBeAm14.BackColor = System.Drawing.Color.Transparent;
            this.txtBeAm14.IsValidateFired = true;
            this.txtBeAm14.Location = new System.Drawing.Point(667, 458);
            this.txtBeAm14.MinValue = ((long)(0));
            this.txtBeAm14.Name = "txtBeAm14";
            this.txtBeAm14.Size = new System.Drawing.Size(62, 21);
            this.txtBeAm14.TabIndex = 109;
            // 
            // txtpaAm14
            // 
            this.txtpaAm14.BackColor = System.Drawing.Color.Transparent;
            this.txtpaAm14.IsValidateFired = true;
            this.txtpaAm14.Location = new System.Drawing.Point(504, 458);
            this.txtpaAm14.MinValue = ((long)(0));
            this.txtpaAm14.Name = "txtpaAm14";
            this.txtpaAm14.Size = new System.Drawing.Size(57, 21);
            this.txtpaAm14.TabIndex = 107;
            // 
            // txtOpAm14
            // 
            this.txtOpAm14.BackColor = System.Drawing.Color.Transparent;
            this.txtOpAm14.IsValidateFired = true;
            this.txtOpAm14.Location = new System.Drawing.Point(335, 458);
            this.txtOpAm14.MinValue = ((long)(0));
            this.txtOpAm14.Name = "txtOpAm14";
            this.txtOpAm14.Size = new System.Drawing.Size(55, 21);
            this.txtOpAm14.TabIndex = 105;
            // 
            // txtRejectCode14
            // 
            this.txtRejectCode14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRejectCode14.Location = new System.Drawing.Point(769, 458);
            this.txtRejectCode14.Name = "txtRejectCode14";
            this.txtRejectCode14.Size = new System.Drawing.Size(42, 20);
            this.txtRejectCode14.TabIndex = 110;
            // 
            // cmbStageQualifier14
            // 
            this.cmbStageQualifier14.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStageQualifier14.DropDownWidth = 400;
            this.cmbStageQualifier14.FormattingEnabled = true;
            this.cmbStageQualifier14.Location = new System.Drawing.Point(593, 458);
            this.cmbStageQualifier14.Name = "cmbStageQualifier14";
            this.cmbStageQualifier14.Size = new System.Drawing.Size(64, 21);
            this.cmbStageQualifier14.TabIndex = 108;
            // 
            // cmbAmtQualifier14
            // 
            this.cmbAmtQualifier14.DropDownHeight = 240;
            this.cmbAmtQualifier14.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAmtQualifier14.DropDownWidth = 400;
            this.cmbAmtQualifier14.FormattingEnabled = true;
            this.cmbAmtQualifier14.IntegralHeight = false;
            this.cmbAmtQualifier14.Location = new System.Drawing.Point(427, 458);
            this.cmbAmtQualifier14.Name = "cmbAmtQualifier14";
            this.cmbAmtQualifier14.Size = new System.Drawing.Size(61, 21);
            this.cmbAmtQualifier14.TabIndex = 106;
            // 
            // cmbPaidQualifier14
            // 
            this.cmbPaidQualifier14.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPaidQualifier14.DropDownWidth = 240;
            this.cmbPaidQualifier14.FormattingEnabled = true;
            this.cmbPaidQualifier14.Location = new System.Drawing.Point(260, 458);
            this.cmbPaidQualifier14.Name = "cmbPaidQualifier14";
            this.cmbPaidQualifier14.Size = new System.Drawing.Size(61, 21);
            this.cmbPaidQualifier14.TabIndex = 104;
            // 
            // txtBeAm13
            // 
            this.txtBeAm13.BackColor = System.Drawing.Color.Transparent;
            this.txtBeAm13.IsValidateFired = true;
            this.txtBeAm13.Location = new System.Drawing.Point(667, 432);
            this.txtBeAm13.MinValue = ((long)(0));
            this.txtBeAm13.Name = "txtBeAm13";
            this.txtBeAm13.Size = new System.Drawing.Size(62, 21);
            this.txtBeAm13.TabIndex = 102;
            // 
            // txtpaAm13
            // 
            this.txtpaAm13.BackColor = System.Drawing.Color.Transparent;
            this.txtpaAm13.IsValidateFired = true;
            this.txtpaAm13.Location = new System.Drawing.Point(504, 432);
            this.txtpaAm13.MinValue = ((long)(0));
            this.txtpaAm13.Name = "txtpaAm13";
            this.txtpaAm13.Size = new System.Drawing.Size(57, 21);
            this.txtpaAm13.TabIndex = 100;
            // 
            // txtOpAm13
            // 
            this.txtOpAm13.BackColor = System.Drawing.Color.Transparent;
            this.txtOpAm13.IsValidateFired = true;
            this.txtOpAm13.Location = new System.Drawing.Point(335, 432);
            this.txtOpAm13.MinValue = ((long)(0));
            this.txtOpAm13.Name = "txtOpAm13";
            this.txtOpAm13.Size = new System.Drawing.Size(55, 21);
            this.txtOpAm13.TabIndex = 98;
            // 
            // txtRejectCode13
            // 
            this.txtRejectCode13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRejectCode13.Location = new System.Drawing.Point(769, 433);
            this.txtRejectCode13.Name = "txtRejectCode13";
            this.txtRejectCode13.Size = new System.Drawing.Size(42, 20);
            this.txtRejectCode13.TabIndex = 103;
            // 
            // cmbStageQualifier13
            // 
            this.cmbStageQualifier13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStageQualifier13.DropDownWidth = 400;
            this.cmbStageQualifier13.FormattingEnabled = true;
            this.cmbStageQualifier13.Location = new System.Drawing.Point(593, 432);
            this.cmbStageQualifier13.Name = "cmbStageQualifier13";
            this.cmbStageQualifier13.Size = new System.Drawing.Size(64, 21);
            this.cmbStageQualifier13.TabIndex = 101;
            // 
            // cmbAmtQualifier13
            // 
            this.cmbAmtQualifier13.DropDownHeight = 240;
            this.cmbAmtQualifier13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAmtQualifier13.DropDownWidth = 400;
            this.cmbAmtQualifier13.FormattingEnabled = true;
            this.cmbAmtQualifier13.IntegralHeight = false;
            this.cmbAmtQualifier13.Location = new System.Drawing.Point(427, 432);
            this.cmbAmtQualifier13.Name = "cmbAmtQualifier13";
            this.cmbAmtQualifier13.Size = new System.Drawing.Size(61, 21);
            this.cmbAmtQualifier13.TabIndex = 99;
            // 
            // cmbPaidQualifier13
            // 
            this.cmbPaidQualifier13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPaidQualifier13.DropDownWidth = 240;
            this.cmbPaidQualifier13.FormattingEnabled = true;
            this.cmbPaidQualifier13.Location = new System.Drawing.Point(260, 432);
            this.cmbPaidQualifier13.Name = "cmbPaidQualifier13";
            this.cmbPaidQualifier13.Size = new System.Drawing.Size(61, 21);
            this.cmbPaidQualifier13.TabIndex = 97;
            // 
            // txtBeAm12
            // 
            this.txtBeAm12.BackColor = System.Drawing.Color.Transparent;
            this.txtBeAm12.IsValidateFired = true;
            this.txtBeAm12.Location = new System.Drawing.Point(667, 405);
            this.txtBeAm12.MinValue = ((long)(0));
            this.txtBeAm12.Name = "txtBeAm12";
            this.txtBeAm12.Size = new System.Drawing.Size(62, 21);
            this.txtBeAm12.TabIndex = 95;
            // 
            // txtpaAm12
            // 
            this.txtpaAm12.BackColor = System.Drawing.Color.Transparent;
            this.txtpaAm12.IsValidateFired = true;
            this.txtpaAm12.Location = new System.Drawing.Point(504, 405);
            this.txtpaAm12.MinValue = ((long)(0));
            this.txtpaAm12.Name = "txtpaAm12";
            this.txtpaAm12.Size = new System.Drawing.Size(57, 21);
            this.txtpaAm12.TabIndex = 93;
            // 
            // txtOpAm12
            // 
            this.txtOpAm12.BackColor = System.Drawing.Color.Transparent;
            this.txtOpAm12.IsValidateFired = true;
            this.txtOpAm12.Location = new System.Drawing.Point(335, 405);
            this.txtOpAm12.MinValue = ((long)(0));
            this.txtOpAm12.Name = "txtOpAm12";
            this.txtOpAm12.Size = new System.Drawing.Size(55, 21);
            this.txtOpAm12.TabIndex = 91;
            // 
            // txtRejectCode12
            // 
            this.txtRejectCode12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRejectCode12.Location = new System.Drawing.Point(769, 405);
            this.txtRejectCode12.Name = "txtRejectCode12";
            this.txtRejectCode12.Size = new System.Drawing.Size(42, 20);
            this.txtRejectCode12.TabIndex = 96;
            // 
            // cmbStageQualifier12
            // 
            this.cmbStageQualifier12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStageQualifier12.DropDownWidth = 400;
            this.cmbStageQualifier12.FormattingEnabled = true;
            this.cmbStageQualifier12.Location = new System.Drawing.Point(593, 405);
            this.cmbStageQualifier12.Name = "cmbStageQualifier12";
            this.cmbStageQualifier12.Size = new System.Drawing.Size(64, 21);
            this.cmbStageQualifier12.TabIndex = 94;
            // 
            // cmbAmtQualifier12
            // 
            this.cmbAmtQualifier12.DropDownHeight = 240;
            this.cmbAmtQualifier12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAmtQualifier12.DropDownWidth = 400;
            this.cmbAmtQualifier12.FormattingEnabled = true;
            this.cmbAmtQualifier12.IntegralHeight = false;
            this.cmbAmtQualifier12.Location = new System.Drawing.Point(427, 405);
            this.cmbAmtQualifier12.Name = "cmbAmtQualifier12";
            this.cmbAmtQualifier12.Size = new System.Drawing.Size(61, 21);
            this.cmbAmtQualifier12.TabIndex = 92;
            // 
            // cmbPaidQualifier12
            // 
            this.cmbPaidQualifier12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPaidQualifier12.DropDownWidth = 240;
            this.cmbPaidQualifier12.FormattingEnabled = true;
            this.cmbPaidQualifier12.Location = new System.Drawing.Point(260, 405);
            this.cmbPaidQualifier12.Name = "cmbPaidQualifier12";
            this.cmbPaidQualifier12.Size = new System.Drawing.Size(61, 21);
            this.cmbPaidQualifier12.TabIndex = 90;
            // 
            // txtBeAm11
            // 
            this.txtBeAm11.BackColor = System.Drawing.Color.Transparent;
            this.txtBeAm11.IsValidateFired = true;
            this.txtBeAm11.Location = new System.Drawing.Point(667, 378);
            this.txtBeAm11.MinValue = ((long)(0));
            this.txtBeAm11.Name = "txtBeAm11";
            this.txtBeAm11.Size = new System.Drawing.Size(62, 21);
            this.txtBeAm11.TabIndex = 88;
            // 
            // txtpaAm11
            // 
            this.txtpaAm11.BackColor = System.Drawing.Color.Transparent;
            this.txtpaAm11.IsValidateFired = true;
            this.txtpaAm11.Location = new System.Drawing.Point(504, 378);
            this.txtpaAm11.MinValue = ((long)(0));
            this.txtpaAm11.Name = "txtpaAm11";
            this.txtpaAm11.Size = new System.Drawing.Size(57, 21);
            this.txtpaAm11.TabIndex = 86;
            // 
            // txtOpAm11
            // 
            this.txtOpAm11.BackColor = System.Drawing.Color.Transparent;
            this.txtOpAm11.IsValidateFired = true;
            this.txtOpAm11.Location = new System.Drawing.Point(335, 378);
            this.txtOpAm11.MinValue = ((long)(0));
            this.txtOpAm11.Name = "txtOpAm11";
            this.txtOpAm11.Size = new System.Drawing.Size(55, 21);
            this.txtOpAm11.TabIndex = 84;
            // 
            // txtRejectCode11
            // 
            this.txtRejectCode11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRejectCode11.Location = new System.Drawing.Point(769, 379);
            this.txtRejectCode11.Name = "txtRejectCode11";
            this.txtRejectCode11.Size = new System.Drawing.Size(42, 20);
            this.txtRejectCode11.TabIndex = 89;
            // 
            // cmbStageQualifier11
            // 
            this.cmbStageQualifier11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStageQualifier11.DropDownWidth = 400;
            this.cmbStageQualifier11.FormattingEnabled = true;
            this.cmbStageQualifier11.Location = new System.Drawing.Point(593, 378);
            this.cmbStageQualifier11.Name = "cmbStageQualifier11";
            this.cmbStageQualifier11.Size = new System.Drawing.Size(64, 21);
            this.cmbStageQualifier11.TabIndex = 87;
            // 
            // cmbAmtQualifier11
            // 
            this.cmbAmtQualifier11.DropDownHeight = 240;
            this.cmbAmtQualifier11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAmtQualifier11.DropDownWidth = 400;
            this.cmbAmtQualifier11.FormattingEnabled = true;
            this.cmbAmtQualifier11.IntegralHeight = false;
            this.cmbAmtQualifier11.Location = new System.Drawing.Point(427, 378);
            this.cmbAmtQualifier11.Name = "cmbAmtQualifier11";
            this.cmbAmtQualifier11.Size = new System.Drawing.Size(61, 21);
            this.cmbAmtQualifier11.TabIndex = 85;
            // 
            // cmbPaidQualifier11
            // 
            this.cmbPaidQualifier11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPaidQualifier11.DropDownWidth = 240;
            this.cmbPaidQualifier11.FormattingEnabled = true;
            this.cmbPaidQualifier11.Location = new System.Drawing.Point(260, 378);
            this.cmbPaidQualifier11.Name = "cmbPaidQualifier11";
            this.cmbPaidQualifier11.Size = new System.Drawing.Size(61, 21);
            this.cmbPaidQualifier11.TabIndex = 83;
            // 
            // txtOpID3
            // 
            this.txtOpID3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOpID3.Location = new System.Drawing.Point(141, 456);
            this.txtOpID3.Name = "txtOpID3";
            this.txtOpID3.Size = new System.Drawing.Size(102, 20);
            this.txtOpID3.TabIndex = 82;
            // 
            // cmbIdQualifier3
            // 
            this.cmbIdQualifier3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIdQualifier3.DropDownWidth = 290;
            this.cmbIdQualifier3.FormattingEnabled = true;
            this.cmbIdQualifier3.Location = new System.Drawing.Point(141, 432);
            this.cmbIdQualifier3.Name = "cmbIdQualifier3";
            this.cmbIdQualifier3.Size = new System.Drawing.Size(102, 21);
            this.cmbIdQualifier3.TabIndex = 81;
            // 
            // cmbCoverageType3
            // 
            this.cmbCoverageType3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCoverageType3.FormattingEnabled = true;
            this.cmbCoverageType3.Location = new System.Drawing.Point(141, 405);
            this.cmbCoverageType3.Name = "cmbCoverageType3";
            this.cmbCoverageType3.Size = new System.Drawing.Size(102, 21);
            this.cmbCoverageType3.TabIndex = 80;
            // 
            // cmbInsurancePlan3
            // 
            this.cmbInsurancePlan3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInsurancePlan3.FormattingEnabled = true;
            this.cmbInsurancePlan3.Location = new System.Drawing.Point(141, 378);
            this.cmbInsurancePlan3.Name = "cmbInsurancePlan3";
            this.cmbInsurancePlan3.Size = new System.Drawing.Size(102, 21);
            this.cmbInsurancePlan3.TabIndex = 79;
            // 
            // txtBeAm10
            // 
            this.txtBeAm10.BackColor = System.Drawing.Color.Transparent;
            this.txtBeAm10.IsValidateFired = true;
            this.txtBeAm10.Location = new System.Drawing.Point(667, 335);
            this.txtBeAm10.MinValue = ((long)(0));
            this.txtBeAm10.Name = "txtBeAm10";
            this.txtBeAm10.Size = new System.Drawing.Size(62, 21);
            this.txtBeAm10.TabIndex = 77;
            // 
            // txtpaAm10
            // 
            this.txtpaAm10.BackColor = System.Drawing.Color.Transparent;
            this.txtpaAm10.IsValidateFired = true;
            this.txtpaAm10.Location = new System.Drawing.Point(504, 335);
            this.txtpaAm10.MinValue = ((long)(0));
            this.txtpaAm10.Name = "txtpaAm10";
            this.txtpaAm10.Size = new System.Drawing.Size(57, 21);
            this.txtpaAm10.TabIndex = 75;
            // 
            // txtOpAm10
            // 
            this.txtOpAm10.BackColor = System.Drawing.Color.Transparent;
            this.txtOpAm10.IsValidateFired = true;
            this.txtOpAm10.Location = new System.Drawing.Point(335, 335);
            this.txtOpAm10.MinValue = ((long)(0));
            this.txtOpAm10.Name = "txtOpAm10";
            this.txtOpAm10.Size = new System.Drawing.Size(55, 21);
            this.txtOpAm10.TabIndex = 73;
            // 
            // txtRejectCode10
            // 
            this.txtRejectCode10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRejectCode10.Location = new System.Drawing.Point(769, 334);
            this.txtRejectCode10.Name = "txtRejectCode10";
            this.txtRejectCode10.Size = new System.Drawing.Size(42, 20);
            this.txtRejectCode10.TabIndex = 78;
            // 
            // cmbStageQualifier10
            // 
            this.cmbStageQualifier10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStageQualifier10.DropDownWidth = 400;
            this.cmbStageQualifier10.FormattingEnabled = true;
            this.cmbStageQualifier10.Location = new System.Drawing.Point(593, 335);
            this.cmbStageQualifier10.Name = "cmbStageQualifier10";
            this.cmbStageQualifier10.Size = new System.Drawing.Size(64, 21);
            this.cmbStageQualifier10.TabIndex = 76;
            // 
            // cmbAmtQualifier10
            // 
            this.cmbAmtQualifier10.DropDownHeight = 240;
            this.cmbAmtQualifier10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAmtQualifier10.DropDownWidth = 400;
            this.cmbAmtQualifier10.FormattingEnabled = true;
            this.cmbAmtQualifier10.IntegralHeight = false;
            this.cmbAmtQualifier10.Location = new System.Drawing.Point(427, 335);
            this.cmbAmtQualifier10.Name = "cmbAmtQualifier10";
            this.cmbAmtQualifier10.Size = new System.Drawing.Size(61, 21);
            this.cmbAmtQualifier10.TabIndex = 74;
            // 
            // cmbPaidQualifier10
            // 
            this.cmbPaidQualifier10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPaidQualifier10.DropDownWidth = 240;
            this.cmbPaidQualifier10.FormattingEnabled = true;
            this.cmbPaidQualifier10.Location = new System.Drawing.Point(260, 335);
            this.cmbPaidQualifier10.Name = "cmbPaidQualifier10";
            this.cmbPaidQualifier10.Size = new System.Drawing.Size(61, 21);
            this.cmbPaidQualifier10.TabIndex = 72;
            // 
            // txtBeAm9
            // 
            this.txtBeAm9.BackColor = System.Drawing.Color.Transparent;
            this.txtBeAm9.IsValidateFired = true;
            this.txtBeAm9.Location = new System.Drawing.Point(667, 308);
            this.txtBeAm9.MinValue = ((long)(0));
            this.txtBeAm9.Name = "txtBeAm9";
            this.txtBeAm9.Size = new System.Drawing.Size(62, 21);
            this.txtBeAm9.TabIndex = 70;
            // 
            // txtpaAm9
            // 
            this.txtpaAm9.BackColor = System.Drawing.Color.Transparent;
            this.txtpaAm9.IsValidateFired = true;
            this.txtpaAm9.Location = new System.Drawing.Point(504, 308);
            this.txtpaAm9.MinValue = ((long)(0));
            this.txtpaAm9.Name = "txtpaAm9";
            this.txtpaAm9.Size = new System.Drawing.Size(57, 21);
            this.txtpaAm9.TabIndex = 68;
            // 
            // txtOpAm9
            // 
            this.txtOpAm9.BackColor = System.Drawing.Color.Transparent;
            this.txtOpAm9.IsValidateFired = true;
            this.txtOpAm9.Location = new System.Drawing.Point(335, 308);
            this.txtOpAm9.MinValue = ((long)(0));
            this.txtOpAm9.Name = "txtOpAm9";
            this.txtOpAm9.Size = new System.Drawing.Size(55, 21);
            this.txtOpAm9.TabIndex = 66;
            // 
            // txtRejectCode9
            // 
            this.txtRejectCode9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRejectCode9.Location = new System.Drawing.Point(769, 308);
            this.txtRejectCode9.Name = "txtRejectCode9";
            this.txtRejectCode9.Size = new System.Drawing.Size(42, 20);
            this.txtRejectCode9.TabIndex = 71;
            // 
            // cmbStageQualifier9
            // 
            this.cmbStageQualifier9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStageQualifier9.DropDownWidth = 400;
            this.cmbStageQualifier9.FormattingEnabled = true;
            this.cmbStageQualifier9.Location = new System.Drawing.Point(593, 308);
            this.cmbStageQualifier9.Name = "cmbStageQualifier9";
            this.cmbStageQualifier9.Size = new System.Drawing.Size(64, 21);
            this.cmbStageQualifier9.TabIndex = 69;
            // 
            // cmbAmtQualifier9
            // 
            this.cmbAmtQualifier9.DropDownHeight = 240;
            this.cmbAmtQualifier9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAmtQualifier9.DropDownWidth = 400;
            this.cmbAmtQualifier9.FormattingEnabled = true;
            this.cmbAmtQualifier9.IntegralHeight = false;
            this.cmbAmtQualifier9.Location = new System.Drawing.Point(427, 308);
            this.cmbAmtQualifier9.Name = "cmbAmtQualifier9";
            this.cmbAmtQualifier9.Size = new System.Drawing.Size(61, 21);
            this.cmbAmtQualifier9.TabIndex = 67;
            // 
            // cmbPaidQualifier9
            // 
            this.cmbPaidQualifier9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPaidQualifier9.DropDownWidth = 240;
            this.cmbPaidQualifier9.FormattingEnabled = true;
            this.cmbPaidQualifier9.Location = new System.Drawing.Point(260, 308);
            this.cmbPaidQualifier9.Name = "cmbPaidQualifier9";
            this.cmbPaidQualifier9.Size = new System.Drawing.Size(61, 21);
            this.cmbPaidQualifier9.TabIndex = 65;
            // 
            // txtBeAm8
            // 
            this.txtBeAm8.BackColor = System.Drawing.Color.Transparent;
            this.txtBeAm8.IsValidateFired = true;
            this.txtBeAm8.Location = new System.Drawing.Point(667, 282);
            this.txtBeAm8.MinValue = ((long)(0));
            this.txtBeAm8.Name = "txtBeAm8";
            this.txtBeAm8.Size = new System.Drawing.Size(62, 21);
            this.txtBeAm8.TabIndex = 63;
            // 
            // txtpaAm8
            // 
            this.txtpaAm8.BackColor = System.Drawing.Color.Transparent;
            this.txtpaAm8.IsValidateFired = true;
            this.txtpaAm8.Location = new System.Drawing.Point(504, 282);
            this.txtpaAm8.MinValue = ((long)(0));
            this.txtpaAm8.Name = "txtpaAm8";
            this.txtpaAm8.Size = new System.Drawing.Size(57, 21);
            this.txtpaAm8.TabIndex = 61;
            // 
            // txtOpAm8
            // 
            this.txtOpAm8.BackColor = System.Drawing.Color.Transparent;
            this.txtOpAm8.IsValidateFired = true;
            this.txtOpAm8.Location = new System.Drawing.Point(335, 282);
            this.txtOpAm8.MinValue = ((long)(0));
            this.txtOpAm8.Name = "txtOpAm8";
            this.txtOpAm8.Size = new System.Drawing.Size(55, 21);
            this.txtOpAm8.TabIndex = 59;
            // 
            // txtRejectCode8
            // 
            this.txtRejectCode8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRejectCode8.Location = new System.Drawing.Point(769, 283);
            this.txtRejectCode8.Name = "txtRejectCode8";
            this.txtRejectCode8.Size = new System.Drawing.Size(42, 20);
            this.txtRejectCode8.TabIndex = 64;
            // 
            // cmbStageQualifier8
            // 
            this.cmbStageQualifier8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStageQualifier8.DropDownWidth = 400;
            this.cmbStageQualifier8.FormattingEnabled = true;
            this.cmbStageQualifier8.Location = new System.Drawing.Point(593, 282);
            this.cmbStageQualifier8.Name = "cmbStageQualifier8";
            this.cmbStageQualifier8.Size = new System.Drawing.Size(64, 21);
            this.cmbStageQualifier8.TabIndex = 62;
            // 
            // cmbAmtQualifier8
            // 
            this.cmbAmtQualifier8.DropDownHeight = 240;
            this.cmbAmtQualifier8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAmtQualifier8.DropDownWidth = 400;
            this.cmbAmtQualifier8.FormattingEnabled = true;
            this.cmbAmtQualifier8.IntegralHeight = false;
            this.cmbAmtQualifier8.Location = new System.Drawing.Point(427, 282);
            this.cmbAmtQualifier8.Name = "cmbAmtQualifier8";
            this.cmbAmtQualifier8.Size = new System.Drawing.Size(61, 21);
            this.cmbAmtQualifier8.TabIndex = 60;
            // 
            // cmbPaidQualifier8
            // 
            this.cmbPaidQualifier8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPaidQualifier8.DropDownWidth = 240;
            this.cmbPaidQualifier8.FormattingEnabled = true;
            this.cmbPaidQualifier8.Location = new System.Drawing.Point(260, 282);
            this.cmbPaidQualifier8.Name = "cmbPaidQualifier8";
            this.cmbPaidQualifier8.Size = new System.Drawing.Size(61, 21);
            this.cmbPaidQualifier8.TabIndex = 58;
            // 
            // txtBeAm7
            // 
            this.txtBeAm7.BackColor = System.Drawing.Color.Transparent;
            this.txtBeAm7.IsValidateFired = true;
            this.txtBeAm7.Location = new System.Drawing.Point(667, 255);
            this.txtBeAm7.MinValue = ((long)(0));
            this.txtBeAm7.Name = "txtBeAm7";
            this.txtBeAm7.Size = new System.Drawing.Size(62, 21);
            this.txtBeAm7.TabIndex = 56;
            // 
            // txtpaAm7
            // 
            this.txtpaAm7.BackColor = System.Drawing.Color.Transparent;
            this.txtpaAm7.IsValidateFired = true;
            this.txtpaAm7.Location = new System.Drawing.Point(504, 255);
            this.txtpaAm7.MinValue = ((long)(0));
            this.txtpaAm7.Name = "txtpaAm7";
            this.txtpaAm7.Size = new System.Drawing.Size(57, 21);
            this.txtpaAm7.TabIndex = 54;
            // 
            // txtOpAm7
            // 
            this.txtOpAm7.BackColor = System.Drawing.Color.Transparent;
            this.txtOpAm7.IsValidateFired = true;
            this.txtOpAm7.Location = new System.Drawing.Point(335, 255);
            this.txtOpAm7.MinValue = ((long)(0));
            this.txtOpAm7.Name = "txtOpAm7";
            this.txtOpAm7.Size = new System.Drawing.Size(55, 21);
            this.txtOpAm7.TabIndex = 52;
            // 
            // txtRejectCode7
            // 
            this.txtRejectCode7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRejectCode7.Location = new System.Drawing.Point(769, 255);
            this.txtRejectCode7.Name = "txtRejectCode7";
            this.txtRejectCode7.Size = new System.Drawing.Size(42, 20);
            this.txtRejectCode7.TabIndex = 57;
            // 
            // cmbStageQualifier7
            // 
            this.cmbStageQualifier7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStageQualifier7.DropDownWidth = 400;
            this.cmbStageQualifier7.FormattingEnabled = true;
            this.cmbStageQualifier7.Location = new System.Drawing.Point(593, 255);
            this.cmbStageQualifier7.Name = "cmbStageQualifier7";
            this.cmbStageQualifier7.Size = new System.Drawing.Size(64, 21);
            this.cmbStageQualifier7.TabIndex = 55;
            // 
            // cmbAmtQualifier7
            // 
            this.cmbAmtQualifier7.DropDownHeight = 240;
            this.cmbAmtQualifier7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAmtQualifier7.DropDownWidth = 400;
            this.cmbAmtQualifier7.FormattingEnabled = true;
            this.cmbAmtQualifier7.IntegralHeight = false;
            this.cmbAmtQualifier7.Location = new System.Drawing.Point(427, 255);
            this.cmbAmtQualifier7.Name = "cmbAmtQualifier7";
            this.cmbAmtQualifier7.Size = new System.Drawing.Size(61, 21);
            this.cmbAmtQualifier7.TabIndex = 53;
            // 
            // cmbPaidQualifier7
            // 
            this.cmbPaidQualifier7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPaidQualifier7.DropDownWidth = 240;
            this.cmbPaidQualifier7.FormattingEnabled = true;
            this.cmbPaidQualifier7.Location = new System.Drawing.Point(260, 255);
            this.cmbPaidQualifier7.Name = "cmbPaidQualifier7";
            this.cmbPaidQualifier7.Size = new System.Drawing.Size(61, 21);
            this.cmbPaidQualifier7.TabIndex = 51;
            // 
            // txtBeAm6
            // 
            this.txtBeAm6.BackColor = System.Drawing.Color.Transparent;
            this.txtBeAm6.IsValidateFired = true;
            this.txtBeAm6.Location = new System.Drawing.Point(667, 228);
            this.txtBeAm6.MinValue = ((long)(0));
            this.txtBeAm6.Name = "txtBeAm6";
            this.txtBeAm6.Size = new System.Drawing.Size(62, 21);
            this.txtBeAm6.TabIndex = 49;
            // 
            // txtpaAm6
            // 
            this.txtpaAm6.BackColor = System.Drawing.Color.Transparent;
            this.txtpaAm6.IsValidateFired = true;
            this.txtpaAm6.Location = new System.Drawing.Point(504, 228);
            this.txtpaAm6.MinValue = ((long)(0));
            this.txtpaAm6.Name = "txtpaAm6";
            this.txtpaAm6.Size = new System.Drawing.Size(57, 21);
            this.txtpaAm6.TabIndex = 47;
            // 
            // txtOpAm6
            // 
            this.txtOpAm6.BackColor = System.Drawing.Color.Transparent;
            this.txtOpAm6.IsValidateFired = true;
            this.txtOpAm6.Location = new System.Drawing.Point(335, 228);
            this.txtOpAm6.MinValue = ((long)(0));
            this.txtOpAm6.Name = "txtOpAm6";
            this.txtOpAm6.Size = new System.Drawing.Size(55, 21);
            this.txtOpAm6.TabIndex = 45;
            // 
            // txtRejectCode6
            // 
            this.txtRejectCode6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRejectCode6.Location = new System.Drawing.Point(769, 229);
            this.txtRejectCode6.Name = "txtRejectCode6";
            this.txtRejectCode6.Size = new System.Drawing.Size(42, 20);
            this.txtRejectCode6.TabIndex = 50;
            // 
            // cmbStageQualifier6
            // 
            this.cmbStageQualifier6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStageQualifier6.DropDownWidth = 400;
            this.cmbStageQualifier6.FormattingEnabled = true;
            this.cmbStageQualifier6.Location = new System.Drawing.Point(593, 228);
            this.cmbStageQualifier6.Name = "cmbStageQualifier6";
            this.cmbStageQualifier6.Size = new System.Drawing.Size(64, 21);
            this.cmbStageQualifier6.TabIndex = 48;
            // 
            // cmbAmtQualifier6
            // 
            this.cmbAmtQualifier6.DropDownHeight = 240;
            this.cmbAmtQualifier6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAmtQualifier6.DropDownWidth = 400;
            this.cmbAmtQualifier6.FormattingEnabled = true;
            this.cmbAmtQualifier6.IntegralHeight = false;
            this.cmbAmtQualifier6.Location = new System.Drawing.Point(427, 228);
            this.cmbAmtQualifier6.Name = "cmbAmtQualifier6";
            this.cmbAmtQualifier6.Size = new System.Drawing.Size(61, 21);
            this.cmbAmtQualifier6.TabIndex = 46;
            // 
            // cmbPaidQualifier6
            // 
            this.cmbPaidQualifier6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPaidQualifier6.DropDownWidth = 240;
            this.cmbPaidQualifier6.FormattingEnabled = true;
            this.cmbPaidQualifier6.Location = new System.Drawing.Point(260, 228);
            this.cmbPaidQualifier6.Name = "cmbPaidQualifier6";
            this.cmbPaidQualifier6.Size = new System.Drawing.Size(61, 21);
            this.cmbPaidQualifier6.TabIndex = 44;
            // 
            // txtBeAm5
            // 
            this.txtBeAm5.BackColor = System.Drawing.Color.Transparent;
            this.txtBeAm5.IsValidateFired = true;
            this.txtBeAm5.Location = new System.Drawing.Point(667, 178);
            this.txtBeAm5.MinValue = ((long)(0));
            this.txtBeAm5.Name = "txtBeAm5";
            this.txtBeAm5.Size = new System.Drawing.Size(62, 21);
            this.txtBeAm5.TabIndex = 38;
            // 
            // txtBeAm4
            // 
            this.txtBeAm4.BackColor = System.Drawing.Color.Transparent;
            this.txtBeAm4.IsValidateFired = true;
            this.txtBeAm4.Location = new System.Drawing.Point(667, 150);
            this.txtBeAm4.MinValue = ((long)(0));
            this.txtBeAm4.Name = "txtBeAm4";
            this.txtBeAm4.Size = new System.Drawing.Size(62, 21);
            this.txtBeAm4.TabIndex = 31;
            // 
            // txtBeAm3
            // 
            this.txtBeAm3.BackColor = System.Drawing.Color.Transparent;
            this.txtBeAm3.IsValidateFired = true;
            this.txtBeAm3.Location = new System.Drawing.Point(667, 124);
            this.txtBeAm3.MinValue = ((long)(0));
            this.txtBeAm3.Name = "txtBeAm3";
            this.txtBeAm3.Size = new System.Drawing.Size(62, 21);
            this.txtBeAm3.TabIndex = 24;
            // 
            // txtBeAm2
            // 
            this.txtBeAm2.BackColor = System.Drawing.Color.Transparent;
            this.txtBeAm2.IsValidateFired = true;
            this.txtBeAm2.Location = new System.Drawing.Point(667, 97);
            this.txtBeAm2.MinValue = ((long)(0));
            this.txtBeAm2.Name = "txtBeAm2";
            this.txtBeAm2.Size = new System.Drawing.Size(62, 21);
            this.txtBeAm2.TabIndex = 17;
            // 
            // txtBeAm1
            // 
            this.txtBeAm1.BackColor = System.Drawing.Color.Transparent;
            this.txtBeAm1.IsValidateFired = true;
            this.txtBeAm1.Location = new System.Drawing.Point(667, 71);
            this.txtBeAm1.MinValue = ((long)(0));
            this.txtBeAm1.Name = "txtBeAm1";
            this.txtBeAm1.Size = new System.Drawing.Size(62, 21);
            this.txtBeAm1.TabIndex = 10;
            // 
            // txtpaAm5
            // 
            this.txtpaAm5.BackColor = System.Drawing.Color.Transparent;
            this.txtpaAm5.IsValidateFired = true;
            this.txtpaAm5.Location = new System.Drawing.Point(504, 178);
            this.txtpaAm5.MinValue = ((long)(0));
            this.txtpaAm5.Name = "txtpaAm5";
            this.txtpaAm5.Size = new System.Drawing.Size(57, 21);
            this.txtpaAm5.TabIndex = 36;
            // 
            // txtpaAm4
            // 
            this.txtpaAm4.BackColor = System.Drawing.Color.Transparent;
            this.txtpaAm4.IsValidateFired = true;
            this.txtpaAm4.Location = new System.Drawing.Point(504, 150);
            this.txtpaAm4.MinValue = ((long)(0));
            this.txtpaAm4.Name = "txtpaAm4";
            this.txtpaAm4.Size = new System.Drawing.Size(57, 21);
            this.txtpaAm4.TabIndex = 29;
            // 
            // txtpaAm3
            // 
            this.txtpaAm3.BackColor = System.Drawing.Color.Transparent;
            this.txtpaAm3.IsValidateFired = true;
            this.txtpaAm3.Location = new System.Drawing.Point(504, 124);
            this.txtpaAm3.MinValue = ((long)(0));
            this.txtpaAm3.Name = "txtpaAm3";
            this.txtpaAm3.Size = new System.Drawing.Size(57, 21);
            this.txtpaAm3.TabIndex = 22;
            // 
            // txtpaAm2
            // 
            this.txtpaAm2.BackColor = System.Drawing.Color.Transparent;
            this.txtpaAm2.IsValidateFired = true;
            this.txtpaAm2.Location = new System.Drawing.Point(504, 98);
            this.txtpaAm2.MinValue = ((long)(0));
            this.txtpaAm2.Name = "txtpaAm2";
            this.txtpaAm2.Size = new System.Drawing.Size(57, 21);
            this.txtpaAm2.TabIndex = 15;
            // 
            // txtpaAm1
            // 
            this.txtpaAm1.BackColor = System.Drawing.Color.Transparent;
            this.txtpaAm1.IsValidateFired = true;
            this.txtpaAm1.Location = new System.Drawing.Point(504, 71);
            this.txtpaAm1.MinValue = ((long)(0));
            this.txtpaAm1.Name = "txtpaAm1";
            this.txtpaAm1.Size = new System.Drawing.Size(57, 21);
            this.txtpaAm1.TabIndex = 8;
            // 
            // txtOpAm5
            // 
            this.txtOpAm5.BackColor = System.Drawing.Color.Transparent;
            this.txtOpAm5.IsValidateFired = true;
            this.txtOpAm5.Location = new System.Drawing.Point(335, 178);
            this.txtOpAm5.MinValue = ((long)(0));
            this.txtOpAm5.Name = "txtOpAm5";
            this.txtOpAm5.Size = new System.Drawing.Size(55, 21);
            this.txtOpAm5.TabIndex = 34;
            // 
            // txtOpAm4
            // 
            this.txtOpAm4.BackColor = System.Drawing.Color.Transparent;
            this.txtOpAm4.IsValidateFired = true;
            this.txtOpAm4.Location = new System.Drawing.Point(335, 151);
            this.txtOpAm4.MinValue = ((long)(0));
            this.txtOpAm4.Name = "txtOpAm4";
            this.txtOpAm4.Size = new System.Drawing.Size(55, 21);
            this.txtOpAm4.TabIndex = 27;
            // 
            // txtOpAm3
            // 
            this.txtOpAm3.BackColor = System.Drawing.Color.Transparent;
            this.txtOpAm3.IsValidateFired = true;
            this.txtOpAm3.Location = new System.Drawing.Point(335, 125);
            this.txtOpAm3.MinValue = ((long)(0));
            this.txtOpAm3.Name = "txtOpAm3";
            this.txtOpAm3.Size = new System.Drawing.Size(55, 21);
            this.txtOpAm3.TabIndex = 20;
            // 
            // txtOpAm2
            // 
            this.txtOpAm2.BackColor = System.Drawing.Color.Transparent;
            this.txtOpAm2.IsValidateFired = true;
            this.txtOpAm2.Location = new System.Drawing.Point(335, 98);
            this.txtOpAm2.MinValue = ((long)(0));
            this.txtOpAm2.Name = "txtOpAm2";
            this.txtOpAm2.Size = new System.Drawing.Size(55, 21);
            this.txtOpAm2.TabIndex = 13;
            // 
            // txtOpAm1
            // 
            this.txtOpAm1.BackColor = System.Drawing.Color.Transparent;
            this.txtOpAm1.IsValidateFired = true;
            this.txtOpAm1.Location = new System.Drawing.Point(335, 71);
            this.txtOpAm1.MinValue = ((long)(0));
            this.txtOpAm1.Name = "txtOpAm1";
            this.txtOpAm1.Size = new System.Drawing.Size(55, 21);
            this.txtOpAm1.TabIndex = 6;
            // 
            // txtRejectCode5
            // 
            this.txtRejectCode5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRejectCode5.Location = new System.Drawing.Point(769, 178);
            this.txtRejectCode5.Name = "txtRejectCode5";
            this.txtRejectCode5.Size = new System.Drawing.Size(42, 20);
            this.txtRejectCode5.TabIndex = 39;
            // 
            // cmbStageQualifier5
            // 
            this.cmbStageQualifier5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStageQualifier5.DropDownWidth = 400;
            this.cmbStageQualifier5.FormattingEnabled = true;
            this.cmbStageQualifier5.Location = new System.Drawing.Point(593, 178);
            this.cmbStageQualifier5.Name = "cmbStageQualifier5";
            this.cmbStageQualifier5.Size = new System.Drawing.Size(64, 21);
            this.cmbStageQualifier5.TabIndex = 37;
            // 
            // cmbAmtQualifier5
            // 
            this.cmbAmtQualifier5.DropDownHeight = 240;
            this.cmbAmtQualifier5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAmtQualifier5.DropDownWidth = 400;
            this.cmbAmtQualifier5.FormattingEnabled = true;
            this.cmbAmtQualifier5.IntegralHeight = false;
            this.cmbAmtQualifier5.Location = new System.Drawing.Point(427, 178);
            this.cmbAmtQualifier5.Name = "cmbAmtQualifier5";
            this.cmbAmtQualifier5.Size = new System.Drawing.Size(61, 21);
            this.cmbAmtQualifier5.TabIndex = 35;
            // 
            // cmbPaidQualifier5
            // 
            this.cmbPaidQualifier5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPaidQualifier5.DropDownWidth = 240;
            this.cmbPaidQualifier5.FormattingEnabled = true;
            this.cmbPaidQualifier5.Location = new System.Drawing.Point(260, 178);
            this.cmbPaidQualifier5.Name = "cmbPaidQualifier5";
            this.cmbPaidQualifier5.Size = new System.Drawing.Size(61, 21);
            this.cmbPaidQualifier5.TabIndex = 33;
            // 
            // txtRejectCode4
            // 
            this.txtRejectCode4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRejectCode4.Location = new System.Drawing.Point(769, 150);
            this.txtRejectCode4.Name = "txtRejectCode4";
            this.txtRejectCode4.Size = new System.Drawing.Size(42, 20);
            this.txtRejectCode4.TabIndex = 32;
            // 
            // cmbStageQualifier4
            // 
            this.cmbStageQualifier4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStageQualifier4.DropDownWidth = 400;
            this.cmbStageQualifier4.FormattingEnabled = true;
            this.cmbStageQualifier4.Location = new System.Drawing.Point(593, 151);
            this.cmbStageQualifier4.Name = "cmbStageQualifier4";
            this.cmbStageQualifier4.Size = new System.Drawing.Size(64, 21);
            this.cmbStageQualifier4.TabIndex = 30;
            // 
            // cmbAmtQualifier4
            // 
            this.cmbAmtQualifier4.DropDownHeight = 240;
            this.cmbAmtQualifier4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAmtQualifier4.DropDownWidth = 400;
            this.cmbAmtQualifier4.FormattingEnabled = true;
            this.cmbAmtQualifier4.IntegralHeight = false;
            this.cmbAmtQualifier4.Location = new System.Drawing.Point(427, 150);
            this.cmbAmtQualifier4.Name = "cmbAmtQualifier4";
            this.cmbAmtQualifier4.Size = new System.Drawing.Size(61, 21);
            this.cmbAmtQualifier4.TabIndex = 28;
            // 
            // cmbPaidQualifier4
            // 
            this.cmbPaidQualifier4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPaidQualifier4.DropDownWidth = 240;
            this.cmbPaidQualifier4.FormattingEnabled = true;
            this.cmbPaidQualifier4.Location = new System.Drawing.Point(260, 151);
            this.cmbPaidQualifier4.Name = "cmbPaidQualifier4";
            this.cmbPaidQualifier4.Size = new System.Drawing.Size(61, 21);
            this.cmbPaidQualifier4.TabIndex = 26;
            // 
            // txtRejectCode3
            // 
            this.txtRejectCode3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRejectCode3.Location = new System.Drawing.Point(769, 124);
            this.txtRejectCode3.Name = "txtRejectCode3";
            this.txtRejectCode3.Size = new System.Drawing.Size(42, 20);
            this.txtRejectCode3.TabIndex = 25;
            // 
            // cmbStageQualifier3
            // 
            this.cmbStageQualifier3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStageQualifier3.DropDownWidth = 400;
            this.cmbStageQualifier3.FormattingEnabled = true;
            this.cmbStageQualifier3.Location = new System.Drawing.Point(593, 124);
            this.cmbStageQualifier3.Name = "cmbStageQualifier3";
            this.cmbStageQualifier3.Size = new System.Drawing.Size(64, 21);
            this.cmbStageQualifier3.TabIndex = 23;
            // 
            // cmbAmtQualifier3
            // 
            this.cmbAmtQualifier3.DropDownHeight = 240;
            this.cmbAmtQualifier3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAmtQualifier3.DropDownWidth = 400;
            this.cmbAmtQualifier3.FormattingEnabled = true;
            this.cmbAmtQualifier3.IntegralHeight = false;
            this.cmbAmtQualifier3.Location = new System.Drawing.Point(427, 124);
            this.cmbAmtQualifier3.Name = "cmbAmtQualifier3";
            this.cmbAmtQualifier3.Size = new System.Drawing.Size(61, 21);
            this.cmbAmtQualifier3.TabIndex = 21;
            // 
            // cmbPaidQualifier3
            // 
            this.cmbPaidQualifier3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPaidQualifier3.DropDownWidth = 240;
            this.cmbPaidQualifier3.FormattingEnabled = true;
            this.cmbPaidQualifier3.Location = new System.Drawing.Point(260, 124);
            this.cmbPaidQualifier3.Name = "cmbPaidQualifier3";
            this.cmbPaidQualifier3.Size = new System.Drawing.Size(61, 21);
            this.cmbPaidQualifier3.TabIndex = 19;
            // 
            // txtRejectCode2
            // 
            this.txtRejectCode2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRejectCode2.Location = new System.Drawing.Point(769, 97);
            this.txtRejectCode2.Name = "txtRejectCode2";
            this.txtRejectCode2.Size = new System.Drawing.Size(42, 20);
            this.txtRejectCode2.TabIndex = 18;
            // 
            // cmbStageQualifier2
            // 
            this.cmbStageQualifier2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStageQualifier2.DropDownWidth = 400;
            this.cmbStageQualifier2.FormattingEnabled = true;
            this.cmbStageQualifier2.Location = new System.Drawing.Point(593, 98);
            this.cmbStageQualifier2.Name = "cmbStageQualifier2";
            this.cmbStageQualifier2.Size = new System.Drawing.Size(64, 21);
            this.cmbStageQualifier2.TabIndex = 16;
            // 
            // cmbAmtQualifier2
            // 
            this.cmbAmtQualifier2.DropDownHeight = 240;
            this.cmbAmtQualifier2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAmtQualifier2.DropDownWidth = 400;
            this.cmbAmtQualifier2.FormattingEnabled = true;
            this.cmbAmtQualifier2.IntegralHeight = false;
            this.cmbAmtQualifier2.Location = new System.Drawing.Point(427, 97);
            this.cmbAmtQualifier2.Name = "cmbAmtQualifier2";
            this.cmbAmtQualifier2.Size = new System.Drawing.Size(61, 21);
            this.cmbAmtQualifier2.TabIndex = 14;
            // 
            // cmbPaidQualifier2
            // 
            this.cmbPaidQualifier2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPaidQualifier2.DropDownWidth = 240;
            this.cmbPaidQualifier2.FormattingEnabled = true;
            this.cmbPaidQualifier2.Location = new System.Drawing.Point(260, 98);
            this.cmbPaidQualifier2.Name = "cmbPaidQualifier2";
            this.cmbPaidQualifier2.Size = new System.Drawing.Size(61, 21);
            this.cmbPaidQualifier2.TabIndex = 12;
            // 
            // txtOpID2
            // 
            this.txtOpID2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOpID2.Location = new System.Drawing.Point(141, 309);
            this.txtOpID2.Name = "txtOpID2";
            this.txtOpID2.Size = new System.Drawing.Size(102, 20);
            this.txtOpID2.TabIndex = 43;
            // 
            // cmbIdQualifier2
            // 
            this.cmbIdQualifier2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIdQualifier2.DropDownWidth = 290;
            this.cmbIdQualifier2.FormattingEnabled = true;
            this.cmbIdQualifier2.Location = new System.Drawing.Point(141, 282);
            this.cmbIdQualifier2.Name = "cmbIdQualifier2";
            this.cmbIdQualifier2.Size = new System.Drawing.Size(102, 21);
            this.cmbIdQualifier2.TabIndex = 42;
            // 
            // cmbCoverageType2
            // 
            this.cmbCoverageType2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCoverageType2.FormattingEnabled = true;
            this.cmbCoverageType2.Location = new System.Drawing.Point(141, 255);
            this.cmbCoverageType2.Name = "cmbCoverageType2";
            this.cmbCoverageType2.Size = new System.Drawing.Size(102, 21);
            this.cmbCoverageType2.TabIndex = 41;
            // 
            // cmbInsurancePlan2
            // 
            this.cmbInsurancePlan2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInsurancePlan2.FormattingEnabled = true;
            this.cmbInsurancePlan2.Location = new System.Drawing.Point(141, 228);
            this.cmbInsurancePlan2.Name = "cmbInsurancePlan2";
            this.cmbInsurancePlan2.Size = new System.Drawing.Size(102, 21);
            this.cmbInsurancePlan2.TabIndex = 40;
            // 
            // txtRejectCode1
            // 
            this.txtRejectCode1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRejectCode1.Location = new System.Drawing.Point(769, 69);
            this.txtRejectCode1.Name = "txtRejectCode1";
            this.txtRejectCode1.Size = new System.Drawing.Size(42, 20);
            this.txtRejectCode1.TabIndex = 11;
            // 
            // cmbStageQualifier1
            // 
            this.cmbStageQualifier1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStageQualifier1.DropDownWidth = 400;
            this.cmbStageQualifier1.FormattingEnabled = true;
            this.cmbStageQualifier1.Location = new System.Drawing.Point(593, 71);
            this.cmbStageQualifier1.Name = "cmbStageQualifier1";
            this.cmbStageQualifier1.Size = new System.Drawing.Size(64, 21);
            this.cmbStageQualifier1.TabIndex = 9;
            // 
            // cmbAmtQualifier1
            // 
            this.cmbAmtQualifier1.DropDownHeight = 240;
            this.cmbAmtQualifier1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAmtQualifier1.DropDownWidth = 400;
            this.cmbAmtQualifier1.FormattingEnabled = true;
            this.cmbAmtQualifier1.IntegralHeight = false;
            this.cmbAmtQualifier1.Location = new System.Drawing.Point(427, 71);
            this.cmbAmtQualifier1.Name = "cmbAmtQualifier1";
            this.cmbAmtQualifier1.Size = new System.Drawing.Size(61, 21);
            this.cmbAmtQualifier1.TabIndex = 7;
            // 
            // cmbPaidQualifier1
            // 
            this.cmbPaidQualifier1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPaidQualifier1.DropDownWidth = 240;
            this.cmbPaidQualifier1.FormattingEnabled = true;
            this.cmbPaidQualifier1.Location = new System.Drawing.Point(260, 71);
            this.cmbPaidQualifier1.Name = "cmbPaidQualifier1";
            this.cmbPaidQualifier1.Size = new System.Drawing.Size(61, 21);
            this.cmbPaidQualifier1.TabIndex = 5;
            // 
            // txtOpID1
            // 
            this.txtOpID1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOpID1.Location = new System.Drawing.Point(141, 152);
            this.txtOpID1.Name = "txtOpID1";
            this.txtOpID1.Size = new System.Drawing.Size(102, 20);
            this.txtOpID1.TabIndex = 4;
            // 
            // cmbIdQualifier1
            // 
            this.cmbIdQualifier1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIdQualifier1.DropDownWidth = 290;
            this.cmbIdQualifier1.FormattingEnabled = true;
            this.cmbIdQualifier1.Location = new System.Drawing.Point(141, 125);
            this.cmbIdQualifier1.Name = "cmbIdQualifier1";
            this.cmbIdQualifier1.Size = new System.Drawing.Size(102, 21);
            this.cmbIdQualifier1.TabIndex = 3;
            // 
            // cmbCoverageType1
            // 
            this.cmbCoverageType1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCoverageType1.FormattingEnabled = true;
            this.cmbCoverageType1.Location = new System.Drawing.Point(141, 98);
            this.cmbCoverageType1.Name = "cmbCoverageType1";
            this.cmbCoverageType1.Size = new System.Drawing.Size(102, 21);
            this.cmbCoverageType1.TabIndex = 2;
            // 
            // cmbInsurancePlan1
            // 
            this.cmbInsurancePlan1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInsurancePlan1.FormattingEnabled = true;
            this.cmbInsurancePlan1.Location = new System.Drawing.Point(141, 71);
            this.cmbInsurancePlan1.Name = "cmbInsurancePlan1";
            this.cmbInsurancePlan1.Size = new System.Drawing.Size(102, 21);
            this.cmbInsurancePlan1.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(87, 156);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(48, 13);
            this.label4.TabIndex = 363;
            this.label4.Text = "O.P. ID :";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(25, 128);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(107, 13);
            this.label3.TabIndex = 362;
            this.label3.Text = "O.P. ID QUALIFIER :";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 101);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(124, 13);
            this.label2.TabIndex = 361;
            this.label2.Text = "O.P.COVERAGE TYPE :";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(19, 77);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(119, 13);
            this.label1.TabIndex = 360;
            this.label1.Text = "INSURANCE PLAN 1 : ";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(756, 28);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(71, 31);
            this.label11.TabIndex = 370;
            this.label11.Text = "O.P.REJECT CODE";
            this.label11.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(668, 25);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(58, 45);
            this.label10.TabIndex = 369;
            this.label10.Text = "BENIFIT STAGE AMT";
            this.label10.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(591, 25);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(57, 45);
            this.label9.TabIndex = 368;
            this.label9.Text = "BENIFIT STAGE QUAF";
            this.label9.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(501, 28);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(62, 29);
            this.label8.TabIndex = 367;
            this.label8.Text = "O.P. PAT RES AMT";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(419, 24);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(73, 42);
            this.label7.TabIndex = 366;
            this.label7.Text = "O.P.PAT RES \r\nAMT QUAF";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(332, 31);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(59, 29);
            this.label6.TabIndex = 365;
            this.label6.Text = "O.P. AMT PAID";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(256, 31);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(68, 29);
            this.label5.TabIndex = 364;
            this.label5.Text = "O.P.AMT PAID QUAF";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(330, 528);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 27);
            this.btnSave.TabIndex = 119;
            this.btnSave.Text = "&SAVE";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.MouseLeave += new System.EventHandler(this.btnSave_MouseLeave);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click_1);
            this.btnSave.Leave += new System.EventHandler(this.btnSave_Leave);
            this.btnSave.Enter += new System.EventHandler(this.btnSave_Enter);
            this.btnSave.EnabledChanged += new System.EventHandler(this.btnSave_EnabledChanged);
            this.btnSave.MouseEnter += new System.EventHandler(this.btnSave_MouseEnter);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(431, 528);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 27);
            this.btnCancel.TabIndex = 118;
            this.btnCancel.Text = "&CANCEL";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnSave_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click_2);
            this.btnCancel.Leave += new System.EventHandler(this.btnSave_Leave);
            this.btnCancel.Enter += new System.EventHandler(this.btnSave_Enter);
            this.btnCancel.EnabledChanged += new System.EventHandler(this.btnSave_EnabledChanged);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnSave_MouseEnter);
            // 
            // txtIsRej1
            // 
            this.txtIsRej1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIsRej1.Location = new System.Drawing.Point(102, 179);
            this.txtIsRej1.Name = "txtIsRej1";
            this.txtIsRej1.ReadOnly = true;
            this.txtIsRej1.Size = new System.Drawing.Size(27, 20);
            this.txtIsRej1.TabIndex = 26324;
            this.txtIsRej1.Visible = false;
            // 
            // txtIsRej2
            // 
            this.txtIsRej2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIsRej2.Location = new System.Drawing.Point(104, 334);
            this.txtIsRej2.Name = "txtIsRej2";
            this.txtIsRej2.ReadOnly = true;
            this.txtIsRej2.Size = new System.Drawing.Size(27, 20);
            this.txtIsRej2.TabIndex = 26325;
            this.txtIsRej2.Visible = false;
            // 
            // txtIsRej3
            // 
            this.txtIsRej3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIsRej3.Location = new System.Drawing.Point(102, 486);
            this.txtIsRej3.Name = "txtIsRej3";
            this.txtIsRej3.ReadOnly = true;
            this.txtIsRej3.Size = new System.Drawing.Size(27, 20);
            this.txtIsRej3.TabIndex = 26326;
            this.txtIsRej3.Visible = false;
            // 
            // Rx_COBNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(849, 557);
            this.ControlBox = false;
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Name = "Rx_COBNew";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.Rx_COBNew_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
