using System;
using System.Collections;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Windows.Forms;
using GARLADOR.BLL;
using GARLADOR.ClaimProcess;

namespace GARLADOR
{
    /// <summary>
    /// Modal wait screen for one claim exchange. The caller sets CBP, Request, id (the
    /// rx_claimtransmission record id or ids, comma separated), Rxid (the Rx id or ids),
    /// TransType ("CBP" for a claim or reversal, "COB" for a secondary claim) and shows it. The
    /// request goes to the claim switch on a background worker; the reply is stored on each claim
    /// row and left in GlobalData.GlobalVariables.ClaimResponse, upper-cased and without the
    /// &lt;1D&gt; separators. When several Rxs went in one request, rxHash holds each Rx's parsed
    /// response, keyed by Rx id. A "$hlserror$" text in ClaimResponse is a transport error. The
    /// screen closes by itself on the reply or after waitTimeSeconds.
    /// </summary>
    public partial class WaitPage : Form
    {
        #region Variables

        public ClaimBillingProcess CBP = null;
        public string Request = "";
        public string id = "";
        public string Rxid = "";
        public string TransType = "";
        public bool IsCOB = false;
        public Hashtable rxHash;
        private int waitTimeSeconds = 60;
        private DateTime StartTime = DateTime.Now;
        private bool IsCloseAllowed = false;

        #endregion

        #region Constructor

        public WaitPage()
        {
            InitializeComponent();
        }

        #endregion

        #region Events

        private void WaitPage_Load(object sender, EventArgs e)
        {
            GlobalData.GlobalVariables.ClaimResponse = "";
            StartTime = DateTime.Now;
            lblTimer.Text = waitTimeSeconds.ToString();
            timer1.Enabled = true;
            backgroundWorker1.RunWorkerAsync();
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            e.Result = SendTransmitRequest();
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            timer1.Enabled = false;
            if (e.Error != null)
            {
                Errorlog.WriteError("WaitPage", "SendTransmitRequest", e.Error.Message, e.Error);
                GlobalData.GlobalVariables.ClaimResponse = "$hlserror$  " + e.Error.Message;
            }
            else
            {
                GlobalData.GlobalVariables.ClaimResponse = (string)e.Result;
            }
            IsCloseAllowed = true;
            Close();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            int left = waitTimeSeconds - (int)(DateTime.Now - StartTime).TotalSeconds;
            lblTimer.Text = Math.Max(left, 0).ToString();
            if (left <= 0)
            {
                timer1.Enabled = false;
                IsCloseAllowed = true;
                Close();
            }
        }

        /// <summary>
        /// Only the reply, the timeout or the application's exit close the screen.
        /// </summary>
        private void WaitPage_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!IsCloseAllowed && e.CloseReason != CloseReason.ApplicationExitCall)
            {
                e.Cancel = true;
            }
        }

        private void WaitPage_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (GlobalData.GlobalVariables.ClaimResponse == "")
            {
                Validation.v.MsgBox("No Response Generated,Please try again.");
            }
        }

        #endregion

        #region Transmit

        /// <summary>
        /// Sends the request and stores the reply; returns the reply as the callers read it, or
        /// the switch's error text ("$hlserror$ ..." or "Refresh RSI") unchanged.
        /// </summary>
        private string SendTransmitRequest()
        {
            string path = ClsGeneral.ReadFile("rsiwcomm.cfg", "DATAPATH=");
            if (path.Trim() == "")
            {
                return "$hlserror$  InValid Claim Transmission Settings..!!";
            }
            if (!System.IO.Directory.Exists(path))
            {
                System.IO.Directory.CreateDirectory(path);
            }
            string response = CBP.TransmitRequest(Request, path, GlobalData.GlobalVariables.ActiveTransmission);
            if (response == null)
            {
                return "";
            }
            if (response.ToLower().Contains("$hlserror$") || response.Contains("Refresh RSI"))
            {
                return response;
            }
            response = response.Replace("þ", "");
            foreach (string claimId in id.Split(','))
            {
                int recordId;
                if (int.TryParse(claimId.Trim(), out recordId) && recordId != 0)
                {
                    SqlCommand cmd = new SqlCommand("update RX_ClaimTransmission set Response = @Response where RecordID = @RecordID");
                    cmd.Parameters.AddWithValue("@Response", response);
                    cmd.Parameters.AddWithValue("@RecordID", recordId);
                    DB.GetData(cmd);
                }
            }
            response = response.ToUpper().Replace("<1D>", "");
            if (Rxid.Contains(",") && response != "")
            {
                rxHash = CBP.GetSpecificRxArray(Rxid, response);
            }
            return response;
        }

        #endregion
    }
}
