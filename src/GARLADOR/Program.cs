/*
 * Starts the Windows Forms app by enabling visual styles and calling Install on each helper class
 * before any form exists. It then runs a login form and routes on its Action: "RXADMIN" opens
 * ProcessRx and loops back to login, while "RX" runs ProcessRx as the main form.
 */
using System;
using System.Windows.Forms;
using GARLADOR.BLL;
using System.Security.Cryptography;
using System.Security.Principal;
using GARLADOR.Utils;

namespace GARLADOR
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            ComboValueMatch.Install();
            GridColumnNames.Install();
            GridDataMember.Install();
            GridFillColumns.Install();
            MouseDownAfterFocus.Install();
            GridCheckBoxClick.Install();
            GridColumnRemove.Install();
            SendKeysToFocus.Install();
            MessageBoxChar.Install();
            ShellOpen.Install();
            Program.StartApplication();
        }

        static void StartApplication()
        {
            try
            {

                Login objOF = new GARLADOR.Login(DateTime.Now);
                Application.Run(objOF);
                // Action is compared exactly, so any other value, including null, ends the program
                // with no further form.
                if (objOF.Action == "RXADMIN")
                {
                    ProcessRx newPR = new ProcessRx(1);
                    newPR.Show();
                    newPR.ProcessRx_Load_Once();
                    // Show does not block, so the admin form stays open while the login runs again
                    // in a fresh message loop.
                    StartApplication();
                }
                else if (objOF.Action == "RX")
                {
                    ProcessRx newPR = new ProcessRx(0);

                    // This runs before Application.Run, so it finishes before the form's message
                    // loop starts.
                    newPR.ProcessRx_Load_Once();
                    Application.Run(newPR);
                }

            }
            catch (Exception ex)
            {
                // Only the message is shown, and then Main returns and the app ends.
                MessageBox.Show(ex.Message);
            }
        }        

    }    

}
