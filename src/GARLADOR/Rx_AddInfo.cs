/*
 * Declares the controls and state fields of a Windows Forms dialog and releases its component
 * container when the form is disposed. The controls come in numbered sets from 1 to 6, each with
 * time, shift, quantity and split-quantity inputs, a time label and a row of day-of-week check
 * boxes. Around these sets sit discontinue and start dates, repack charge options, sig code, route
 * and an extra "other time" entry. The form's fields also hold a BLL processing object and the
 * previous discontinue date.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using GARLADORCustomControl;
using System.Threading;

namespace GARLADOR
{
	/// <summary>
	/// Summary description for Rx_AddInfo.
	/// </summary>
	public partial class Rx_AddInfo : System.Windows.Forms.Form
	{
        #region Public Variables

        /// <summary>
        /// Most controls are public fields, so any code holding a reference to the form can read or
        /// set them directly. Renaming or narrowing one changes what that outside code can reach.
        /// </summary>
        public Panel grpEnterNursingHome;
        public Label lblTime5;
        public Label lblTime4;
        public Label lblTime3;
        public Label lblTime2;
        public Label lblTime1;
        public Label lblDiscontinue;
        public ComboBox cmbFormType;
        public Label lblForm;
        public ComboBox cmbTreatment;
        public ComboBox cmbPRN;
        public Label lblTreatment;
        public Label lblPRN;
        public Label label45;
        public TextBox txtOtherTime;
        public ComboBox cmbPrnType;
        public Label label1;
        public CheckBox chkOtherTime;
        /// <summary>
        /// Time, shift and quantity inputs share a suffix from 1 to 6, so slot N's values are read
        /// from cmbTimeN, cmbShiftN and txtQtyN together. Slot 6 is declared further down, beside
        /// lblTime6.
        /// </summary>
        public ComboBox cmbTime1;
        public ComboBox cmbTime2;
        public ComboBox cmbTime5;
        public ComboBox cmbTime4;
        public ComboBox cmbTime3;
        public Label label2;
        public Date dtDiscontinueDate;
        public Label label3;
        public ComboBox cmbShift5;
        public ComboBox cmbShift4;
        public ComboBox cmbShift3;
        public ComboBox cmbShift2;
        public ComboBox cmbShift1;
        /// <summary>
        /// The timer and the tooltip are private, so only this form's own code can use them.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private ToolTip tip;
        public Label label4;
        public TextBox txtQty5;
        public TextBox txtQty4;
        public TextBox txtQty3;
        public TextBox txtQty2;
        public TextBox txtQty1;
        public Button button1;
        public CheckBox chkTextFormat;
        public CheckBox chkMorning;
        public CheckBox chkBedTime;
        public CheckBox chkEvening;
        public CheckBox chkNoon;
        public CheckBox chkMidNight;
        public TextBox txtQty6;
        public ComboBox cmbShift6;
        public ComboBox cmbTime6;
        public Label lblTime6;
        public CheckBox chkRepackCharges;
        public Label label5;
        public TextBox txtRePackCharges;
        public Panel grpdays;
        private Label label6;
        /// <summary>
        /// Each slot from 1 to 6 has a chkDailyN box plus seven weekday boxes with the same suffix.
        /// Note the mixed casing of Chk/chk across these names.
        /// </summary>
        public CheckBox chkDaily6;
        public CheckBox ChkSunday6;
        public CheckBox Chksaturday6;
        public CheckBox Chkfriday6;
        public CheckBox Chkthursday6;
        public CheckBox Chktuesday6;
        public CheckBox ChkMonday6;
        public CheckBox Chkwednesday6;
        private Label label15;
        public CheckBox chkDaily5;
        public CheckBox ChkSunday5;
        public CheckBox Chksaturday5;
        public CheckBox Chkfriday5;
        public CheckBox Chkthursday5;
        public CheckBox Chktuesday5;
        public CheckBox ChkMonday5;
        public CheckBox Chkwednesday5;
        private Label label14;
        public CheckBox chkDaily4;
        public CheckBox ChkSunday4;
        public CheckBox Chksaturday4;
        public CheckBox Chkfriday4;
        public CheckBox Chkthursday4;
        public CheckBox Chktuesday4;
        public CheckBox ChkMonday4;
        public CheckBox Chkwednesday4;
        private Label label13;
        public CheckBox chkDaily3;
        public CheckBox ChkSunday3;
        public CheckBox Chksaturday3;
        public CheckBox Chkfriday3;
        public CheckBox Chkthursday3;
        public CheckBox Chktuesday3;
        public CheckBox ChkMonday3;
        public CheckBox Chkwednesday3;
        private Label label12;
        public CheckBox chkDaily2;
        public CheckBox ChkSunday2;
        public CheckBox Chksaturday2;
        public CheckBox Chkfriday2;
        public CheckBox Chkthursday2;
        public CheckBox Chktuesday2;
        public CheckBox ChkMonday2;
        public CheckBox Chkwednesday2;
        private Label label7;
        public CheckBox chkDaily1;
        public CheckBox ChkSunday1;
        public CheckBox Chksaturday1;
        public CheckBox Chkfriday1;
        public CheckBox Chkthursday1;
        public CheckBox Chktuesday1;
        public CheckBox ChkMonday1;
        public CheckBox Chkwednesday1;
        /// <summary>
        /// Split quantities follow the same 1 to 6 numbering as txtQty1 through txtQty6.
        /// </summary>
        public TextBox txtSplitQty6;
        public TextBox txtSplitQty5;
        public TextBox txtSplitQty4;
        public TextBox txtSplitQty3;
        public TextBox txtSplitQty2;
        public TextBox txtSplitQty1;
        public CheckBox chkSplitLabels;
        public Label label8;
        public CheckBox chkRepackChargesWithDispense;
        public ComboBox cmbSigCode;
        private Label label9;
        public ComboBox cmbRoute;
        private Label label10;
        public Label label11;
        public Date dtStartDate;
        public CheckBox chkAlternateDays;
        public Button button2;
        public Panel panel1;
        private Button button4;
        public ComboBox cmbOtherTime;
        public Label label16;
        /// <summary>
        /// The "other time" entry has its own time, shift, quantity and start date, apart from the
        /// six numbered slots.
        /// </summary>
        public TextBox txtOtherQty1;
        public ComboBox cmbOtherShift1;
        public ComboBox cmbOtherTime1;
        public Label label17;
        public Label label18;
        public Date dtOtherTimeStartDate;
        Control[] Allctrls;

        string[] CtrlNames;
        /// <summary>
        /// Until it is assigned, this holds default(DateTime), which is DateTime.MinValue.
        /// </summary>
        DateTime PreviousDiscontinueDate;
        #endregion
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
        /// <summary>
        /// This is null until assigned, so any member that calls it must run after it is set.
        /// </summary>
        GARLADOR.BLL.Rxprocessing objRxProcess;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The flag is true when Dispose() is called explicitly and false when called from a
			// finalizer. Managed components are released only in the true case.
			if (disposing)
			{
				// The container may be null if it was never created, and calling Dispose on it
				// then would throw a NullReferenceException.
				if(components != null)
				{
					components.Dispose();
				}
			}
			// This must run in both cases so that the base Form releases its own handle and child
			// controls.
			base.Dispose(disposing);
		}
	}
}
