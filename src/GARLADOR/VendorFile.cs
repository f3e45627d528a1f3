/*
 * A Windows Forms screen for adding, editing, searching and printing vendor records, with all data
 * access going through the BLL.Vendor object. The current mode is kept in the header buttons'
 * BackColor. Whichever of Add, Edit or Display is LightBlue decides whether save() inserts or
 * updates and whether DisplayVendor acts, so every mode change repaints those three buttons.
 * Showing or hiding grpAddVendor also shows or hides the three data-entry panels through its
 * VisibleChanged handler, so the code moves between the entry view and the search view by toggling
 * that panel, the search bar and the grid. Records reach the entry panels only through getData,
 * which stores the id in iRecordID for a later update. The rights string read in the constructor
 * decides whether the form opens at all and whether saving and printing are enabled.
 */
#region Usings

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GARLADOR.BLL;
using GARLADOR.Utils;

#endregion

namespace GARLADOR
{
    /// <summary>
    /// To add, edit, delete, update, and display vendor
    /// </summary>
    public partial class VendorFile : Form
    {
        #region Variables

        /// <summary>
        /// Creating a object for vendor BLL 
        /// </summary>
        private BLL.Vendor objVendor = new BLL.Vendor();

        /// <summary>
        /// Creating a object for validation
        /// </summary>
        private Validation objValidation = new Validation();

        /// <summary>
        /// Creating a object for numerictextbox
        /// </summary>
        private NumericTextBox objNumericTextBox = new NumericTextBox();

        /// <summary>
        /// Creating a object for master class 
        /// </summary>
        private BLL.Master objMaster = new BLL.Master();

        /// <summary>
        /// Vendor record Id
        /// </summary>
        private long iRecordID;

        /// <summary>
        /// Checking res[ctive rights of user] 
        /// </summary>
        public string Flag = "";

        /// <summary>
        /// Scratch array shared by obj_KeyDown_Enter and obj_KeyDown_Leave. It holds the controls
        /// whose name matches the control gaining or losing focus, searched through all nested
        /// panels, and only its first element is used.
        /// </summary>
        Control[] Allctrls;

        /// <summary>
        /// Holds the table bound to the grid by the last Display search. When a search has no hits
        /// the table is cleared and still bound, so the grid ends up with an empty source rather
        /// than the previous results.
        /// </summary>
        System.Data.DataTable dtSearch = new DataTable();
        #endregion

        #region VendorFile Loading
        /// <summary>
        /// Initializing the vendor file
        /// </summary>
        public VendorFile()
        {
            // The rights check runs before InitializeComponent. When it fails, the form is closed
            // before any of its controls are created, and the constructor returns early.
            try
            {

                // Tag keeps the boxed bool from CheckUserRights, and the next line casts it back.
                // False means the current user has neither full nor read-only access.
                Tag = CheckUserRights();
                if ((bool)Tag == false)
                {
                    Close();
                    return;
                }
                InitializeComponent();
            }
            catch (Exception ex)
            {
                // An exception here is shown to the user and then written to the error log under
                // this class and method name. Most handlers in this form follow the same pattern,
                // in one order or the other.
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("VendorFile", "VendorFile", ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns true only when the rights string is exactly "FullAccess" or "ReadOnly". Any
        /// other value, including an empty string, shows the not-authorised message and returns
        /// false. The string also stays in Flag, which Vendor_Load reads to enable or disable Save,
        /// Save &amp; Exit and Print.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                // The argument is the key this screen passes to ClsGeneral.GetUserRights. The
                // comparisons below are case-sensitive, so the returned string must match exactly.
                Flag = ClsGeneral.GetUserRights("26");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                // Any failure while reading rights is reported, logged and treated as a denial, so
                // the constructor then closes the form.
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("VendorFile", "CheckUserRights", ex.Message, ex);
                return false;
            }
        }


        /// <summary>
        /// Shared Enter handler for the text boxes, masked boxes, the state combo and the serial
        /// and search boxes. It looks the sender up by name across all nested containers and passes
        /// the first match to ClsGeneral to paint the current-control background.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        /// <summary>
        /// Counterpart of obj_KeyDown_Enter, wired to the same controls' Leave events. Once focus
        /// moves on, it restores the normal background through ClsGeneral.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }


        /// <summary>
        /// Loading the vendor 
        /// </summary>
        /// <param name="sender">triggering the event</param>
        /// <param name="e">events triggered</param>
        private void Vendor_Load(object sender, EventArgs e)
        {
            // Puts the form into Add mode on first show. It fills the state combo, hides the
            // search bar and grid, and paints btnAdd LightBlue so that save() takes its insert
            // branch.
            try
            {
                // The state combo is filled first so that it already holds its "Select"
                // placeholder at index 0 before anything sets SelectedIndex to 0 or binds a saved
                // state value.
                fillCombos();
                txtVendorName.Focus();
                txtVendorName.Select();
                dgvDisplayVendor.Visible = false;
                dgvDisplayVendor.ReadOnly = true;
                grpDisplayVendor.Visible = false;
                toolTip1.ToolTipTitle = GlobalData.GlobalVariables.PharmacyName;
                // These handlers are added on top of the KeyPress and Leave handlers wired in
                // InitializeComponent. For phone, zip and fax, both the NumericTextBox filter and
                // the Enter-to-next-field handler run on each key, and a format check runs when
                // the box is left.
                txtPhone.KeyPress += objNumericTextBox.OnKeyPress;
                txtPhone.Leave += txtPhone_Leave;
                txtZip.KeyPress += objNumericTextBox.OnKeyPress;
                txtZip.Leave += txtZip_Leave;
                txtFax.KeyPress += objNumericTextBox.OnKeyPress;
                txtFax.Leave += txtFax_Leave;
                // The email check runs when the box loses focus, through
                // Validation.EmailValidation. The box's Leave event separately restores the
                // background colour through obj_KeyDown_Leave.
                txtRepresentativeEmail.LostFocus += txtRepresentativeEmail_Validate;
                // Making grpAddVendor visible also shows the vendor, address and representative
                // panels, through grpAddVendor_VisibleChanged.
                grpAddVendor.Visible = true;
                btnAdd.BackColor = Color.LightBlue;
                btnEdit.Enabled = false;
                btnEdit.BackColor = Color.Empty;
                btnDisplay.BackColor = Color.Empty;
                // Edit stays disabled in Add mode because no record is loaded yet. getData enables
                // it again.
                ClsGeneral.EnabledButton(new Button[] { btnEdit }, false);
                ClsGeneral.EnabledButton(new Button[] { btnAdd, btnDisplay }, true);
                ClsGeneral.SelectedButton(btnAdd);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("VendorFile", "Vendor_Load", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                // The finally block applies the rights rule even when loading failed. A "ReadOnly"
                // user gets Save, Save & Exit and Print disabled, and any other Flag value that
                // reached this point gets them enabled. Both the Enabled property and ClsGeneral's
                // button styling are set, so the look matches the state.
                txtVendorName.Focus();

                if (Flag == "ReadOnly")
                {
                    btnPrint.Enabled = false;
                    btnSave.Enabled = false;
                    btnSaveAndExit.Enabled = false;
                    ClsGeneral.EnabledButton(new Button[] { btnPrint, btnSave, btnSaveAndExit }, false);

                }
                else
                {
                    btnPrint.Enabled = true;
                    btnSave.Enabled = true;
                    btnSaveAndExit.Enabled = true;
                    ClsGeneral.EnabledButton(new Button[] { btnPrint, btnSave, btnSaveAndExit }, true);

                }
            }
        }

        /// <summary>
        /// Get vendor details based on vendor id
        /// </summary>
        /// <param name="recordid">Takes Id of the vendor</param>
        public void getData(string recordid)
        {
            // Loads one vendor into the entry panels and switches the form to Edit mode. An empty
            // recordid means the id is read from the RecordID cell of the grid's current row. The
            // grid click and the Edit button pass "", while txtSNo_KeyPress and
            // txtVendorName_KeyDown pass an explicit id.
            try
            {
                DataTable Dtvalue = new DataTable();
                grpAddVendor.Visible = true;
                grpDisplayVendor.Visible = false;
                dgvDisplayVendor.Visible = false;
                // The mode switches to Edit before the lookup. When no row comes back, the form
                // stays in Edit mode with the fields as they were, and iRecordID keeps its
                // previous value.
                btnEdit.BackColor = Color.LightBlue;
                btnAdd.BackColor = Color.Empty;
                btnDisplay.BackColor = Color.Empty;
                btnEdit.Enabled = true;
                ClsGeneral.EnabledButton(new Button[] { btnEdit }, true);
                txtVendorName.Focus();
                txtVendorName.Select();
                if (recordid != "")
                {
                    Dtvalue = objVendor.GetID(recordid);
                }
                else
                {
                    // CurrentRow is null when the grid has no current row. The resulting exception
                    // is caught below, logged and shown.
                    Dtvalue = objVendor.GetID(dgvDisplayVendor.CurrentRow.Cells["RecordID"].Value.ToString());
                }
                // Only the first returned row is used. Each column goes through ToString, so a
                // DBNull value becomes an empty string and the matching box is cleared rather than
                // left holding the previous record's value.
                if (Dtvalue.Rows.Count > 0)
                {
                    // An empty RecordID leaves iRecordID at 0, which DisplayVendor treats as no
                    // record to show.
                    if (String.IsNullOrEmpty(Dtvalue.Rows[0]["RecordID"].ToString()))
                    {
                        iRecordID = 0;
                    }
                    else
                    {
                        iRecordID = Convert.ToInt64(Dtvalue.Rows[0]["RecordID"].ToString());
                    }
                    // The id is also written as text into the hidden read-only txtDrugRec box, so
                    // 42 becomes "42".
                    txtDrugRec.Text = Convert.ToString(iRecordID);
                    if (String.IsNullOrEmpty(Dtvalue.Rows[0]["VendorName"].ToString()))
                    {
                        txtVendorName.Text = String.Empty;
                    }
                    else
                    {
                        txtVendorName.Text = Dtvalue.Rows[0]["VendorName"].ToString();
                    }
                    if (String.IsNullOrEmpty(Dtvalue.Rows[0]["CustomerAccNo"].ToString()))
                    {
                        txtCustomerAccNo.Text = String.Empty;
                    }
                    else
                    {
                        txtCustomerAccNo.Text = Dtvalue.Rows[0]["CustomerAccNo"].ToString();
                    }
                    if (String.IsNullOrEmpty(Dtvalue.Rows[0]["VendorAccNo"].ToString()))
                    {
                        txtVendorAccNo.Text = String.Empty;
                    }
                    else
                    {
                        txtVendorAccNo.Text = Dtvalue.Rows[0]["VendorAccNo"].ToString();
                    }
                    if (String.IsNullOrEmpty(Dtvalue.Rows[0]["ContactName"].ToString()))
                    {
                        txtContactName.Text = String.Empty;
                    }
                    else
                    {
                        txtContactName.Text = Dtvalue.Rows[0]["ContactName"].ToString();
                    }
                    if (String.IsNullOrEmpty(Dtvalue.Rows[0]["Address"].ToString()))
                    {
                        txtAddress.Text = String.Empty;
                    }
                    else
                    {
                        // Line breaks become spaces and runs of spaces are shortened to fit the
                        // single-line box, with each Replace making one left-to-right pass.
                        // Example: "12  MAIN\r\nST " becomes "12  MAIN ST ", the two-space run
                        // then becomes one, giving "12 MAIN ST ", and Trim leaves "12 MAIN ST".
                        txtAddress.Text = Dtvalue.Rows[0]["Address"].ToString().Replace("\r\n", " ").Replace("     ", " ").Replace("    ", " ").Replace("   ", " ").Replace("  ", " ").Trim();
                    }
                    if (String.IsNullOrEmpty(Dtvalue.Rows[0]["City"].ToString()))
                    {
                        txtCity.Text = String.Empty;
                    }
                    else
                    {
                        txtCity.Text = Dtvalue.Rows[0]["City"].ToString();
                    }
                    if (String.IsNullOrEmpty(Dtvalue.Rows[0]["State"].ToString()))
                    {
                        // Index 0 is the "Select" placeholder row inserted by ComboFiller.
                        cmbVendorState.SelectedIndex = 0;
                    }
                    else
                    {
                        // SelectedValue is matched against the combo's RecordID value member. The
                        // stored State therefore has to be one of the master-table record ids for
                        // a state to show as selected.
                        cmbVendorState.SelectedValue = Dtvalue.Rows[0]["State"].ToString();
                    }
                    if (String.IsNullOrEmpty(Dtvalue.Rows[0]["Phone"].ToString()))
                    {
                        txtPhone.Text = String.Empty;
                    }
                    else
                    {
                        txtPhone.Text = Dtvalue.Rows[0]["Phone"].ToString();
                    }
                    if (String.IsNullOrEmpty(Dtvalue.Rows[0]["Zip"].ToString()))
                    {
                        txtZip.Text = String.Empty;
                    }
                    else
                    {
                        txtZip.Text = Dtvalue.Rows[0]["Zip"].ToString();
                    }
                    if (String.IsNullOrEmpty(Dtvalue.Rows[0]["Fax"].ToString()))
                    {
                        txtFax.Text = String.Empty;
                    }
                    else
                    {
                        txtFax.Text = Dtvalue.Rows[0]["Fax"].ToString();
                    }
                    if (String.IsNullOrEmpty(Dtvalue.Rows[0]["RepresentativeName"].ToString()))
                    {
                        txtRepresentativeName.Text = String.Empty;
                    }
                    else
                    {
                        txtRepresentativeName.Text = Dtvalue.Rows[0]["RepresentativeName"].ToString();
                    }
                    if (String.IsNullOrEmpty(Dtvalue.Rows[0]["RepresentativePhone"].ToString()))
                    {
                        txtRepresentativePhone.Text = String.Empty;
                    }
                    else
                    {
                        txtRepresentativePhone.Text = Dtvalue.Rows[0]["RepresentativePhone"].ToString();
                    }
                    if (String.IsNullOrEmpty(Dtvalue.Rows[0]["RepresentativeFax"].ToString()))
                    {
                        txtRepresentativeFax.Text = String.Empty;
                    }
                    else
                    {
                        txtRepresentativeFax.Text = Dtvalue.Rows[0]["RepresentativeFax"].ToString();
                    }
                    if (String.IsNullOrEmpty(Dtvalue.Rows[0]["RepresentativeEmail"].ToString()))
                    {
                        txtRepresentativeEmail.Text = String.Empty;
                    }
                    else
                    {
                        txtRepresentativeEmail.Text = Dtvalue.Rows[0]["RepresentativeEmail"].ToString();
                    }
                    // Edit is first disabled and then re-enabled together with Add and Display to
                    // apply ClsGeneral's styling. ClsGeneral then marks Edit as the selected
                    // button.
                    ClsGeneral.EnabledButton(new Button[] { btnEdit }, false);
                    ClsGeneral.EnabledButton(new Button[] { btnAdd, btnDisplay, btnEdit }, true);
                    ClsGeneral.SelectedButton(btnEdit);
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("VendorFile", "getData", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Get details of the vendor while pressing the enter key in vendor name text box
        /// </summary>
        /// <param name="sender">Triggred object</param>
        /// <param name="e">Events triggered</param>
        public void txtVendorName_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Only the Return key acts. The id comes from GlobalData.GlobalVariables.VendorID,
                // not from the text typed in txtVendorName. Convert.ToInt64 throws on a
                // non-numeric value, and that exception is caught and logged below.
                if (e.KeyCode == Keys.Return)
                {
                    // iRecord is set from VendorID before the load, and getData then loads the
                    // record with that id.
                    GlobalData.GlobalVariables.iRecord = Convert.ToInt64(GlobalData.GlobalVariables.VendorID);
                    getData(Convert.ToString(GlobalData.GlobalVariables.iRecord));
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("VendorFile", "txtVendorName_KeyDown", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }

        }


        /// <summary>
        /// Get the list of vendors with their names matching the entered value
        /// </summary>
        public void autoTextBindGrid()
        {
            // Binds the grid to the SearchVendor results for the text in txtSearchVendor. When the
            // search box is empty, nothing is queried and the grid keeps its current source.
            try
            {
                DataTable Dtvalue = new DataTable();
                if (string.IsNullOrEmpty(txtSearchVendor.Text) == false)
                {
                    Dtvalue = objVendor.SearchVendor(txtSearchVendor.Text);
                    dgvDisplayVendor.DataSource = Dtvalue;
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("VendorFile", "autoTextBindGrid", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Treats a masked value as empty when nothing but dashes and spaces remains, so a mask
        /// with no digits typed counts as blank. Example: "   -   -" reduces to "" and returns
        /// false, while "555-12 -" reduces to "55512" and returns true. A null argument throws
        /// inside the try and also returns false.
        /// </summary>
        private bool MaskTextBoxNotEmpty(string str)
        {
            try
            {
                string _str = str.Replace("-", "");
                _str = _str.Replace(" ", "");
                if (string.IsNullOrEmpty(_str))
                    return false;
                return true;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("VendorFile", "MaskTextBoxNotEmpty", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Checks if the entered phone number is valid
        /// </summary>
        /// <param name="sender">Triggered object</param>
        /// <param name="e">Events Triggered</param>
        public void txtPhone_Leave(object sender, EventArgs e)
        {
            // The phone format check runs only when at least one character other than a dash or
            // space was entered, so leaving an untouched box passes.
            try
            {
                if (MaskTextBoxNotEmpty(txtPhone.Text))
                    objValidation.PhoneValidation(txtPhone);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("VendorFile", "txtPhone_Leave", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }

        }

        /// <summary>
        /// Checks if the entered zip number is valid
        /// </summary>
        /// <param name="sender">Triggered object</param>
        /// <param name="e">Events Triggered</param>
        public void txtZip_Leave(object sender, EventArgs e)
        {
            try
            {
                // Same pattern for the five-character zip box. ZipValidation is skipped when the
                // box is blank, and the NumericTextBox key filter attached in Vendor_Load also
                // handles its keystrokes.
                if (MaskTextBoxNotEmpty(txtZip.Text))
                    objValidation.ZipValidation(txtZip);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("VendorFile", "txtZip_Leave", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }


        /// <summary>
        /// Checks if the entered fax number is valid
        /// </summary>
        /// <param name="sender">Triggered object</param>
        /// <param name="e">Events Triggered</param>
        public void txtFax_Leave(object sender, EventArgs e)
        {
            try
            {
                // Fax uses the same PhoneValidation as the phone box.
                if (MaskTextBoxNotEmpty(txtFax.Text))
                    objValidation.PhoneValidation(txtFax);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("VendorFile", "txtFax_Leave", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Get the list of vendor
        /// </summary>
        public void vendorList()
        {
            // Lists every vendor returned by VendorList. With rows, it shows the grid, applies the
            // column widths and moves focus to the serial-number box for picking a row. With none,
            // it shows a message, hides the grid and returns focus to the search box.
            try
            {
                DataTable Dtvalue = new DataTable();
                Dtvalue = objVendor.VendorList();
                if (Dtvalue.Rows.Count > 0)
                {
                    dgvDisplayVendor.Visible = true;

                    dgvDisplayVendor.DataSource = Dtvalue;
                    column_width();

                    txtSNo.Focus();
                    txtSNo.SelectAll();

                }
                else
                {
                    Validation.v.MsgBox("No Record Found..!!");
                    dgvDisplayVendor.Visible = false;
                    txtSearchVendor.Focus();
                    txtSearchVendor.SelectAll();
                }
            }
            catch (Exception ex)
            {
                
                Errorlog.WriteError("VendorFile", "vendorList", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Readonly property methd
        /// </summary>
        private void SetReadOnly()
        {
            // Only the hidden record-id box is set read-only here; the entry fields are not
            // touched.
            try
            {
                txtDrugRec.ReadOnly = true;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("VendorFile", "SetReadOnly", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }


        /// <summary>
        /// Save/Update the vendor
        /// </summary>
        public void save()
        {
            // Chooses insert or update from the header button colours. btnAdd LightBlue means
            // insert; otherwise btnEdit LightBlue means update of iRecordID; in Display mode
            // nothing is written. Both save buttons run ValidateForm before calling this.
            try
            {
                string strResult;
                if (btnAdd.BackColor == Color.LightBlue)
                {
                    objVendor.VendorName = txtVendorName.Text.Trim();
                    objVendor.VendorAccNo = txtVendorAccNo.Text.Trim();
                    objVendor.CustomerAccNo = txtCustomerAccNo.Text.Trim();
                    objVendor.ContactName = txtContactName.Text.Trim();
                    objVendor.Address = txtAddress.Text.Trim();
                    objVendor.City = txtCity.Text.Trim();
                    // SelectedValue is the RecordID of the chosen state row, so choosing the
                    // "Select" placeholder stores "0". With no selection at all, SelectedValue is
                    // null, ToString throws, and the exception is caught and logged below.
                    objVendor.State = cmbVendorState.SelectedValue.ToString();
                    objVendor.Phone = txtPhone.Text.Trim();
                    objVendor.Zip = txtZip.Text.Trim();
                    objVendor.Fax = txtFax.Text.Trim();
                    objVendor.RepresentativeName = txtRepresentativeName.Text.Trim();
                    objVendor.RepresentativePhone = txtRepresentativePhone.Text.Trim();
                    objVendor.RepresentativeFax = txtRepresentativeFax.Text.Trim();
                    objVendor.RepresentativeEmail = txtRepresentativeEmail.Text.Trim();
                    // Casting Status.Active to int and taking GetHashCode gives the same integer,
                    // since an int's hash code is its own value. The field therefore receives the
                    // enum's numeric value as a string.
                    objVendor.Status = ((int)Status.Active).GetHashCode().ToString().Trim();
                    // The same objVendor instance both carries the field values and performs the
                    // insert. It is kept across saves, so its fields are assigned again on every
                    // call.
                    strResult = objVendor.AddVendor(objVendor);
                    // Success is detected by comparing the returned string with the name of
                    // Result.Success. Any other string shows no message.
                    if (strResult == Result.Success.ToString())
                    {
                        Validation.v.MsgBox("Vendor details saved Successfully.");
                        dgvDisplayVendor.Visible = false;
                    }
                    // The fields are cleared after an insert attempt whether or not it succeeded,
                    // and the form stays in Add mode for the next vendor.
                    Blank();
                }
                else
                {
                    if (btnEdit.BackColor == Color.LightBlue)
                    {
                        // The update targets the id last loaded by getData. If no record was
                        // loaded, iRecordID is still 0.
                        objVendor.RecordId = iRecordID;
                        objVendor.VendorName = txtVendorName.Text.Trim();
                        objVendor.VendorAccNo = txtVendorAccNo.Text.Trim();
                        objVendor.CustomerAccNo = txtCustomerAccNo.Text.Trim();
                        objVendor.ContactName = txtContactName.Text.Trim();
                        objVendor.Address = txtAddress.Text.Trim();
                        objVendor.City = txtCity.Text.Trim();
                        objVendor.State = cmbVendorState.SelectedValue.ToString();
                        objVendor.Phone = txtPhone.Text.Trim();
                        objVendor.Zip = txtZip.Text.Trim();
                        objVendor.Fax = txtFax.Text.Trim();
                        objVendor.RepresentativeName = txtRepresentativeName.Text.Trim();
                        objVendor.RepresentativePhone = txtRepresentativePhone.Text.Trim();
                        objVendor.RepresentativeFax = txtRepresentativeFax.Text.Trim();
                        objVendor.RepresentativeEmail = txtRepresentativeEmail.Text.Trim();
                        // After a successful update, the form blanks the fields, reloads the full
                        // list and moves to Display mode. The grid stays visible so another row
                        // can be picked.
                        strResult = objVendor.UpdateVendorDetail(objVendor);
                        if (strResult == Result.Success.ToString())
                        {
                            Validation.v.MsgBox("Vendor details updated Successfully.");
                            Blank();
                            vendorList();
                            btnEdit.BackColor = Color.Empty;
                            btnAdd.BackColor = Color.Empty;
                            btnDisplay.BackColor = Color.LightBlue;
                            btnEdit.Enabled = false;
                            ClsGeneral.EnabledButton(new Button[] { btnAdd, btnDisplay }, true);
                            ClsGeneral.EnabledButton(new Button[] { btnEdit }, false);
                            grpDisplayVendor.Visible = true;
                            grpAddVendor.Visible = false;
                            dgvDisplayVendor.Visible = true;
                        }
                    }

                }
                txtSearchVendor.Focus();
                txtSearchVendor.SelectAll();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("VendorFile", "save", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Display method for the vendor
        /// </summary>
        public void DisplayVendor()
        {
            // Acts only in Display mode. It clears the search text, shows the search bar and grid
            // and hides the entry panels. When a record has been loaded, it binds the grid to that
            // single vendor fetched by iRecordID.
            try
            {
                System.Data.DataTable dtDisplay = new DataTable();
                if (btnDisplay.BackColor == Color.LightBlue)
                {
                    txtSearchVendor.Text = string.Empty;
                    grpDisplayVendor.Visible = true;
                    dgvDisplayVendor.Visible = true;
                    grpAddVendor.Visible = false;
                    if (iRecordID != 0)
                    {
                        dtDisplay = objVendor.GetID(iRecordID.ToString());
                        dgvDisplayVendor.DataSource = dtDisplay;
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("VendorFile", "DisplayVendor", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        #endregion

        #region VendorFile Events

        /// <summary>
        /// Adds the vendor
        /// </summary>
        /// <param name="sender">triggering the event</param>
        /// <param name="e">events triggered</param>
        private void btnSave_Click_1(object sender, EventArgs e)
        {
            // Validation gates the save. When ValidateForm returns false, it has already shown a
            // message and focused the offending box.
            try
            {
                if (ValidateForm())
                    save();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("VendorFile", "btnSave_Click_1", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Validate the entered vendor email
        /// </summary>
        /// <param name="sender">triggering the event</param>
        /// <param name="e">events triggered</param>
        private void txtRepresentativeEmail_Validate(object sender, EventArgs e)
        {
            // Runs on every loss of focus, including when the email box is empty. What counts as a
            // valid address is decided by Validation.EmailValidation.
            try
            {
                objValidation.EmailValidation(txtRepresentativeEmail);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("VendorFile", "txtRepresentativeEmail_Validate", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Close the vendor file after adding the vendor details
        /// </summary>
        /// <param name="sender">triggering the event</param>
        /// <param name="e">events triggered</param>
        private void btnSaveAndExit_Click_1(object sender, EventArgs e)
        {
            // The form closes after save() whenever validation passed. save reports its own errors
            // and returns no result, so a failed insert or update still closes the form.
            try
            {
                if (ValidateForm())
                {
                    save();
                    Close();
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("VendorFile", "btnSaveAndExit_Click_1", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Validate the form to save the vendor details
        /// </summary>
        /// <returns>return true if valid else false</returns>
        private bool ValidateForm()
        {
            // Checks only the vendor name and the representative phone and fax; the vendor's own
            // phone, fax and zip are checked when their boxes are left. A non-blank representative
            // number must have exactly ten characters once dashes are removed. Example:
            // "555-123-4567" gives "5551234567", length 10, valid; "555-12" gives "55512", length
            // 5, rejected.
            try
            {
                if (string.IsNullOrEmpty(txtVendorName.Text.Trim()))
                {
                    Validation.v.MsgBox("Invalid vendor name");
                    txtVendorName.Focus();
                    txtVendorName.SelectAll();
                    return false;
                }
                if (MaskTextBoxNotEmpty(txtRepresentativePhone.Text.Trim()))
                {
                    if (txtRepresentativePhone.Text.Trim().Replace("-", "").Length != 10)
                    {
                        Validation.v.MsgBox("Invalid representative phone no.");
                        txtRepresentativePhone.Focus();
                        txtRepresentativePhone.SelectAll();
                        return false;
                    }
                }
                if (MaskTextBoxNotEmpty(txtRepresentativeFax.Text.Trim()))
                {
                    if (txtRepresentativeFax.Text.Trim().Replace("-", "").Length != 10)
                    {
                        Validation.v.MsgBox("Invalid representative fax no.");
                        txtRepresentativeFax.Focus();
                        txtRepresentativeFax.SelectAll();
                        return false;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("VendorFile", "ValidateForm", ex.Message, ex);
                return false;
            }
        }

        /// <summary>
        /// Return to the display pane, or close the vendor file when no rows are listed
        /// </summary>
        /// <param name="sender">triggering the event</param>
        /// <param name="e">events triggered</param>
        private void btnCancel_Click_1(object sender, EventArgs e)
        {
            // With rows in the grid, the form returns to Display mode and keeps the listed
            // results. With an empty grid, Cancel closes the form.
            try
            {
                if (dgvDisplayVendor.Rows.Count > 0)
                {
                    txtSearchVendor.Text = string.Empty;
                    grpDisplayVendor.Visible = true;
                    dgvDisplayVendor.Visible = true;
                    grpAddVendor.Visible = false;
                    btnDisplay.BackColor = Color.LightBlue;
                    btnAdd.BackColor = Color.Empty;
                    btnEdit.BackColor = Color.Empty;
                    btnEdit.Enabled = false;
                    ClsGeneral.EnabledButton(new Button[] { btnAdd, btnDisplay }, true);
                    ClsGeneral.EnabledButton(new Button[] { btnEdit }, false);
                    ClsGeneral.SelectedButton(btnDisplay);
                    txtSearchVendor.Focus();
                    txtSearchVendor.SelectAll();
                }
                else
                {
                    Close();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("VendorFile", "btnCancel_Click_1", ex.Message, ex);
            }
        }

        /// <summary>
        /// Close the vendor file
        /// </summary>
        /// <param name="sender">triggering the event</param>
        /// <param name="e">events triggered</param>
        private void btnExit_Click(object sender, EventArgs e)
        {
            // A plain close. Escape, handled in VendorFile_KeyDown and VendorFile_KeyPress, does
            // the same.
            try
            {
                Close();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("VendorFile", "btnExit_Click", ex.Message, ex);
            }
        }

        /// <summary>
        /// Get the list of vendors matching the enetered search characters
        /// </summary>
        /// <param name="sender">triggering the event</param>
        /// <param name="e">events triggered</param>
        private void btnDisplayVendor_Click(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor is reset in finally, so it returns to the arrow whether the
                // search succeeds, finds nothing or throws.
                Cursor.Current = Cursors.WaitCursor;
                // The text is tested without Trim, so a search made only of spaces is still sent
                // to SearchVendor.
                if (String.IsNullOrEmpty(txtSearchVendor.Text))
                {
                    Validation.v.MsgBox("Invaild vendor name");
                    txtSearchVendor.Focus();
                    txtSearchVendor.SelectAll();
                }
                else
                {
                    // VendorName on the shared objVendor is overwritten with the search text.
                    // save() assigns it again from txtVendorName before writing.
                    objVendor.VendorName = txtSearchVendor.Text;
                    dtSearch = objVendor.SearchVendor(txtSearchVendor.Text);
                    if (dtSearch.Rows.Count > 0)
                    {
                        dgvDisplayVendor.Visible = true;
                        dgvDisplayVendor.DataSource = dtSearch;
                        column_width();
                        // With results, focus moves to the serial-number box. Typing a listed SNo
                        // there and pressing Enter loads that vendor.
                        txtSNo.Focus();
                        txtSNo.Select();
                    }
                    else
                    {
                        Validation.v.MsgBox("Record not found");
                        dtSearch.Clear();
                        dgvDisplayVendor.DataSource = dtSearch;
                        dgvDisplayVendor.Visible = false;
                        txtSearchVendor.Focus();
                        txtSearchVendor.SelectAll();
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("VendorFile", "btnDisplayVendor_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Get all the list of vendors
        /// </summary>
        /// <param name="sender">triggering the event</param>
        /// <param name="e">events triggered</param>
        private void btnDisplayAll_Click(object sender, EventArgs e)
        {
            try
            {
                // Cursor handling mirrors btnDisplayVendor_Click. vendorList catches and reports
                // its own errors, so the cursor is still reset afterwards.
                Cursor.Current = Cursors.WaitCursor;
                vendorList();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("VendorFile", "btnDisplayAll_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Close the vendor file while pressing the escape key
        /// </summary>
        /// <param name="sender">triggering the event</param>
        /// <param name="e">events triggered</param>
        private void VendorFile_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Escape closes the form without saving or prompting.
                if (e.KeyCode == Keys.Escape)
                {
                    Close();
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("VendorFile", "VendorFile_KeyDown", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Get the list of vendors matching the entered search value
        /// </summary>
        /// <param name="sender">triggering the event</param>
        /// <param name="e">events triggered</param>
        public void txtSearchVendor_TextChanged(object sender, EventArgs e)
        {
            // Re-queries on every change of the search text. With text but no hits, or with an
            // empty box, the grid is bound to an emptied table; with text and hits, the grid shows
            // them. Example: typing "AB" with two matching vendors shows two rows, and clearing
            // the box then binds an empty table even though SearchVendor was still called with "".
            try
            {
                DataTable Dtvalue = new DataTable();
                objVendor.VendorName = txtSearchVendor.Text;
                Dtvalue = objVendor.SearchVendor(txtSearchVendor.Text);

                if (Dtvalue.Rows.Count == 0 && !string.IsNullOrEmpty(txtSearchVendor.Text))
                {
                    Dtvalue.Clear();
                    dgvDisplayVendor.DataSource = Dtvalue;
                }
                else if (Dtvalue.Rows.Count >= 0 && string.IsNullOrEmpty(txtSearchVendor.Text))
                {
                    Dtvalue.Clear();
                    dgvDisplayVendor.DataSource = Dtvalue;
                }
                else if (Dtvalue.Rows.Count > 0 && !string.IsNullOrEmpty(txtSearchVendor.Text))
                {
                    dgvDisplayVendor.DataSource = Dtvalue;
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("VendorFile", "txtSearchVendor_TextChanged", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Blank the fields after save/update
        /// </summary>
        public void Blank()
        {
            // Resets every entry field to empty and the state combo to its "Select" placeholder.
            // The combo is skipped when it has no items, since setting index 0 on an empty list
            // throws. iRecordID is not reset here.
            try
            {
                txtVendorAccNo.Text = string.Empty;
                txtCustomerAccNo.Text = string.Empty;
                txtContactName.Text = string.Empty;
                txtDrugRec.Text = string.Empty;
                txtVendorName.Text = string.Empty;
                txtAddress.Text = string.Empty;
                txtCity.Text = string.Empty;
                if (cmbVendorState.Items.Count > 0)
                    cmbVendorState.SelectedIndex = 0;
                txtZip.Text = string.Empty;
                txtPhone.Text = string.Empty;
                txtFax.Text = string.Empty;
                txtRepresentativeName.Text = string.Empty;
                txtRepresentativePhone.Text = string.Empty;
                txtRepresentativeFax.Text = string.Empty;
                txtRepresentativeEmail.Text = string.Empty;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("VendorFile", "Blank", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Move the focus to the save button while the focus leaves the email text box
        /// </summary>
        /// <param name="sender">triggering the event</param>
        /// <param name="e">events triggered</param>
        private void txtRepresentativeEmail_Leave(object sender, EventArgs e)
        {
            try
            {
                // Moves focus straight to Save when the email box is left.
                btnSave.Focus();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("VendorFile", "txtRepresentativeEmail_Leave", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Move the focus to the vendor name text box while the focus leaves the cancel button
        /// </summary>
        /// <param name="sender">triggering the event</param>
        /// <param name="e">events triggered</param>
        private void btnCancel_Leave(object sender, EventArgs e)
        {
            try
            {
                // Returns focus to the vendor name box, the first entry field.
                txtVendorName.Focus();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("VendorFile", "btnCancel_Leave", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Set the column width of the vendor grid view
        /// </summary>
        private void column_width()
        {
            // Needs the bound table to have RecordId, SNo, VendorName, ContactName and Address
            // columns; a missing one throws and is caught below. The record id stays in the grid,
            // only hidden, because getData and txtSNo_KeyPress read it from the row.
            try
            {
                // ClsGeneral.DgvSetting is applied first with "SNo," as its column list. The
                // widths, the hidden id and the blank serial header below are set after it.
                ClsGeneral.DgvSetting(dgvDisplayVendor, false,"", "SNo,");
                dgvDisplayVendor.Columns["RecordId"].Visible = false;
                dgvDisplayVendor.Columns["SNo"].Width = 25;
                dgvDisplayVendor.Columns["SNo"].HeaderText = "";
                dgvDisplayVendor.Columns["VendorName"].Width = 85;
                dgvDisplayVendor.Columns["ContactName"].Width = 65;
                dgvDisplayVendor.Columns["Address"].Width = 330;
                
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("VendorFile", "column_width", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Move the focus to the contact name text box while the focus leaves the vendor name text box
        /// </summary>
        /// <param name="sender">triggering the event</param>
        /// <param name="e">events triggered</param>
        private void txtVendorName_Leave(object sender, EventArgs e)
        {
            try
            {
                // Moves focus from the vendor name to the contact name.
                txtContactName.Focus();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("VendorFile", "txtVendorName_Leave", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Close the vendor file while clicking the cancel button
        /// </summary>
        /// <param name="sender">triggering the event</param>
        /// <param name="e">events triggered</param>
        private void btcancel_Click(object sender, EventArgs e)
        {
            try
            {
                // Closes the form from the search bar's Cancel button.
                Close();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("VendorFile", "btcancel_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Load the details of the vendor in the clicked row
        /// </summary>
        /// <param name="sender">triggering the event</param>
        /// <param name="e">events triggered</param>
        private void dgvDisplayVendor_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Header clicks report a row index of -1 and are ignored. For a data row,
                // getData("") reads the id from the grid's current row.
                if (e.RowIndex > -1)
                {
                    getData("");
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("VendorFile", "dgvDisplayVendor_CellClick", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            } 
        }

        /// <summary>
        /// Print the vendor datagrid
        /// </summary>
        private void PrintReport()
        {
            // Prepares printDocument1 from the grid through ClsGeneral.DgvPrinting and shows it in
            // an 850 by 600 preview at 100 percent zoom. The pages themselves are drawn in
            // printDocument1_PrintPage.
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                PrintPreviewDialog ppdlg = new PrintPreviewDialog();
                ClsGeneral.DgvPrinting(dgvDisplayVendor, printDocument1, "Vendor Report", "", "");
                
                ppdlg.Document = printDocument1;
                ppdlg.Width = 850;
                ppdlg.Height = 600;
                ppdlg.PrintPreviewControl.Zoom = 1.0;
                ClsGeneral.BackGroundPopup(ppdlg);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("VendorFile", "PrintReport", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Print the vendor datagrid
        /// </summary>
        /// <param name="sender">triggering the event</param>
        /// <param name="e">events triggered</param>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Printing needs at least one grid row; otherwise only a message is shown.
                if (dgvDisplayVendor.Rows.Count > 0)
                {
                    PrintReport();
                }
                else
                {
                    Validation.v.MsgBox("Record Not Found..!!");
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("VendorFile", "btnPrint_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Print the vendor datagrid
        /// </summary>
        /// <param name="sender">triggering the event</param>
        /// <param name="e">events triggered</param>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                // The ClsGeneral printer draws into this page's graphics and reports whether rows
                // remain. Setting HasMorePages makes the print system raise PrintPage again for
                // the next page. The "Address" column name and 30 are passed through unchanged.
                bool bMorePages = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics, "Address", 30);

                if (bMorePages) e.HasMorePages = true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("VendorFile", "printDocument1_PrintPage", ex.Message, ex);               
            }
        }

        /// <summary>
        /// Show/hide controls based on the visibility of the vendor add group box
        /// </summary>
        /// <param name="sender">triggering the event</param>
        /// <param name="e">events triggered</param>
        private void grpAddVendor_VisibleChanged(object sender, EventArgs e)
        {
            try
            {
                // Keeps the vendor, address and representative panels in step with grpAddVendor,
                // so switching the entry view on or off needs only that one panel toggled.
                grpAddressInfo.Visible = grpAddVendor.Visible;
                grpvendor.Visible = grpAddVendor.Visible;
                grprepresentativeinfo.Visible = grpAddVendor.Visible;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("VendorFile", "grpAddVendor_VisibleChanged", ex.Message, ex);
            }            
        }

        /// <summary>
        /// Open the add pane while the click the add button
        /// </summary>
        /// <param name="sender">triggering the event</param>
        /// <param name="e">events triggered</param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Add mode is entered by painting btnAdd LightBlue, the colour save() tests to
                // pick the insert branch. The entry panels are shown, the search bar and grid are
                // hidden, and the fields are blanked.
                btnAdd.BackColor = Color.LightBlue;
                if (btnAdd.BackColor == Color.LightBlue)
                {
                    grpAddVendor.Visible = true;
                    grpDisplayVendor.Visible = false;
                    dgvDisplayVendor.Visible = false;
                    btnDisplay.BackColor = Color.Empty;
                    btnEdit.BackColor = Color.Empty;
                    btnEdit.Enabled = false;
                    Blank();
                    txtVendorName.Focus();
                }
                ClsGeneral.EnabledButton(new Button[] { btnEdit }, false);
                ClsGeneral.EnabledButton(new Button[] { btnAdd, btnDisplay }, true);
                ClsGeneral.SelectedButton(btnAdd);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("VendorFile", "btnAdd_Click", ex.Message, ex);
            }            
        }

        /// <summary>
        /// Open the edit pane while the click the edit button
        /// </summary>
        /// <param name="sender">triggering the event</param>
        /// <param name="e">events triggered</param>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // Loads the grid's current row into the entry panels in Edit mode.
                getData("");
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("VendorFile", "btnEdit_Click", ex.Message, ex);
            }
        }

        /// <summary>
        /// Open the display pane while the click the display button
        /// </summary>
        /// <param name="sender">triggering the event</param>
        /// <param name="e">events triggered</param>
        private void btnDisplay_Click(object sender, EventArgs e)
        {
            try
            {
                // Switches to Display mode: clears the search text and shows the search bar. The
                // grid is shown again only if it still holds rows from an earlier search.
                DataTable Dtvalue = new DataTable();
                btnDisplay.BackColor = Color.LightBlue;
                btnEdit.BackColor = Color.Empty;
                btnAdd.BackColor = Color.Empty;
                btnEdit.Enabled = false;
                if (btnDisplay.BackColor == Color.LightBlue)
                {
                    txtSearchVendor.Text = string.Empty;
                    grpDisplayVendor.Visible = true;
                    grpAddVendor.Visible = false;
                    txtSearchVendor.Focus();
                    txtSearchVendor.SelectAll();

                    if (dgvDisplayVendor.Rows.Count > 0)
                    {
                        dgvDisplayVendor.Visible = true;
                    }
                }
                ClsGeneral.EnabledButton(new Button[] { btnEdit }, false);
                ClsGeneral.EnabledButton(new Button[] { btnDisplay, btnAdd }, true);
                ClsGeneral.SelectedButton(btnDisplay);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("VendorFile", "btnDisplay_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void txtVendorName_Leave_1(object sender, EventArgs e)
        {

        }


        private void txtSNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits and control keys such as Backspace and Enter pass through; any other key is
            // swallowed. Enter then looks up the typed serial number.
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
            if (e.KeyChar == '\r')
            {
                // The lookup needs a visible grid; otherwise focus goes back to the search box.
                // ClsGeneral.Search_SNo gets the grid's row count through MaxRowCount, and the
                // value compared against each row is ClsGeneral.SearchSNo.
                if (dgvDisplayVendor.Controls.Count > 0 && dgvDisplayVendor.Visible)
                {
                    ClsGeneral.MaxRowCount = (dgvDisplayVendor.Rows.Count);
                    if (ClsGeneral.Search_SNo(txtSNo))
                    {
                        // Every row whose SNo cell text equals the searched value is loaded
                        // through getData with that row's RecordId. The loop does not stop at the
                        // first match.
                        foreach (DataGridViewRow r in dgvDisplayVendor.Rows)
                        {
                            if (ClsGeneral.SearchSNo == r.Cells["SNo"].Value.ToString())
                            {
                                getData(r.Cells["RecordId"].Value.ToString());
                            }
                        }
                    }
                    else
                    {
                        txtSNo.Focus();
                        txtSNo.SelectAll();
                    }
                }
                else
                {
                    txtSearchVendor.Focus();
                    txtSearchVendor.SelectAll();
                }
            }
        }
        /// <summary>
        /// Fills the state combo from the master rows of type State.
        /// </summary>
        private void fillCombos()
        {
            try
            {
                ComboFiller(cmbVendorState, MasterType.State.ToString()); 
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NursingHome", "fillCombos", ex.Message, ex);
            }
        }

        /// <summary>
        /// Builds the combo source from the in-memory master table
        /// GlobalData.GlobalVariables.DTRxMaster. Rows whose Type equals strMasterType are copied
        /// into an empty clone, then a placeholder row is inserted at index 0. Example:
        /// MasterType.State gives the filter "Type='State'".
        /// </summary>
        private void ComboFiller(ComboBox cmb, string strMasterType)
        {
            try
            {
                DataTable Dt = null;
                DataRow drw;

                DataRow[] R = GlobalData.GlobalVariables.DTRxMaster.Select("Type='" + strMasterType + "'");
                DataTable dtt = null;
                // Clone copies the schema only. The loop below adds a blank row for each match and
                // copies every column value from the source row into it.
                dtt = GlobalData.GlobalVariables.DTRxMaster.Clone();

                foreach (DataRow dw in R)
                {
                    dtt.Rows.Add();
                    foreach (DataColumn dc in dtt.Columns)
                    {
                        dtt.Rows[dtt.Rows.Count - 1][dc.ColumnName] = dw[dc.ColumnName];
                    }
                }
                Dt = dtt;
                if(Dt==null)
                Dt=objMaster.List(strMasterType);

                if (Dt != null)
                {
                    drw = Dt.NewRow();
                    // The placeholder row has recordid "0" and code "Select", and AcceptChanges
                    // marks every row as unchanged. The combo displays Code and returns RecordID
                    // as SelectedValue, which save() stores as the state.
                    Dt.Rows.InsertAt(drw, 0);
                    Dt.Rows[0]["recordid"] = "0";
                    Dt.Rows[0]["code"] = "Select";
                    Dt.AcceptChanges();
                    cmb.DataSource = Dt;
                    cmb.DisplayMember = "Code";
                    cmb.ValueMember = "RecordID";
                }
                else
                {
                    DataTable Dt1 = null;
                    Dt1 = new DataTable();
                    drw = Dt1.NewRow();
                    Dt1.Rows.InsertAt(drw, 0);
                    Dt1.Rows[0]["recordid"] = "0";
                    Dt1.Rows[0]["code"] = "Select";
                    Dt1.AcceptChanges();
                    cmb.DataSource = Dt1;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NursingHome", "ComboFiller", ex.Message, ex);
            }
        }

        /// <summary>
        /// Shared by the footer and search-bar buttons. Keyboard focus entering or leaving a button
        /// reuses the mouse hover handlers, so a tabbed-to button is highlighted the same way as a
        /// hovered one.
        /// </summary>
        private void btnPrint_Leave(object sender, EventArgs e)
        {
            btnPrint_MouseLeave(sender, e);
        }

        private void btnPrint_Enter(object sender, EventArgs e)
        {
            btnPrint_MouseEnter(sender, e);
        }

        private void btnPrint_MouseLeave(object sender, EventArgs e)
        {
            // Reapplies ClsGeneral's enabled or disabled styling from the button's current Enabled
            // value, which replaces the hover highlight.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void btnPrint_MouseEnter(object sender, EventArgs e)
        {
            // Hover styling comes from ClsGeneral.MouseHoverSelect.
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void txtSearchVendor_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the search box moves focus to the Display button instead of searching; a
            // further Enter then presses that button.
            if (e.KeyChar == '\r')
            {
                btnDisplayVendor.Focus();
            }
        }

        /// <summary>
        /// Enter moves to the next field. The chain runs vendor name, vendor account, contact name,
        /// address, city, state, zip, phone, fax, then representative name, phone, fax and email,
        /// and ends on Save. The customer account box has no KeyPress handler and is not part of
        /// this chain.
        /// </summary>
        private void txtContactName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtAddress.Focus();
                txtAddress.SelectAll();
            }
        }

        private void txtAddress_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtCity.Focus();
                txtCity.SelectAll();
            }
        }

        private void txtCity_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The combo gets focus without SelectAll, since a drop-down list has no editable text.
            if (e.KeyChar == '\r')
            {
                cmbVendorState.Focus();
            }
        }
        private void cmbVendorState_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtZip.Focus();
                txtZip.SelectAll();
            }
        }
        /// <summary>
        /// Zip also has the NumericTextBox filter added in Vendor_Load; this handler reacts only to
        /// Enter.
        /// </summary>
        private void txtZip_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtPhone.Focus();
                txtPhone.SelectAll();
            }
        }
        private void txtPhone_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtFax.Focus();
                txtFax.SelectAll();
            }
        }
        private void txtFax_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtRepresentativeName.Focus();
                txtRepresentativeName.SelectAll();
            }
        }
        private void txtRepresentativeName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtRepresentativePhone.Focus();
                txtRepresentativePhone.SelectAll();
            }
        }
        private void txtRepresentativePhone_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtRepresentativeFax.Focus();
                txtRepresentativeFax.SelectAll();
            }
        }

        private void txtRepresentativeFax_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtRepresentativeEmail.Focus();
                txtRepresentativeEmail.SelectAll();
            }
        }

        private void txtRepresentativeEmail_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // The chain's last Enter lands on Save, which a further Enter clicks.
                btnSave.Focus();
            }
        }

        /// <summary>
        /// Escape also arrives here as a character and, as in VendorFile_KeyDown, closes the form.
        /// </summary>
        private void VendorFile_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Escape)
            {
                Close();
            }
        }

        private void txtVendorName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtVendorAccNo.Focus();
                txtVendorAccNo.SelectAll();
            }
        }

        private void txtVendorAccNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtContactName.Focus();
                txtContactName.SelectAll();
            }
        }

        /// <summary>
        /// Sorting setup is left to ClsGeneral.DgvSortingSetting. Any exception it raises is
        /// swallowed, with no message or log entry.
        /// </summary>
        private void dgvDisplayVendor_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(dgvDisplayVendor);
            }
            catch
            {
            }
        }
        #endregion
    }
}
