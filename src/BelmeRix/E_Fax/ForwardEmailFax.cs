/*
 * Sends one Rx image onward, either as a fax through FaxDocument.SendFax or as an email with the
 * image attached through ClsGeneral.SendMyMail. The caller sets the public fields, and may set
 * pictureBox1's image, before showing the form. Load then fills the recipient boxes, looking up
 * the rx_prescriber row when prescriber parses as a number. Both send paths check their address
 * first, get the file from ImageFile and use DocumentName as the fax name or mail subject. Only a
 * successful fax is logged: RecordSentFax adds an Rx_FaxSentDetails row and puts the image in the
 * fax folder, and then the form closes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Imaging;
using System.Windows.Forms;
using GARLADOR;
using GARLADOR.BLL;

namespace BelmeRix.E_Fax
{
    /// <summary>
    /// Forwards a scanned or faxed image (strImagePath, its thumbnail in pictureBox1) by fax
    /// through the pharmacy's fax service, or by mail through its mail settings. When the caller
    /// names the Rx's prescriber (its record id in prescriber), the prescriber's fax number and
    /// name are offered. rxid and batch name the Rx and the fax batch the image belongs to;
    /// IsMultiple "1" marks an image of several pages.
    /// </summary>
    public partial class ForwardEmailFax : Form
    {
        #region Variables

        /// <summary>
        /// Used as is when the file exists. When it does not, ImageFile falls back to the image in
        /// pictureBox1.
        /// </summary>
        public string strImagePath = "";
        public string batch = "";
        public string rxid = "";
        /// <summary>
        /// When the trimmed text parses as a long, it is taken as a prescriber record id and looked
        /// up. Any other text is shown as the recipient name.
        /// </summary>
        public string prescriber = "";
        /// <summary>
        /// The info label treats only "1" as several pages. RecordSentFax also accepts "true" in
        /// any letter case.
        /// </summary>
        public string IsMultiple = "0";

        #endregion

        #region Constructor

        public ForwardEmailFax()
        {
            InitializeComponent();
        }

        #endregion

        #region Events

        private void ForwardEmailFax_Load(object sender, EventArgs e)
        {
            try
            {
                // Each part appears only when its value is set. For example, rxid "1001", an unset
                // batch and IsMultiple "1" give "Rx : 1001   (multiple pages)".
                lblInfo.Text = (rxid != "" ? "Rx : " + rxid + "   " : "") + (batch != "" ? "Batch : " + batch + "   " : "") + (IsMultiple == "1" ? "(multiple pages)" : "");
                long prescriberId;
                // Blank or non-numeric text fails the parse and goes to the else branch, which
                // leaves the fax and email boxes as they were.
                if (long.TryParse(prescriber.Trim(), out prescriberId))
                {
                    SqlCommand cmd = new SqlCommand("select isnull(PrescriberName,'') as 'PrescriberName', isnull(Fax_Phone,'') as 'Fax_Phone', isnull(EmailID,'') as 'EmailID' from rx_prescriber where recordid = @ID");
                    cmd.Parameters.AddWithValue("@ID", prescriberId);
                    DataTable dt = DB.GetData(cmd);
                    // When no prescriber row matches, all three boxes keep their earlier contents.
                    if (dt.Rows.Count > 0)
                    {
                        txtRecipient.Text = dt.Rows[0]["PrescriberName"].ToString();
                        txtFaxNo.Text = dt.Rows[0]["Fax_Phone"].ToString();
                        txtEmail.Text = dt.Rows[0]["EmailID"].ToString();
                    }
                }
                else
                {
                    txtRecipient.Text = prescriber.Trim();
                }
                // The fax box gets focus because it is also first in tab order (TabIndex 0).
                txtFaxNo.Focus();
            }
            catch (Exception ex)
            {
                // Errors are logged and shown, and the form stays open.
                Errorlog.WriteError("ForwardEmailFax", "ForwardEmailFax_Load", ex.Message, ex);
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }

        private void btnFax_Click(object sender, EventArgs e)
        {
            try
            {
                // Formatting characters are stripped before the check. For example, "(555)
                // 123-4567" becomes "5551234567", which has 10 characters and passes, while
                // "123-45" becomes "12345", which has only 5 and is rejected.
                string faxNo = txtFaxNo.Text.Replace("-", "").Replace("(", "").Replace(")", "").Replace(" ", "").Trim();
                if (faxNo.Length < 7 || !ClsGeneral.IsNumeric(faxNo))
                {
                    GARLADOR.Validation.v.MsgBox("Invalid Fax No..!!");
                    txtFaxNo.Focus();
                    return;
                }
                // ImageFile shows its own message when there is no image, so this method just
                // returns.
                string file = ImageFile();
                if (file == "")
                {
                    return;
                }
                Cursor.Current = Cursors.WaitCursor;
                // When SendFax returns false, nothing is shown here and no Rx_FaxSentDetails row
                // is written, because logging runs only after a successful send.
                if (FaxDocument.SendFax(DocumentName(), file, txtRecipient.Text.Trim(), faxNo))
                {
                    RecordSentFax(file, faxNo);
                    GARLADOR.Validation.v.MsgBox("Fax sent successfully..!!");
                    Close();
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ForwardEmailFax", "btnFax_Click", ex.Message, ex);
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                // The finally block restores the cursor on every path, including when an exception
                // is thrown.
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnEmail_Click(object sender, EventArgs e)
        {
            try
            {
                // The address is checked before ImageFile runs, so an invalid address never causes
                // a temporary image file to be written.
                if (!GARLADOR.Validation.v.EmailValidation(txtEmail.Text.Trim()))
                {
                    GARLADOR.Validation.v.MsgBox("Invalid Email..!!");
                    txtEmail.Focus();
                    return;
                }
                string file = ImageFile();
                if (file == "")
                {
                    return;
                }
                // Mail settings come from the first RX_Miscellaneous row. Only EmailFrom and
                // SMTPServer must be non-blank; CC, BCC, port and SSL are passed as trimmed text
                // even when they are empty.
                DataTable dtMis = DB.GetData("select top 1 * from RX_Miscellaneous");
                if (dtMis.Rows.Count == 0 || dtMis.Rows[0]["EmailFrom"].ToString().Trim() == "" || dtMis.Rows[0]["SMTPServer"].ToString().Trim() == "")
                {
                    GARLADOR.Validation.v.MsgBox("Invalid Email Settings..!!\r\nPlease set the Email details in Miscellaneous settings.");
                    return;
                }
                DataRow mis = dtMis.Rows[0];
                Cursor.Current = Cursors.WaitCursor;
                // The greeting appears only when there is a recipient name. With a recipient
                // "Clinic", the body starts "Dear Clinic<br/><br/>Please find the attached
                // document."
                string body = (txtRecipient.Text.Trim() != "" ? "Dear " + txtRecipient.Text.Trim() + "<br/><br/>" : "") + "Please find the attached document.<br/><br/>" +
                    GlobalData.GlobalVariables.PharmacyName + "<br/>" + GlobalData.GlobalVariables.PharmacyPhone;
                if (ClsGeneral.SendMyMail(txtEmail.Text.Trim(), mis["EmailFrom"].ToString().Trim(), DocumentName(), mis["BCCTo"].ToString().Trim(), mis["CCTo"].ToString().Trim(),
                    body, true, ClsGeneral.DecodePassword(mis["EmailPassword"].ToString().Trim()), mis["SMTPServer"].ToString().Trim(), mis["SMTPPort"].ToString().Trim(),
                    mis["EnableSsl"].ToString().Trim(), file))
                {
                    GARLADOR.Validation.v.MsgBox("Email sent successfully..!!");
                    Close();
                }
                else
                {
                    // On failure the form stays open, so the user can retry.
                    GARLADOR.Validation.v.MsgBox("Email sending failed..!!");
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ForwardEmailFax", "btnEmail_Click", ex.Message, ex);
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        #region Methods

        /// <summary>
        /// The image's file; when the caller had only the picture, it is saved to a temporary file
        /// first. "" (with a message) when there is neither.
        /// </summary>
        private string ImageFile()
        {
            // An existing file is sent from where it is and is never copied here.
            if (strImagePath.Trim() != "" && System.IO.File.Exists(strImagePath))
            {
                return strImagePath;
            }
            if (pictureBox1.Image != null)
            {
                // The temporary name carries a timestamp down to the second, in the pattern
                // MMddyyyy_HHmmss.
                string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "Forward_" + DateTime.Now.ToString("MMddyyyy_HHmmss") + ".png");
                pictureBox1.Image.Save(file, ImageFormat.Png);
                return file;
            }
            GARLADOR.Validation.v.MsgBox("Invalid image.");
            return "";
        }

        /// <summary>
        /// Records the fax sent as one Rx_FaxSentDetails row, its own batch, not automatic and
        /// SENT, with its image in the fax folder where Sent Fax Report shows it from (copied there
        /// under a new name unless it is there already).
        /// </summary>
        private void RecordSentFax(string file, string faxNo)
        {
            // The fax folder is the local form of BarcodededRxPath with "\FAX" appended.
            string folder = ClsGeneral.LocalPath(GlobalData.GlobalVariables.BarcodededRxPath + "\\FAX");
            string fileName = System.IO.Path.GetFileName(ClsGeneral.LocalPath(file));
            // Full paths are compared so that a file already in the fax folder is recorded under
            // its own name and not copied again.
            if (System.IO.Path.GetFullPath(System.IO.Path.Combine(folder, fileName)) != System.IO.Path.GetFullPath(ClsGeneral.LocalPath(file)))
            {
                // Any other file is copied in under a new GUID name that keeps the extension, so
                // it cannot collide with images already there.
                fileName = Guid.NewGuid().ToString() + System.IO.Path.GetExtension(fileName);
                // CreateDirectory does nothing when the folder already exists.
                System.IO.Directory.CreateDirectory(folder);
                System.IO.File.Copy(ClsGeneral.LocalPath(file), System.IO.Path.Combine(folder, fileName));
            }
            // Type is fixed at 0 and Status at 1. The created, start and end times all take the
            // same server time. The second statement sets BatchID to the new row's own recordid,
            // read with scope_identity in the same batch, so each forwarded fax forms its own
            // batch.
            SqlCommand cmd = new SqlCommand("insert into Rx_FaxSentDetails (RXID,Batch,IsMultiple,Type,Status,FileName,PrFax,PrName,CreatedDate,StartTime,EndTime,userID) " +
                "values (@RXID,@Batch,@IsMultiple,0,1,@FileName,@PrFax,@PrName,getdate(),getdate(),getdate(),@UserID); update Rx_FaxSentDetails set BatchID = recordid where recordid = scope_identity()");
            cmd.Parameters.AddWithValue("@RXID", DbValue.Int(rxid));
            cmd.Parameters.AddWithValue("@Batch", batch);
            // The flag is true when IsMultiple is "1" or "true" in any letter case; every other
            // value gives false.
            cmd.Parameters.AddWithValue("@IsMultiple", IsMultiple == "1" || IsMultiple.ToLower() == "true");
            cmd.Parameters.AddWithValue("@FileName", fileName);
            cmd.Parameters.AddWithValue("@PrFax", faxNo);
            cmd.Parameters.AddWithValue("@PrName", txtRecipient.Text.Trim());
            cmd.Parameters.AddWithValue("@UserID", GlobalData.GlobalVariables.UserRID);
            // If this insert throws, the fax has already gone out, but the catch in btnFax_Click
            // shows the error and the form stays open.
            DB.SetData(cmd);
        }

        private string DocumentName()
        {
            // For example, PharmacyName "Main Pharmacy" with rxid "1001" gives "Main Pharmacy Rx
            // 1001", and with an unset rxid it gives "Main Pharmacy Document". Trim removes the
            // leading space left when the pharmacy name is empty.
            return (GlobalData.GlobalVariables.PharmacyName + (rxid != "" ? " Rx " + rxid : " Document")).Trim();
        }

        #endregion
    }
}
