/*
 * Takes up to three addresses, checks them, and mails the file at FilePath through
 * ClsGeneral.SendMyMail, using the mail settings in the first RX_Miscellaneous row. The caller
 * sets FilePath and FileName before the form loads; FileName is only shown on the form and used in
 * the subject and body. The form closes only after a successful send, so after a failed send the
 * entered addresses are still there for another try.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using GARLADOR;
using GARLADOR.BLL;

namespace BelmeRix.Administration
{
    /// <summary>
    /// Mails an exported file (FilePath, shown as FileName) to up to three addresses, through the
    /// pharmacy's mail settings (RX_Miscellaneous: EmailFrom, EmailPassword, SMTPServer, SMTPPort,
    /// EnableSsl, CCTo, BCCTo).
    /// </summary>
    public partial class SelectEmailPopUp : Form
    {
        #region Variables

        /// <summary>
        /// The full path of the file to attach; it is checked for existence just before sending.
        /// </summary>
        public string FilePath = "";
        public string FileName = "";

        #endregion

        #region Constructor

        public SelectEmailPopUp()
        {
            InitializeComponent();
        }

        #endregion

        #region Events

        private void SelectEmailPopUp_Load(object sender, EventArgs e)
        {
            // Runs after the caller has set FileName, so the label shows the name the caller
            // chose.
            lblFile.Text = "File : " + FileName;
            txtEmail1.Focus();
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            try
            {
                List<string> addresses = new List<string>();
                // Blank boxes are skipped, so any box may be left empty. The first filled box that
                // fails EmailValidation gets focus with its text selected, and nothing is sent.
                foreach (TextBox box in new TextBox[] { txtEmail1, txtEmail2, txtEmail3 })
                {
                    if (box.Text.Trim() == "")
                    {
                        continue;
                    }
                    if (!GARLADOR.Validation.v.EmailValidation(box.Text.Trim()))
                    {
                        GARLADOR.Validation.v.MsgBox("Invalid Email..!!");
                        box.Focus();
                        box.SelectAll();
                        return;
                    }
                    addresses.Add(box.Text.Trim());
                }
                if (addresses.Count == 0)
                {
                    GARLADOR.Validation.v.MsgBox("Please enter an Email..!!");
                    txtEmail1.Focus();
                    return;
                }
                if (!System.IO.File.Exists(FilePath))
                {
                    GARLADOR.Validation.v.MsgBox("File not found..!!");
                    return;
                }
                DataTable dtMis = DB.GetData("select top 1 * from RX_Miscellaneous");
                // Only EmailFrom and SMTPServer are required here; the password, port and SSL
                // values are passed on as text without being checked.
                if (dtMis.Rows.Count == 0 || dtMis.Rows[0]["EmailFrom"].ToString().Trim() == "" || dtMis.Rows[0]["SMTPServer"].ToString().Trim() == "")
                {
                    GARLADOR.Validation.v.MsgBox("Invalid Email Settings..!!\r\nPlease set the Email details in Miscellaneous settings.");
                    return;
                }
                DataRow mis = dtMis.Rows[0];
                Cursor.Current = Cursors.WaitCursor;
                string body = "Please find " + FileName + " attached.<br/><br/>" + GlobalData.GlobalVariables.PharmacyName + "<br/>" + GlobalData.GlobalVariables.PharmacyPhone;
                if (ClsGeneral.SendMyMail(string.Join(",", addresses.ToArray()), mis["EmailFrom"].ToString().Trim(), (GlobalData.GlobalVariables.PharmacyName + " " + FileName).Trim(),
                    mis["BCCTo"].ToString().Trim(), mis["CCTo"].ToString().Trim(), body, true, ClsGeneral.DecodePassword(mis["EmailPassword"].ToString().Trim()),
                    mis["SMTPServer"].ToString().Trim(), mis["SMTPPort"].ToString().Trim(), mis["EnableSsl"].ToString().Trim(), FilePath))
                {
                    GARLADOR.Validation.v.MsgBox("Email sent successfully..!!");
                    Close();
                }
                else
                {
                    GARLADOR.Validation.v.MsgBox("Email sending failed..!!");
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("SelectEmailPopUp", "btnSend_Click", ex.Message, ex);
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                // Runs on every exit, including the early returns that happen before the wait
                // cursor is set.
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion
    }
}
