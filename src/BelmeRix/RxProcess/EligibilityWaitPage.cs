/*
 * Shows a borderless, topmost wait dialog while an eligibility verification request is sent on a
 * background worker, and fills patient and insurance labels from database lookups. On load the
 * worker runs SendTransmitRequest. For TransType "EVP" it sends Request through the supplied
 * EligibilityVerificationProcess, saves the reply to the database and to the shared
 * GlobalData.GlobalVariables.EligibilityResponse, then closes the form. A one-second timer counts
 * down and forces a close after waitTimeSeconds. The FormClosing handler cancels every close until
 * IsCloseAllowed is set, and after closing an empty or "$hlserror$"-marked response is reported in
 * a message box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using GARLADOR.BLL;
using GARLADOR.ClaimProcess;

namespace BelmeRix.RxProcess
{
    public class EligibilityWaitPage : Form
    {
        #region Class Variable

        /// <summary>
        /// Checked by the FormClosing handler; only the timeout tick and the wait loop's completion
        /// path set it, so Close calls made before then are cancelled.
        /// </summary>
        private bool IsCloseAllowed = false;
        public System.Collections.Hashtable rxHash;
        /// <summary>
        /// Timeout window in seconds; timer2 compares it with StartTime, and Load shows it as the
        /// starting countdown in lblTimer.
        /// </summary>
        private int waitTimeSeconds = 60;
        /// <summary>
        /// Starts at construction time and is reset once the transmission call returns, so the
        /// timeout is measured from that later point.
        /// </summary>
        private DateTime StartTime = DateTime.Now;
        public ClaimBillingProcess CBP = null;
        /// <summary>
        /// The public inputs EVP, Request, id, TransType and PatientID are read on the worker
        /// thread and in setLabelData. They must be assigned before the form is shown, because Load
        /// starts the transmission at once.
        /// </summary>
        public EligibilityVerificationProcess EVP = null;
        public string PatientID = "";
        public string PlanID = "";
        public string Request = "";
        public string id = "";
        public bool IsCOB = false;
        public string TransType = "";
        public string Rxid = "";
        public string PrintRxid = "";
        /// <summary>
        /// True while no worker run is active; it is cleared when the worker starts and set again
        /// in RunWorkerCompleted, so a repeated Load cannot call RunWorkerAsync on a busy worker.
        /// </summary>
        private bool FlagIsBGWCompleted2 = true;
        /// <summary>
        /// Raw reply returned by TransmitEVPRequest; the wait loop treats any non-empty value as
        /// completion.
        /// </summary>
        public string EligibilityRes = "";
        private System.Data.DataTable DtPatient;
        private System.Data.DataTable DtPlan;
        private System.Data.DataTable DtMaster;
        private System.Data.DataTable DtInsurance;
        GARLADOR.ClaimProcess.General ih;
        #endregion

        #region Property
        GARLADOR.ClaimProcess.General _General
        {
            get { return ih; }
            set { ih = value; }
        }
        #endregion

        #region Method

        public EligibilityWaitPage()
        {
            Tag = true;
            InitializeComponent();
        }

        private void TestForm1_Load(object sender, EventArgs e)
        {
            this.Icon = BelmeRix.Properties.Resources.logo;
            GlobalData.GlobalVariables.ClaimResponse = "";
            timer1.Enabled = false;
            // Turns off the runtime check that throws when controls are touched from another
            // thread; the worker calls Hide and Close directly from its own thread.
            Control.CheckForIllegalCrossThreadCalls = false;

            if (FlagIsBGWCompleted2)
            {
                FlagIsBGWCompleted2 = false;
                backgroundWorker2.RunWorkerAsync();
            }

            // Labels are filled after RunWorkerAsync, so these database lookups run on the UI
            // thread while the transmission is already in progress.
            setLabelData();
            lblTimer.Text = waitTimeSeconds.ToString();
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; null becomes an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Runs only for TransType "EVP". Loads the patient row, the first insurance row for that
        /// patient joined to rx_master, and the plan row named by that row's Plan_id, then copies
        /// the fields into labels, using "" for blank values. When the patient or insurance lookup
        /// returns no rows, no label is changed, so the designer placeholder texts stay visible.
        /// </summary>
        private void setLabelData()
        {
            if (TransType == "EVP")
            {
                
                DtPatient = GARLADOR.BLL.DB.GetData("select * FROM rx_Patient where recordid='" + EscapeSql(PatientID) + "'");
                DtInsurance = GARLADOR.BLL.DB.GetData("select top 1 * from  rx_insuranceplan i inner join rx_master rm on i.relation = rm.recordid where patientid ='" + EscapeSql(PatientID) + "'");
                // DtPlan is null only when no insurance row exists. The block below runs only when
                // one does, so its DtPlan.Rows checks never meet null.
                DtPlan = DtInsurance.Rows.Count > 0 ? GARLADOR.BLL.DB.GetData("select * FROM rx_insurance where recordid='" + EscapeSql(DtInsurance.Rows[0]["Plan_id"].ToString()) + "'") : null;
                if (DtPatient.Rows.Count > 0 && DtInsurance.Rows.Count > 0)
                {
                    if (!String.IsNullOrEmpty(DtPatient.Rows[0]["PName"].ToString()))
                    {
                        this.lblName.Text = DtPatient.Rows[0]["LName"].ToString() + "," + DtPatient.Rows[0]["FName"].ToString();
                    }
                    else
                    {
                        this.lblName.Text = "";
                    }
                    if (!String.IsNullOrEmpty(DtPatient.Rows[0]["DOB"].ToString()))
                    {
                        // DOB is parsed with Convert.ToDateTime and reformatted, e.g. a stored
                        // 1980-03-05 shows as 03/05/1980.
                        this.lblDOB.Text = Convert.ToDateTime(DtPatient.Rows[0]["DOB"].ToString()).ToString("MM/dd/yyyy").ToString();
                    }
                    else
                    {
                        this.lblDOB.Text = "";
                    }
                    if (!String.IsNullOrEmpty(DtPatient.Rows[0]["Address"].ToString()))
                    {
                        // Line breaks become spaces and runs of spaces collapse before
                        // InsertNewLine is called with 16, e.g. "12   Main\r\nSt" becomes "12 Main
                        // St".
                        this.lblAddress.Text = GARLADOR.ClsGeneral.InsertNewLine(16, DtPatient.Rows[0]["Address"].ToString().Replace("\r\n", " ").Replace("     ", " ").Replace("    ", " ").Replace("   ", " ").Replace("  ", " ").Trim(), "", true);

                    }
                    else
                    {
                        this.lblAddress.Text = "";
                    }
                    if (!String.IsNullOrEmpty(DtPatient.Rows[0]["SocialSecurityNo"].ToString()))
                    {
                        this.lblSSNo.Text = GARLADOR.ClsGeneral.InsertNewLine(18, DtPatient.Rows[0]["SocialSecurityNo"].ToString(), "", true);
                    }
                    else
                    {
                        this.lblSSNo.Text = "";
                    }

                    if (!String.IsNullOrEmpty(DtInsurance.Rows[0]["Code"].ToString()))
                    {
                        this.lblRelation.Text = DtInsurance.Rows[0]["Code"].ToString();
                    }
                    else
                    {
                        this.lblRelation.Text = "";
                    }

                    if (DtPlan.Rows.Count > 0 && !String.IsNullOrEmpty(DtPlan.Rows[0]["PlanCode"].ToString()))
                    {
                        this.lblPlan.Text = DtPlan.Rows[0]["PlanCode"].ToString();

                    }
                    else
                    {
                        this.lblPlan.Text = "";
                    }
                    if (DtPlan.Rows.Count > 0 && !String.IsNullOrEmpty(DtPlan.Rows[0]["Plan_Bin"].ToString()))
                    {
                        lblBin.Text = DtPlan.Rows[0]["Plan_Bin"].ToString();
                    }
                    else
                    {
                        lblBin.Text = "";
                    }
                    if (DtPlan.Rows.Count > 0 && !String.IsNullOrEmpty(DtPlan.Rows[0]["Processor_Control"].ToString()))
                    {
                        lblPCN.Text = DtPlan.Rows[0]["Processor_Control"].ToString();
                    }
                    else
                    {
                        lblPCN.Text = "";
                    }
                    if (!String.IsNullOrEmpty(DtInsurance.Rows[0]["CardID"].ToString()))
                    {
                        lblCardID.Text = DtInsurance.Rows[0]["CardID"].ToString();
                    }
                    else
                    {
                        lblCardID.Text = "";
                    }

                    if (!String.IsNullOrEmpty(DtInsurance.Rows[0]["GroupNo"].ToString()))
                    {
                        lblGroupNo.Text = DtInsurance.Rows[0]["GroupNo"].ToString();
                    }
                    else
                    {
                        lblGroupNo.Text = "";
                    }
                    if (!String.IsNullOrEmpty(DtInsurance.Rows[0]["PersonCode"].ToString()))
                    {
                        lblPersonCod3.Text = DtInsurance.Rows[0]["PersonCode"].ToString();
                    }
                    else
                    {
                        lblPersonCod3.Text = "";
                    }
                }
            }


        }

        /// <summary>
        /// Cancels each close request while IsCloseAllowed is false, unless the close comes from
        /// Application.Exit, so user actions and early Close calls leave the form open.
        /// </summary>
        private void TestForm1_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!IsCloseAllowed)
            {
                if (e.CloseReason != CloseReason.ApplicationExitCall)
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Reads DATAPATH from rsiwcomm.cfg, creates that folder if needed, and passes it to
        /// EVP.TransmitRequest together with the request and the active transmission setting. A
        /// reply containing "$hlserror$" in any case, or "Refresh RSI", is returned without the
        /// database update; any other reply is saved against ID. The finally block copies Response
        /// into the shared EligibilityResponse.
        /// </summary>
        public string TransmitEVPRequest(EligibilityVerificationProcess EVP, string Request,string ID)
        {
            string Response = "";
            string Path = "";
            try
            {
                GlobalData.GlobalVariables.EligibilityResponse = "";
                Path = GARLADOR.ClsGeneral.ReadFile(@"rsiwcomm.cfg", "DATAPATH=");
                // Response is still empty here, so the finally block stores ""; the error text
                // reaches the shared response only because SendTransmitRequest assigns the
                // returned value afterwards.
                if (Path.Trim() == "") return "$hlserror$  InValid Claim Transmission Settings..!!";
                if (!System.IO.Directory.Exists(Path))
                {
                    System.IO.Directory.CreateDirectory(Path);
                }
                Response = EVP.TransmitRequest(Request, Path, GlobalData.GlobalVariables.ActiveTransmission);
                if (Response.ToLower().Contains("$hlserror$") || Response.Contains("Refresh RSI")) return Response;
                new GARLADOR.BLL.DB().RXP_Update_EligibilityTranmission(ID, Response);

            }
            catch (Exception ex)
            {
                // Clearing Response makes the finally block store "" before the rethrow reaches
                // SendTransmitRequest, whose catch replaces it with a "$hlserror$" message.
                // IsCloseAllowed is still false here, so this Close is cancelled and the form is
                // only hidden.
                Response = "";
                GARLADOR.BLL.Errorlog.WriteError("WaitPage", "TransmitRequest", ex.Message, ex);
                Hide();
                Close();
                throw ex;
            }
            finally
            {
                GlobalData.GlobalVariables.EligibilityResponse = Response;
            }
          
                return GlobalData.GlobalVariables.EligibilityResponse;

        }

        /// <summary>
        /// Runs after an allowed close. An empty shared response means nothing arrived in time. An
        /// error reply is shown lowercased with the marker and colons removed, e.g. "$HLSERROR$
        /// Timeout: host" shows as " timeout host", and the shared response is then cleared.
        /// </summary>
        private void WaitPage_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (GlobalData.GlobalVariables.EligibilityResponse == "")
            {
                GARLADOR.Validation.v.MsgBox("No Response Generated,Please try again.");
            }
            if (GlobalData.GlobalVariables.EligibilityResponse.ToLower().Contains("$hlserror$"))
            {
                GARLADOR.Validation.v.MsgBox(GlobalData.GlobalVariables.EligibilityResponse.ToLower().Replace("$hlserror$", "").Replace(":", ""));
                GlobalData.GlobalVariables.EligibilityResponse = "";
            }
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
            try
            {
                // The label only shows a countdown; the close decision below uses the elapsed time
                // since StartTime, and the empty catch swallows any parse failure.
                lblTimer.Text = (Convert.ToInt32(lblTimer.Text) - 1).ToString();

                // E.g. the first tick more than 60 seconds after StartTime stops the timer, allows
                // closing and closes the form; the wait loop then sees IsCloseAllowed and returns.
                if ((DateTime.Now - StartTime).TotalSeconds > waitTimeSeconds)
                {
                    timer2.Enabled = false;
                    IsCloseAllowed = true;
                    Close();
                }
            }
            catch { }
        }

        #region Transmit new

        /// <summary>
        /// Runs on the worker thread. After the send it polls every 100 ms. It returns if the
        /// timeout already closed the form, mirrors the reply into the shared response, and closes
        /// once EligibilityRes is non-empty. For any TransType other than "EVP", EligibilityRes
        /// stays empty, so the loop ends only through the timeout.
        /// </summary>
        private void SendTransmitRequest()
        {
            try
            {
             
				if (TransType == "EVP")
                {
				    EligibilityRes = TransmitEVPRequest(EVP, Request,id);
                    GlobalData.GlobalVariables.EligibilityResponse = EligibilityRes;
                }
                StartTime = DateTime.Now;
                while (true)
                {
                    // The timeout has already closed the form.
                    if (IsCloseAllowed) return;
                   if (TransType == "EVP")
                    {
                        // The reply is uppercased and every character with code 29 is removed; the
                        // error marker is still found later because WaitPage_FormClosed lowercases
                        // the text before checking.
                        GlobalData.GlobalVariables.EligibilityResponse = EligibilityRes.ToUpper().Replace((char)29 + "" ,"");
                    }
               
                    if (EligibilityRes != "")
                    {
                        IsCloseAllowed = true;
                        Close();
                        break;
                    }
                    Thread.Sleep(100);
                }


                IsCloseAllowed = true;
                Close();
            }
            catch(Exception ex)
            {
                // Any failure, including the one rethrown by TransmitEVPRequest, becomes a
                // "$hlserror$"-prefixed message in the shared response, which WaitPage_FormClosed
                // shows after the form closes.
                GlobalData.GlobalVariables.EligibilityResponse = "$hlserror$  " +  ex.Message;
                Hide();
                Close();
            }
        }

        #endregion
       
        #endregion

        private void backgroundWorker2_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                // The worker's whole job; closing the form and reporting errors happen inside
                // SendTransmitRequest.
                SendTransmitRequest();
            }
            catch (Exception ex )
            {
                GlobalData.GlobalVariables.ClaimResponse = "$hlserror$  " +  ex.Message;
                Hide();
                Close();
            }
            
        }
        private void backgroundWorker2_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Marks the worker idle again so a later Load can start a new transmission.
            FlagIsBGWCompleted2 = true;
        }

        #region Designer

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Timer timer1;
        private Label label2;
        private Label label3;
        private Label label5;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label label11;
        private Label label13;
        private Label label15;
        private Label label17;
        private System.Windows.Forms.Timer timer2;
        private System.ComponentModel.BackgroundWorker backgroundWorker2;
        private Label label6;
        private Label label14;
        private Label label16;
        private Label lblPlan;
        private Label lblName;
        private Label lblDOB;
        private Label lblAddress;
        private Label lblSSNo;
        private Label lblRelation;
        private Label lblBin;
        private Label lblPCN;
        private Label lblCardID;
        private Label lblGroupNo;
        private Label lblPersonCod3;
        private PictureBox pictureBox3;
        private PictureBox pictureBox4;
        private Panel pnlWait;
        private Label lblTimer;
        public Label label1;
        private PictureBox pictureBox1;

        /// <summary>
        /// Disposes the container that owns both timers before the base form releases its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer helper that gives a caption label the shared style: bold 7 pt Verdana, midnight
        /// blue, height 12, auto-sized.
        /// </summary>
        private void SetupCaption(Label label, string name, string text, int x, int y, int width, int tabIndex)
        {
            label.AutoSize = true;
            label.BackColor = Color.Transparent;
            label.Font = new Font("Verdana", 7F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label.ForeColor = Color.MidnightBlue;
            label.Location = new Point(x, y);
            label.Name = name;
            label.Size = new Size(width, 12);
            label.TabIndex = tabIndex;
            label.Text = text;
            label.UseWaitCursor = true;
        }

        /// <summary>
        /// Designer helper for value labels: bold 7 pt Microsoft Sans Serif in crimson, height 13;
        /// setLabelData later replaces the placeholder text.
        /// </summary>
        private void SetupValue(Label label, string name, string text, int x, int y, int width, int tabIndex)
        {
            label.AutoSize = true;
            label.BackColor = Color.Transparent;
            label.Font = new Font("Microsoft Sans Serif", 7F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label.ForeColor = Color.Crimson;
            label.Location = new Point(x, y);
            label.Name = name;
            label.Size = new Size(width, 13);
            label.TabIndex = tabIndex;
            label.Text = text;
            label.UseWaitCursor = true;
        }

        /// <summary>
        /// Makes a 409 by 1 pixel bordered picture box that serves as a horizontal rule between
        /// sections.
        /// </summary>
        private void SetupSeparator(PictureBox pictureBox, string name, int x, int y, int tabIndex)
        {
            pictureBox.BackColor = Color.Transparent;
            pictureBox.BackgroundImageLayout = ImageLayout.Stretch;
            pictureBox.BorderStyle = BorderStyle.FixedSingle;
            pictureBox.Location = new Point(x, y);
            pictureBox.Name = name;
            pictureBox.Size = new Size(409, 1);
            pictureBox.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox.TabIndex = tabIndex;
            pictureBox.TabStop = false;
            pictureBox.UseWaitCursor = true;
        }

        /// <summary>
        /// Builds the controls. timer2 is enabled with a 1000 ms interval and wired to timer2_Tick;
        /// timer1 gets an interval but no handler, and Load disables it. The form has no border or
        /// control box, stays on top, shows the wait cursor, and wires Load, FormClosing and
        /// FormClosed to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.label2 = new Label();
            this.label3 = new Label();
            this.label5 = new Label();
            this.label7 = new Label();
            this.label8 = new Label();
            this.label9 = new Label();
            this.label11 = new Label();
            this.label13 = new Label();
            this.label15 = new Label();
            this.label17 = new Label();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.backgroundWorker2 = new System.ComponentModel.BackgroundWorker();
            this.label6 = new Label();
            this.label14 = new Label();
            this.label16 = new Label();
            this.lblPlan = new Label();
            this.lblName = new Label();
            this.lblDOB = new Label();
            this.lblAddress = new Label();
            this.lblSSNo = new Label();
            this.lblRelation = new Label();
            this.lblBin = new Label();
            this.lblPCN = new Label();
            this.lblCardID = new Label();
            this.lblGroupNo = new Label();
            this.lblPersonCod3 = new Label();
            this.pictureBox3 = new PictureBox();
            this.pictureBox4 = new PictureBox();
            this.pnlWait = new Panel();
            this.lblTimer = new Label();
            this.label1 = new Label();
            this.pictureBox1 = new PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.pnlWait.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label2.ForeColor = Color.Black;
            this.label2.Location = new Point(14, 72);
            this.label2.Name = "label2";
            this.label2.Size = new Size(93, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "PATIENT INFO";
            this.label2.UseWaitCursor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label3.ForeColor = Color.Black;
            this.label3.Location = new Point(16, 173);
            this.label3.Name = "label3";
            this.label3.Size = new Size(112, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "INSURANCE INFO";
            this.label3.UseWaitCursor = true;
            // 
            // captions
            // 
            SetupCaption(this.label5, "label5", "Name :", 34, 94, 45, 8);
            SetupCaption(this.label7, "label7", "Address :", 20, 117, 59, 10);
            SetupCaption(this.label8, "label8", "DOB :", 290, 94, 38, 12);
            SetupCaption(this.label9, "label9", "Group No :", 15, 244, 64, 20);
            SetupCaption(this.label11, "label11", "Person Code :", 245, 244, 83, 18);
            SetupCaption(this.label13, "label13", "Card ID :", 23, 221, 56, 16);
            SetupCaption(this.label15, "label15", "BIN :", 294, 197, 34, 26);
            SetupCaption(this.label17, "label17", "Provider Number :", 219, 221, 109, 24);
            // 
            // timer2
            // 
            this.timer2.Enabled = true;
            this.timer2.Interval = 1000;
            this.timer2.Tick += new EventHandler(this.timer2_Tick);
            // 
            // backgroundWorker2
            // 
            this.backgroundWorker2.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker2_DoWork);
            this.backgroundWorker2.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker2_RunWorkerCompleted);
            SetupCaption(this.label6, "label6", "S S No :", 281, 117, 47, 34);
            SetupCaption(this.label14, "label14", "Plan  :", 39, 197, 40, 38);
            SetupCaption(this.label16, "label16", "Relation :", 20, 139, 59, 39);
            // 
            // values
            // 
            SetupValue(this.lblPlan, "lblPlan", "lblPlan", 83, 196, 45, 40);
            SetupValue(this.lblName, "lblName", "lblName", 83, 93, 51, 41);
            SetupValue(this.lblDOB, "lblDOB", "lblDOB", 332, 93, 46, 42);
            SetupValue(this.lblAddress, "lblAddress", "lblAddress", 83, 116, 65, 43);
            SetupValue(this.lblSSNo, "lblSSNo", "lblSSNo", 332, 116, 51, 44);
            SetupValue(this.lblRelation, "lblRelation", "lblRelation", 83, 138, 66, 45);
            SetupValue(this.lblBin, "lblBin", "lblBin", 332, 196, 38, 46);
            SetupValue(this.lblPCN, "lblPCN", "lblPCN", 332, 220, 44, 47);
            SetupValue(this.lblCardID, "lblCardID", "lblCardID", 83, 220, 59, 48);
            SetupValue(this.lblGroupNo, "lblGroupNo", "lblGroupNo", 83, 243, 69, 49);
            SetupValue(this.lblPersonCod3, "lblPersonCod3", "lblPersonCode", 332, 243, 88, 50);
            // 
            // separators
            // 
            SetupSeparator(this.pictureBox3, "pictureBox3", 18, 165, 54);
            SetupSeparator(this.pictureBox4, "pictureBox4", 17, 266, 55);
            // 
            // pnlWait
            // 
            this.pnlWait.BackColor = Color.Transparent;
            this.pnlWait.BackgroundImage = BelmeRix.Properties.Resources.transmit_head_bar;
            this.pnlWait.BackgroundImageLayout = ImageLayout.Stretch;
            this.pnlWait.Controls.Add(this.lblTimer);
            this.pnlWait.Controls.Add(this.label1);
            this.pnlWait.Controls.Add(this.pictureBox1);
            this.pnlWait.Location = new Point(9, 12);
            this.pnlWait.Name = "pnlWait";
            this.pnlWait.Size = new Size(438, 39);
            this.pnlWait.TabIndex = 56;
            this.pnlWait.UseWaitCursor = true;
            // 
            // lblTimer
            // 
            this.lblTimer.AutoSize = true;
            this.lblTimer.BackColor = Color.Transparent;
            this.lblTimer.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblTimer.ForeColor = Color.DarkSlateGray;
            this.lblTimer.Location = new Point(399, 8);
            this.lblTimer.Name = "lblTimer";
            this.lblTimer.Size = new Size(29, 20);
            this.lblTimer.TabIndex = 5;
            this.lblTimer.Text = "60";
            this.lblTimer.UseWaitCursor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Perpetua Titling MT", 18F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label1.ForeColor = Color.FromArgb(0, 51, 102);
            this.label1.Location = new Point(3, 5);
            this.label1.Name = "label1";
            this.label1.Size = new Size(216, 29);
            this.label1.TabIndex = 1;
            this.label1.Text = "Transmitting";
            this.label1.UseWaitCursor = true;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = Color.Transparent;
            this.pictureBox1.BackgroundImageLayout = ImageLayout.None;
            this.pictureBox1.Image = BelmeRix.Properties.Resources.ajax_loader;
            this.pictureBox1.Location = new Point(237, 10);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(157, 16);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.UseWaitCursor = true;
            // 
            // EligibilityWaitPage
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = BelmeRix.Properties.Resources.main_bg;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(455, 353);
            this.ControlBox = false;
            this.Controls.Add(this.pnlWait);
            this.Controls.Add(this.pictureBox4);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.lblPersonCod3);
            this.Controls.Add(this.lblGroupNo);
            this.Controls.Add(this.lblCardID);
            this.Controls.Add(this.lblPCN);
            this.Controls.Add(this.lblBin);
            this.Controls.Add(this.lblRelation);
            this.Controls.Add(this.lblSSNo);
            this.Controls.Add(this.lblAddress);
            this.Controls.Add(this.lblDOB);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.lblPlan);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Cursor = Cursors.WaitCursor;
            this.DoubleBuffered = true;
            this.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.FormBorderStyle = FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EligibilityWaitPage";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.UseWaitCursor = true;
            this.Load += new EventHandler(this.TestForm1_Load);
            this.FormClosed += new FormClosedEventHandler(this.WaitPage_FormClosed);
            this.FormClosing += new FormClosingEventHandler(this.TestForm1_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.pnlWait.ResumeLayout(false);
            this.pnlWait.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
