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

        public string strImagePath = "";
        public string batch = "";
        public string rxid = "";
        public string prescriber = "";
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
                lblInfo.Text = (rxid != "" ? "Rx : " + rxid + "   " : "") + (batch != "" ? "Batch : " + batch + "   " : "") + (IsMultiple == "1" ? "(multiple pages)" : "");
                long prescriberId;
                if (long.TryParse(prescriber.Trim(), out prescriberId))
                {
                    SqlCommand cmd = new SqlCommand("select isnull(PrescriberName,'') as 'PrescriberName', isnull(Fax_Phone,'') as 'Fax_Phone', isnull(EmailID,'') as 'EmailID' from rx_prescriber where recordid = @ID");
                    cmd.Parameters.AddWithValue("@ID", prescriberId);
                    DataTable dt = DB.GetData(cmd);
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
                txtFaxNo.Focus();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ForwardEmailFax", "ForwardEmailFax_Load", ex.Message, ex);
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }

        private void btnFax_Click(object sender, EventArgs e)
        {
            try
            {
                string faxNo = txtFaxNo.Text.Replace("-", "").Replace("(", "").Replace(")", "").Replace(" ", "").Trim();
                if (faxNo.Length < 7 || !ClsGeneral.IsNumeric(faxNo))
                {
                    GARLADOR.Validation.v.MsgBox("Invalid Fax No..!!");
                    txtFaxNo.Focus();
                    return;
                }
                string file = ImageFile();
                if (file == "")
                {
                    return;
                }
                Cursor.Current = Cursors.WaitCursor;
                if (FaxDocument.SendFax(DocumentName(), file, txtRecipient.Text.Trim(), faxNo))
                {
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
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnEmail_Click(object sender, EventArgs e)
        {
            try
            {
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
                DataTable dtMis = DB.GetData("select top 1 * from RX_Miscellaneous");
                if (dtMis.Rows.Count == 0 || dtMis.Rows[0]["EmailFrom"].ToString().Trim() == "" || dtMis.Rows[0]["SMTPServer"].ToString().Trim() == "")
                {
                    GARLADOR.Validation.v.MsgBox("Invalid Email Settings..!!\r\nPlease set the Email details in Miscellaneous settings.");
                    return;
                }
                DataRow mis = dtMis.Rows[0];
                Cursor.Current = Cursors.WaitCursor;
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
            if (strImagePath.Trim() != "" && System.IO.File.Exists(strImagePath))
            {
                return strImagePath;
            }
            if (pictureBox1.Image != null)
            {
                string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "Forward_" + DateTime.Now.ToString("MMddyyyy_HHmmss") + ".png");
                pictureBox1.Image.Save(file, ImageFormat.Png);
                return file;
            }
            GARLADOR.Validation.v.MsgBox("Invalid image.");
            return "";
        }

        private string DocumentName()
        {
            return (GlobalData.GlobalVariables.PharmacyName + (rxid != "" ? " Rx " + rxid : " Document")).Trim();
        }

        #endregion
    }
}
