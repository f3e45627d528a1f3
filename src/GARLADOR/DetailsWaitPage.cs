/*
 * Shows a borderless, topmost wait dialog while a claim request is transmitted on a background
 * worker and a countdown timer runs. Load starts the worker, which calls SendTransmitRequest; for
 * "CBP" it runs the TLS relay through TransmitCBPRequest, then polls the shared GlobalData
 * response until it is non-empty. The caller reads the result from DetailRecordsRes, rxHash or
 * GlobalData after the dialog closes. IsCloseAllowed gates closing: the worker's completion,
 * timer2 running out, or btnClose sets it before calling Close.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows;
using System.Windows.Forms;
using GARLADOR.ClaimProcess;

namespace GARLADOR 
{
    public partial class DetailsWaitPage : System.Windows.Forms.Form
    {
        public DetailsWaitPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clears the shared response before the worker starts, so a reply left from an earlier
        /// transmission cannot end the polling loop at once.
        /// </summary>
        private void TestForm1_Load(object sender, EventArgs e)
        {
            this.Icon = BelmeRix.Properties.Resources.logo;
            GlobalData.GlobalVariables.DetailRecordsResponse = "";
            timer1.Enabled = false;
            // Cross-thread checks stay off as before; the page is closed on the UI thread when
            // the worker completes.
            CheckForIllegalCrossThreadCalls = false;
            // The flag is set false here and back to true only in RunWorkerCompleted, so a second
            // Load cannot start the worker while it is still busy.
            if (FlagIsBGWCompleted2)
            {
                FlagIsBGWCompleted2 = false;
                backgroundWorker2.RunWorkerAsync();
            }
            // Shows the full wait (60 s by default). timer2 then counts it down one step per tick.
            lblTimer.Text = waitTimeSeconds.ToString();
            if (TransType == "CBP")
            {
                // Single quotes in InsRecID are doubled so the value stays inside the SQL string
                // literal. Only the first matching row fills the labels, and an empty column value
                // gives an empty label.
                DataTable dt = GARLADOR.BLL.DB.GetData("select * FROM RX_Insurance where recordid = '" + (InsRecID ?? "").Replace("'", "''") + "'");
                if (dt.Rows.Count > 0)
                {
                    if (!string.IsNullOrEmpty(dt.Rows[0]["GroupNo"].ToString()))
                    {
                        lblGROUPNo.Text = dt.Rows[0]["GroupNo"].ToString();
                    }
                    else
                    {
                        lblGROUPNo.Text = "";
                    }
                    if (!string.IsNullOrEmpty(dt.Rows[0]["Plan_Bin"].ToString()))
                    {
                        lblBinNo.Text = dt.Rows[0]["Plan_Bin"].ToString();
                    }
                    else
                    {
                        lblBinNo.Text = "";
                    }
                    if (!string.IsNullOrEmpty(dt.Rows[0]["Processor_Control"].ToString()))
                    {
                        lblPCN.Text = dt.Rows[0]["Processor_Control"].ToString();
                    }
                    else
                    {
                        lblPCN.Text = "";
                    }
                    if (!string.IsNullOrEmpty(dt.Rows[0]["CarrierId"].ToString()))
                    {
                        lblCARRIERID.Text = dt.Rows[0]["CarrierId"].ToString();
                    }
                    else
                    {
                        lblCARRIERID.Text = "";
                    }
                }
            }
        }

        /// <summary>
        /// Cancels every close request unless one of the closing paths has set IsCloseAllowed or
        /// the application itself is exiting. This stops the form from being closed before a result
        /// or timeout exists.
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
        /// Reads the DATAPATH entry from rsiwcomm.cfg and creates that folder if needed, then has
        /// EVP transmit. Only a reply that is neither an "$hlserror$" nor a "Refresh RSI" message
        /// is saved to the database for ID. The finally block copies the reply, including an error
        /// reply returned early, into the shared response.
        /// </summary>
        public string TransmitEVPRequest(EligibilityVerificationProcess EVP, string Request, string ID)
        {
            string response = "";
            string repfile = "";
            try
            {
                GlobalData.GlobalVariables.DetailRecordsResponse = "";
                repfile = ClsGeneral.ReadFile("rsiwcomm.cfg", "DATAPATH=");
                if (repfile.Trim() == "")
                    return "$hlserror$  InValid Claim Transmission Settings..!!";
                if (!System.IO.Directory.Exists(repfile))
                {
                    System.IO.Directory.CreateDirectory(repfile);
                }
                response = EVP.TransmitRequest(Request, repfile, GlobalData.GlobalVariables.ActiveTransmission);
                if (response.ToLower().Contains("$hlserror$") || response.Contains("Refresh RSI"))
                {
                    return response;
                }
                BLL.DB DB = new BLL.DB();
                DB.RXP_Update_ClaimTranmission(ID, response);
            }
            catch (Exception ex)
            {
                // Clearing the response makes the finally block store an empty shared response
                // before the exception is rethrown to the caller.
                response = "";
                BLL.Errorlog.WriteError("WaitPage", "TransmitRequest", ex.Message, ex);
                this.Hide();
                this.Close();
                throw ex;
            }
            finally
            {
                GlobalData.GlobalVariables.DetailRecordsResponse = response;
            }
            return GlobalData.GlobalVariables.DetailRecordsResponse;
        }

        /// <summary>
        /// Runs the external relay tool and returns the contents of out.txt with line breaks
        /// removed. If out.txt is missing or empty, the result is an empty string.
        /// </summary>
        public string TransmitCBPRequest(ClaimBillingProcess CBP, string Request, string ID, string InsRecID)
        {
            string response = "";
            string repfile = "";
            try
            {
                GlobalData.GlobalVariables.DetailRecordsResponse = "";

                string OutFile = GlobalData.GlobalVariables.RSIDirectoryPath + "\\" + "out.txt";
                string TLLogFile = GlobalData.GlobalVariables.RSIDirectoryPath + "\\" + "tlsrelay.log";
                // Non-empty out.txt and tlsrelay.log files are deleted first so a reply from an
                // earlier run cannot be read as this one. The log is only checked when out.txt
                // exists. A failed delete is shown in a message box and transmission still goes
                // ahead.
                if (System.IO.File.Exists(OutFile))
                {
                    try
                    {
                        long OutlogFilelength = new System.IO.FileInfo(OutFile).Length;
                        if (OutlogFilelength > 0)
                        {
                            System.IO.File.Delete(OutFile);
                        }

                        if (System.IO.File.Exists(TLLogFile))
                        {
                            long TLlogFilelength = new System.IO.FileInfo(TLLogFile).Length;
                            if (TLlogFilelength > 0)
                            {
                                System.IO.File.Delete(TLLogFile);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Validation.v.MsgBox(ex.Message);
                    }
                }


                // The tool reads Request.txt and writes out.txt in the RSI directory. cmd /c
                // closes the console when tlsclient ends.
                System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo("cmd", @"/c tlsclient.exe -p tlsrelay.properties Request.txt out.txt");
                startInfo.WorkingDirectory = GlobalData.GlobalVariables.RSIDirectoryPath;
                startInfo.RedirectStandardOutput = true;
                startInfo.UseShellExecute = false;
                startInfo.CreateNoWindow = true;
                System.Diagnostics.Process p = new System.Diagnostics.Process();
                p.StartInfo = startInfo;
                p.Start();
                // Reading standard output to the end blocks this worker thread until the relay's
                // output closes, so out.txt is read only after the tool has finished.
                p.StandardOutput.ReadToEnd();
                p.Close();

                if (System.IO.File.Exists(OutFile))
                {
                    long length = new System.IO.FileInfo(OutFile).Length;
                    if (length > 0)
                    {
                        response = ClsGeneral.ReadFile(OutFile);
                    }
                }

                if (response.ToLower().Contains("$hlserror$") || response.Contains("Refresh RSI"))
                {
                    return response;
                }
                // Error replies are returned above with their line breaks kept. Only normal
                // replies are joined into one line.
                response = response.Replace("\r\n", "");
            }
            catch (Exception ex)
            {
                response = "";
                throw ex;
            }
            finally
            {
                GlobalData.GlobalVariables.DetailRecordsResponse = response;
            }
            return GlobalData.GlobalVariables.DetailRecordsResponse;
        }

        /// <summary>
        /// Works like TransmitEVPRequest but sends through the ClaimBillingProcess and does not
        /// save the reply to the database.
        /// </summary>
        public string Transmit_COB_Request(ClaimBillingProcess CBP, string Request, string ID, string rx_id)
        {
            string response = "";
            string repfile = "";
            try
            {
                GlobalData.GlobalVariables.DetailRecordsResponse = "";
                repfile = ClsGeneral.ReadFile("rsiwcomm.cfg", "DATAPATH=");
                if (repfile.Trim() == "")
                    return "$hlserror$  InValid Claim Transmission Settings..!!";
                if (!System.IO.Directory.Exists(repfile))
                {
                    System.IO.Directory.CreateDirectory(repfile);
                }
                response = CBP.TransmitRequest(Request, repfile, GlobalData.GlobalVariables.ActiveTransmission);
                if (response.ToLower().Contains("$hlserror$") || response.Contains("Refresh RSI"))
                {
                    return response;
                }
            }
            catch (Exception ex)
            {
                response = "";
                this.Hide();
                this.Close();
                throw ex;
            }
            finally
            {
                GlobalData.GlobalVariables.DetailRecordsResponse = response;
            }
            return GlobalData.GlobalVariables.DetailRecordsResponse;
        }

        /// <summary>
        /// Each tick lowers the label by one, while the timeout is measured from StartTime.
        /// SendTransmitRequest resets StartTime after the CBP call returns. If the relay takes 10
        /// s, the label reads 50 when the 60 s wait starts, and the form closes at about 70 s, when
        /// the label shows -10.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            try
            {
                    lblTimer.Text = (Convert.ToInt32(lblTimer.Text) - 1).ToString();

                    if ((DateTime.Now - StartTime).TotalSeconds > waitTimeSeconds)
                    {
                        timer2.Enabled = false;
                        IsCloseAllowed = true;
                        this.Close();
                    }
            }
            catch
            {
            }
        }

        private void SendTransmitRequest()
        {
            try
            {
                if (TransType == "CBP")
                {
                    DetailRecordsRes = TransmitCBPRequest(CBP, Request, id, InsRecID);
                    GlobalData.GlobalVariables.DetailRecordsResponse = DetailRecordsRes;
                }
                // Resetting StartTime here starts the timeout only once the transmission call has
                // returned.
                StartTime = DateTime.Now;
                // The loop waits until the shared response is non-empty; on an empty relay reply
                // it ends when the timer closes the form.
                while (!IsCloseAllowed)
                {
                    if (TransType == "CBP")
                    {
                        // Each pass upper-cases the reply and removes "<1D>" markers. A comma in
                        // InsRecID marks several insurance records, and rxHash is then built from
                        // the reply.
                        GlobalData.GlobalVariables.DetailRecordsResponse = GlobalData.GlobalVariables.DetailRecordsResponse.ToUpper().Replace("<1D>", "");

                        if (InsRecID.Contains(",") && GlobalData.GlobalVariables.DetailRecordsResponse != "")
                            rxHash = CBP.GetSpecificRxArray(InsRecID, GlobalData.GlobalVariables.DetailRecordsResponse);
                    }
                    if (GlobalData.GlobalVariables.DetailRecordsResponse != "")
                    {
                        IsCloseAllowed = true;
                        break;
                    }
                    System.Threading.Thread.Sleep(100);
                }
                // Also reached when the timer has set IsCloseAllowed, so the worker always ends
                // with closing allowed.
                IsCloseAllowed = true;
            }
            catch (Exception e)
            {
                // Any failure becomes a reply starting with "$hlserror$", the same marker the
                // transmit methods use for errors.
                GlobalData.GlobalVariables.DetailRecordsResponse = "$hlserror$  " + e.Message;
            }
        }

        private void backgroundWorker2_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                SendTransmitRequest();
            }
            catch (Exception Ex)
            {
                GlobalData.GlobalVariables.DetailRecordsResponse = "$hlserror$  " + Ex.Message;
            }
        }



        /// <summary>
        /// The worker was started from the UI thread in Load, so this handler can close the form
        /// directly. It also re-arms FlagIsBGWCompleted2.
        /// </summary>
        private void backgroundWorker2_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            FlagIsBGWCompleted2 = true;
            IsCloseAllowed = true;
            this.Close();
        }

        /// <summary>
        /// The button is also the form's CancelButton, so pressing Esc lands here. Stopping timer2
        /// keeps it from calling Close again while the form is closing.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            timer2.Enabled = false;
            IsCloseAllowed = true;
            this.Hide();
            this.Close();
        }
    }
}
