/*
 * Sends a file as a fax through the COM fax library, in two ways. SendFax connects to the fax
 * machine named in the global settings, shows any error in a message box and returns false.
 * SendTheFax connects to the local machine, also sets the sender ID, and reports the job ID or
 * error text through its out parameter. Each call connects, creates a document from the file, sets
 * the recipient fields, sends and disconnects.
 */
using System;
using System.Windows.Forms;
using FAXCOMLib;



namespace GARLADOR
{
    public class FaxDocument
    {
        private FAXCOMEXLib.FaxDocument objFaxDocument = new FAXCOMEXLib.FaxDocumentClass();

        private FAXCOMEXLib.FaxServer objFaxServer = new FAXCOMEXLib.FaxServerClass();

        private string faxMachine = "";

        public static bool SendFax(string DocumentName, string FileName, string RecipientName, string FaxNumber)
        {
            // An empty number returns false before any server connection is made.
            if (FaxNumber != "")
            {
                try
                {
                    FaxServerClass oFaxServer = new FaxServerClass();
                    oFaxServer.Connect(GlobalData.GlobalVariables.FaxMachine);

                    FaxDoc oDoc = (FaxDoc)oFaxServer.CreateDocument(FileName);

                    //Set the properties
                    oDoc.RecipientName = RecipientName;
                    oDoc.FaxNumber = FaxNumber;
                    oDoc.DisplayName = DocumentName;

                    //Send the fax
                    int i = oDoc.Send();
                    oFaxServer.Disconnect();
                    return true;
                }
                catch (Exception eq)
                {
                    // The failure is shown to the user rather than thrown to the caller.
                    MessageBox.Show(eq.Message);
                    return false;
                }
            }
            else
                return false;
        }
        public bool SendTheFax(string DisplayName, string file, string RecipientName, string FaxNumber, out string ErrorMsg, string Tsid)
        {

            FaxServerClass oFaxServer = new FaxServerClass();
            oFaxServer.Connect(System.Environment.MachineName);
            try
            {

                FaxDoc oDoc = null;
                oDoc = (FaxDoc)oFaxServer.CreateDocument(file);

                //Set the properties
                oDoc.RecipientName = RecipientName;
                oDoc.FaxNumber = FaxNumber;
                oDoc.DisplayName = DisplayName;
                oDoc.Tsid = Tsid;


                //Send the fax
                int i = oDoc.Send();

                FaxJobs oFaxJobs = (FaxJobs)oFaxServer.GetJobs();
                // Takes the job at index Count, the last one in the collection, and passes its ID
                // back through ErrorMsg on success.
                FaxJob oFaxJob = (FaxJob)oFaxJobs[oFaxJobs.Count];
                ErrorMsg = oFaxJob.JobId.ToString();
                return true;
            }
            catch (Exception ex)
            {
                ErrorMsg = ex.Message;
                // ErrorMsg carries the message and the exception is rethrown, so this method never
                // returns false.
                throw;
            }
            finally
            {
                // Runs on success and on failure, so the connection opened above is released
                // either way.
                oFaxServer.Disconnect();


            }
        }


    }
}
