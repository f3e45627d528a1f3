/*
 * Keeps a patient's spec form records (prescriber, expiry date, notes and form type) in
 * rx_specformprescriber, and prints one of four fixed one-page layouts. Load sets the default
 * inputs and calls onloadspecialform. That method shows only the rows for PatientID whose formid
 * equals the form-type combo's SelectedIndex, so the combo index is both the stored form type and
 * the grid filter. Add inserts a row, or updates one when a double-click has set recid, then
 * reloads the grid and clears the inputs; Delete removes the rows whose select box is ticked.
 * Print chooses printSpecReport through printSpecReport4 by that same index. Each one builds a
 * PrintDocument whose page is drawn by the matching DrawString method.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Globalization;
using GARLADOR.BLL;
using GARLADOR.Controls;
using GARLADOR;
using ClsGeneral = GARLADOR.ClsGeneral;

namespace BelmeRix.Patients
{
    /// <summary>
    /// Every query and insert is built from the public PatientID field, so the caller must set it
    /// before the form loads. The private recid field switches the Add button between inserting a
    /// new row and updating the row that was last double-clicked.
    /// </summary>
    public class PatientSpecForm : Form
    {
        #region Varibale declartion

        /// <summary>
        /// Scratch array that the Enter and Leave handlers reuse to hold the result of
        /// Controls.Find. It carries no state from one call to the next.
        /// </summary>
        Control[] Allctrls;
        string[] CtrlNames;

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnSpecAdd;
        private GARLADOR.Date dtpSpecExpiryDate;
        private System.Windows.Forms.Label lblSpecExpirydate;
        private System.Windows.Forms.Label label169;
        private GARLADOR.Controls.SearchCombo txtprescriber1;
        private System.Windows.Forms.ComboBox cmbspecform;
        private System.Windows.Forms.Label label168;
        private System.Windows.Forms.RichTextBox txtSpecnotes;
        /// <summary>
        /// Lists the saved spec form rows for the current patient and form type. Its hidden
        /// Recordid column is the key that edit and delete use, and its select check column decides
        /// which rows Delete removes.
        /// </summary>
        public System.Windows.Forms.DataGridView dgvSpecPrescriber;
        private System.Windows.Forms.Button btnDeleteForm;
        private System.Windows.Forms.Button btnSpecPrint;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Starts hidden and is handed to txtprescriber1 through SetCtr when the controls are
        /// built. The double-click handler hides it again after it loads a record.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvprescriber1;

        /// <summary>
        /// Patient key set by the caller. Add does nothing while it is blank or "0". It goes into
        /// the SQL text without quotes, so a value of 12 gives "where react.patientid = 12", and
        /// every query here needs it to be numeric.
        /// </summary>
        public string PatientID = "";
        /// <summary>
        /// When empty, the next Add inserts a row. When it holds the recordid of a double-clicked
        /// row, the next Add updates that row instead. The finally block of btnSpecAdd_Click resets
        /// it to empty after every attempt, whether or not the attempt succeeds.
        /// </summary>
        private string recid = "";

        /// <summary>
        /// Released in Dispose, and only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        /// <summary>
        /// Tag is set to true before InitializeComponent creates the child controls. The grid is
        /// filled in Load, not here, so PatientID can still be assigned after the form is
        /// constructed and before it is shown.
        /// </summary>
        public PatientSpecForm()
        {
            this.Tag = true;
            InitializeComponent();
        }
        #region Current control setting
        /// <summary>
        /// This function Setting of current controls
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // The searchAllChildren flag makes Find look inside panel2 as well, because the
            // focused control sits there and not directly on the form. If two controls share a
            // name, only the first match is recoloured. In this form only cmbspecform's Enter
            // event is wired to this handler.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            // Counterpart of the Enter handler. When focus leaves, the same name lookup finds the
            // control and its normal colour is restored.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        /// <summary>
        /// This function is hover on close buttom
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Enter(object sender, EventArgs e)
        {
            // Keyboard focus landing on any of the four buttons reuses the mouse-hover look, so
            // tabbing to a button and hovering over it appear the same.
            btnClose_MouseEnter(sender, e);
        }
        private void btnClose_Leave(object sender, EventArgs e)
        {
            // Leaving by keyboard takes the same route as the mouse leaving, so the button's look
            // is restored in a single place.
            btnClose_MouseLeave(sender, e);
        }
        private void btnClose_MouseEnter(object sender, EventArgs e)
        {
            // The sender is cast to Button, so this handler only works for events raised by
            // buttons. All four buttons are wired to it.
            ClsGeneral.MouseHoverSelect((Button)sender);
        }
        private void btnClose_MouseLeave(object sender, EventArgs e)
        {
            // The button's current Enabled value is passed back in. Leaving therefore restores the
            // look that matches its present state rather than forcing it to look enabled.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        #endregion
        #region Close
        /// <summary>
        /// This function close the current form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // btnClose is also the form's CancelButton, so pressing Esc runs this same handler and
            // closes the form.
            this.Close();
        }

        #endregion
        #region PatientSpecForm Onload
        /// <summary>
        /// This function is used to load patientspec form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PatientSpecForm_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Stretches the inner text box to the full width of the search control so that the
                // typed prescriber name is not clipped.
                txtprescriber1.TextBox1.Width = txtprescriber1.Width;
                // The expiry date starts at the application's current date. The same value is
                // restored after every Add.
                dtpSpecExpiryDate.Value = GlobalData.GlobalVariables.CurrentDate;
                // Moving from the initial -1 to index 0 raises SelectedIndexChanged, which already
                // loads the grid. Without this line every query would filter on formid = -1 and
                // show nothing.
                cmbspecform.SelectedIndex = 0;
                //setting the style dgv
                onloadspecialform();
                // The handler is attached to the inner TextBox1 here because key presses in that
                // box are what move focus on to the expiry date. InitializeComponent also wires
                // the same handler to the SearchCombo itself.
                txtprescriber1.TextBox1.KeyPress += new KeyPressEventHandler(txtprescriber1_KeyPress);

            }
            catch (Exception ex)
            {
                // A failure during load is only shown. The form stays open, and the finally block
                // still runs.
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                // Focus always ends on btnClose, whether or not loading failed, so an immediate
                // Enter or Esc closes the form.
                btnClose.Focus();
                btnClose.Select();
                Cursor.Current = Cursors.Arrow;
            }
        }

        #endregion
        /// <summary>
        /// Add to spec list
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSpecAdd_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dt;
                // With no usable patient key nothing is saved and the grid is not reloaded. The
                // finally block still clears every input.
                if (PatientID.Trim() != "" && PatientID.Trim() != "0")
                {

                    try
                    {
                        // The prescriber id is read from Tag, which the double-click handler fills
                        // and the finally block resets to empty. Both the id and the visible name
                        // must be non-empty; otherwise the "Invalid Prescriber" branch runs.
                        if (txtprescriber1.Tag.ToString() != "" && txtprescriber1.TextBox1.Text != "")
                        {
                            Cursor.Current = Cursors.WaitCursor;
                            // An empty recid selects the insert branch. A recid set by a
                            // double-click selects the update branch.
                            if (recid == "")
                            {
                                dt = DB.GetData("select * from rx_specformprescriber where Prescriberid = " + txtprescriber1.Tag + "");
                                if (dt.Rows.Count >= 0)
                                {
                                    // The patient id goes in without quotes and the prescriber id
                                    // in quotes. The expiry date is formatted as year, month and
                                    // day digits followed by the time under the invariant culture,
                                    // so the text does not change with the user's locale. In the
                                    // notes each single quote is doubled, so it's becomes it''s.
                                    // createddate comes from the server's getdate(), and formid is
                                    // the combo index, from 0 to 3.
                                    DB.GetData("Insert into rx_specformprescriber (Patientid,Prescriberid,expirydate,createddate,Notes,formid) " +
                                    " values(" + PatientID.Trim() + ",'" + txtprescriber1.Tag.ToString() + "','" + dtpSpecExpiryDate.Value.ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture) + "',getdate(),'" + txtSpecnotes.Text.ToString().Replace("'", "''") + "'," + cmbspecform.SelectedIndex + ")  ");
                                }
                            }
                            else
                            {
                                // Rewrites every editable column of the row keyed by recid but
                                // leaves createddate as it was. The form type can change here too,
                                // so an edited row may move to another form type's list.
                                DB.GetData("Update rx_specformprescriber set Patientid = " + PatientID.Trim() + ",Prescriberid = '" + txtprescriber1.Tag.ToString() + "'" +
                                " ,expirydate = '" + dtpSpecExpiryDate.Value.ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture) + "',Notes = '" + txtSpecnotes.Text.ToString().Replace("'", "''") + "' , formid = " + cmbspecform.SelectedIndex + " where recordid = " + recid + " ");
                            }
                            // After a successful save, focus returns to the form-type combo, ready
                            // for the next entry.
                            cmbspecform.Focus();
                            cmbspecform.SelectAll();

                        }
                        else
                        {
                            // Reached when either the prescriber id or the name is empty. The
                            // finally block then clears the name the user typed.
                            Validation.v.MsgBox("Invalid Prescriber");
                            txtprescriber1.TextBox1.Focus();
                            txtprescriber1.TextBox1.SelectAll();
                        }
                    }
                    catch (Exception ex)
                    {
                        // A database error from the insert or update is shown, and the grid reload
                        // below still runs.
                        Validation.v.MsgBox(ex.Message);
                    }
                    // Reloads after every attempt inside the patient check, so the grid shows
                    // whatever the table now holds for this patient and form type.
                    onloadspecialform();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                // Runs on every exit path. It clears the inputs and recid so that the next Add
                // starts as a fresh insert, even after a failed save or a rejected prescriber.
                txtprescriber1.TextBox1.Text = "";
                txtprescriber1.Tag = "";
                txtSpecnotes.Text = "";
                recid = "";
                dtpSpecExpiryDate.Value = GlobalData.GlobalVariables.CurrentDate;
                Cursor.Current = Cursors.Arrow;
            }
        }

        private void onloadspecialform()
        {
            try
            {
                // row_number numbers the rows by recordid in ascending order, so recordids 7 and 9
                // show as SNo 1 and 2. Prescriber names come from a left join, so a row with no
                // matching prescriber still appears, with a blank name. Filtering on formid means
                // the grid holds only the form type that is currently chosen.
                DataTable dt = DB.GetData("Select row_number() over (order by react.recordid asc ) as 'SNo',react.recordid, " +
                   "pres.PrescriberName,react.expirydate,react.Notes from rx_specformprescriber react left join RX_Patient pat on react.patientid = pat.RecordID " +
                   " left join RX_Prescriber pres on react.PrescriberId= pres.RecordID where react.patientid = " + PatientID.Trim() + " and formid= " + cmbspecform.SelectedIndex + "  ");
                // Styling is applied only when rows exist, because dgvsettingSpec looks up columns
                // by name.
                if (dt.Rows.Count > 0)
                {
                    dgvSpecPrescriber.DataSource = dt;
                    dgvsettingSpec(); //setting the style dgv
                }
                else
                {
                    // With no rows the grid is unbound entirely, so rows of an earlier patient or
                    // form type do not stay on screen.
                    dgvSpecPrescriber.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                // Query errors are shown and swallowed. The caller carries on as if the reload had
                // worked.
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// setting the style for dgv
        /// </summary>
        private void dgvsettingSpec()
        {
            try
            {
                // Columns and cells are looked up by name without regard to case, which is why
                // "Recordid", "Expirydate" and "select" match the columns that come back. The
                // select column is not among the query's columns, so the lines below rely on it
                // being present after the DgvSetting call that is passed "Select".
                if (dgvSpecPrescriber.Rows.Count > 0)
                {
                    ClsGeneral.DgvSetting(this.dgvSpecPrescriber, true, "", "Select");

                    // Shrinks the cell font to 6.75 points and keeps the existing font family.
                    dgvSpecPrescriber.DefaultCellStyle.Font = new System.Drawing.Font(dgvSpecPrescriber.DefaultCellStyle.Font.FontFamily, 6.75f, System.Drawing.FontStyle.Regular);
                    // Recordid stays in the bound data, where edit and delete read it, but is
                    // hidden from view.
                    dgvSpecPrescriber.Columns["Recordid"].Visible = false;
                    try
                    {
                        this.dgvSpecPrescriber.Columns["SNo"].Width = 10;
                        this.dgvSpecPrescriber.Columns["PrescriberName"].Width = 80;
                        this.dgvSpecPrescriber.Columns["Expirydate"].Width = 80;
                        this.dgvSpecPrescriber.Columns["select"].HeaderText = "";
                        this.dgvSpecPrescriber.Columns["select"].Width = 20;
                    }
                    catch
                    {
                        this.dgvSpecPrescriber.Columns["SNo"].Width = 10;
                        this.dgvSpecPrescriber.Columns["PrescriberName"].Width = 80;
                        this.dgvSpecPrescriber.Columns["Expirydate"].Width = 50;
                        this.dgvSpecPrescriber.Columns["select"].HeaderText = "";
                        this.dgvSpecPrescriber.Columns["select"].Width = 20;
                    }
                    // These assignments run whichever branch above ran, so they fix the final
                    // widths. For example, Expirydate always ends at 50 and SNo at 10.
                    this.dgvSpecPrescriber.Columns["SNo"].Width = 10;
                    this.dgvSpecPrescriber.Columns["PrescriberName"].Width = 80;
                    this.dgvSpecPrescriber.Columns["Expirydate"].Width = 50;
                    this.dgvSpecPrescriber.Columns["select"].HeaderText = "";
                    this.dgvSpecPrescriber.Columns["select"].Width = 20;
                }
            }
            catch
            {
                // Rethrowing keeps the original stack trace. onloadspecialform, the caller,
                // catches the exception and shows its message.
                throw;
            }
        }

        private void btnSpecPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Printing needs at least one row in the grid, that is, at least one saved record
                // of the chosen form type. Index 0 maps to the doctor and patient layout, 1 to
                // doctor only, 2 to patient only and 3 to the methadone sheet. The "PrintPriview"
                // text must match the comparison inside each print method exactly; any other text
                // sends the job to the default printer.
                if (dgvSpecPrescriber.Rows.Count > 0)
                {
                    if (cmbspecform.SelectedIndex == 0)
                    {
                        printSpecReport("PrintPriview");
                    }
                    else if (cmbspecform.SelectedIndex == 1)
                    {
                        printSpecReport2("PrintPriview");
                    }
                    else if (cmbspecform.SelectedIndex == 2)
                    {
                        printSpecReport3("PrintPriview");
                    }
                    else if (cmbspecform.SelectedIndex == 3)
                    {
                        printSpecReport4("PrintPriview");
                    }
                }
            }
            catch (Exception ex)
            {
                // Print failures that reach this point are written to the error log and not shown
                // to the user.
                Errorlog.WriteError("GARLADOR.Patient", "btnSpecPrint_Click", ex.Message, ex);
            }
        }

        public void printSpecReport(string Type)
        {
            // DrawString1 is called through the PrintPage delegate once per page. It never sets
            // HasMorePages, so the document is always a single page, and anything drawn below the
            // page edge is lost.
            var Doc = new System.Drawing.Printing.PrintDocument();
            Doc.PrintPage += delegate (object sender1, System.Drawing.Printing.PrintPageEventArgs e) { DrawString1(e); };
            if (Type == "PrintPriview")
            {
                try
                {
                    PrintPreviewDialog dlgPrintPreview = new PrintPreviewDialog();
                    dlgPrintPreview.WindowState = FormWindowState.Maximized;
                    dlgPrintPreview.Document = Doc;
                    // A zoom of 1 shows the preview at 100 percent. ShowDialog blocks until the
                    // user closes the preview, and only then is the document disposed.
                    dlgPrintPreview.PrintPreviewControl.Zoom = 1;
                    dlgPrintPreview.ShowDialog();
                    Doc.Dispose();
                }
                catch (Exception err)
                {
                    Validation.v.MsgBox(err.Message);
                }
            }
            else
            {
                // Outside preview mode the document goes straight to the configured default
                // printer. If that setting is blank, nothing is printed and no message appears.
                if (GlobalData.GlobalVariables.DefaultPrinter.Trim() != "")
                {
                    try
                    {
                        Doc.PrinterSettings.PrinterName = GlobalData.GlobalVariables.DefaultPrinter;
                        Doc.Print();

                    }
                    catch (Exception ex)
                    {
                        Errorlog.WriteError("GARLADOR.Patient", "printDispenseStatusReport", ex.Message, ex);
                    }
                }
            }
        }

        private void DrawString1(System.Drawing.Printing.PrintPageEventArgs e)
        {

            string tpo = "";
            // Positions are in the print Graphics' default units of hundredths of an inch, so x =
            // 400 is four inches from the left edge. y is a running cursor: 20 for the name, 45
            // for the address, 65 for the phone, 85 for the date, 90 for the rule and 120 for the
            // title.
            int x = 400;
            int y = 20;
            decimal fontsize = 11;
            // Starts as an empty table, so when PatientID is not numeric the signature-image check
            // later finds no rows instead of a null table.
            DataTable dt = new DataTable();

            System.Drawing.StringFormat drawFormat = new System.Drawing.StringFormat();
            drawFormat.FormatFlags = System.Drawing.StringFormatFlags.DisplayFormatControl;

            System.Drawing.StringFormat drawFormat1 = new System.Drawing.StringFormat();
            // With Center alignment and a point origin, each heading is centred horizontally on
            // its x, which is 400 here.
            drawFormat1.Alignment = System.Drawing.StringAlignment.Center;

            tpo = GlobalData.GlobalVariables.PharmacyName;
            e.Graphics.DrawString(tpo, new System.Drawing.Font("Arial", (float)(fontsize + 2), System.Drawing.FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), x, y, drawFormat1);
            x = x;
            y = y + 25;
            tpo = GlobalData.GlobalVariables.PharmacyAddress;
            e.Graphics.DrawString(tpo, new System.Drawing.Font("Arial", (float)(fontsize - 1), System.Drawing.FontStyle.Regular), new System.Drawing.SolidBrush(System.Drawing.Color.Black), x, y, drawFormat1);
            x = x;
            y = y + 20;
            tpo = GlobalData.GlobalVariables.PharmacyPhone;
            e.Graphics.DrawString(tpo, new System.Drawing.Font("Arial", (float)(fontsize - 1), System.Drawing.FontStyle.Regular), new System.Drawing.SolidBrush(System.Drawing.Color.Black), x, y, drawFormat1);

            x = 600;
            y = y + 20;
            // The printed date defaults to the application's current date in month/day/year form.
            // It is replaced below when a signature row exists.
            tpo = GlobalData.GlobalVariables.CurrentDate.ToString("MM/dd/yyyy");

            if (ClsGeneral.IsNumeric(PatientID.Trim()))
            {
                // isnull(Signdate, getdate()) means a row with a missing sign date prints the
                // server's current date. SQL Server style 101 gives the same month/day/year layout
                // as the default. The same row supplies EsignImage, which is drawn near the
                // signature line.
                dt = DB.GetData(@"select isnull(EsignImage,'') as 'EsignImage',CONVERT(VARCHAR(20), isnull(Signdate,getdate()), 101) AS 'Signdate'  from rx_rphinfo where patientid=" + PatientID.Trim() + "");
                if (dt.Rows.Count > 0)
                {
                    if (dt.Rows[0]["Signdate"].ToString().Trim() != "")
                    {
                        tpo = dt.Rows[0]["Signdate"].ToString().Trim();
                    }
                }

            }

            e.Graphics.DrawString(@"Date : " + tpo, new System.Drawing.Font("Arial", (float)(fontsize + 2), System.Drawing.FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), x, y, drawFormat);
            x = 0;
            y = y + 5;
            // A long run of underscores drawn from x = 0 serves as a horizontal rule under the
            // header.
            tpo = @"___________________________________________________________________________________________________________________________________________";
            e.Graphics.DrawString(tpo, new System.Drawing.Font("Arial", (float)(fontsize), System.Drawing.FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), x, y, drawFormat);

            x = 400;
            y = y + 30;
            tpo = @"COMPLIANCE PACKAGING AUTHORIZATION";
            e.Graphics.DrawString(tpo, new System.Drawing.Font("Arial", (float)(fontsize + 3), System.Drawing.FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), x, y, drawFormat1);

            if (ClsGeneral.IsNumeric(PatientID))
            {
                // Returns every spec form row of this patient, of any form type, but only the
                // first row's prescriber is printed. pres.* supplies PrescriberName and RecordID.
                DataTable dtpr = DB.GetData("select pres.* from rx_specformprescriber react left join RX_Prescriber pres on react.PrescriberId= pres.RecordID where react.Patientid = " + PatientID + "");
                if (dtpr.Rows.Count > 0)
                {
                    string address = "";
                    string city = "";
                    string state = "";
                    string zip = "";
                    string phone = "";
                    string fax = "";
                    string alt = "";
                    string fulladd = "";

                    // The address lookup takes the prescriber id, quoted. If it returns no row,
                    // fulladd, phone and fax stay empty, and the doctor block prints blank
                    // address, phone and fax.
                    DataTable dtpradd = DB.GetData(@"select * from RXv_PrescriberAddress where PrescriberID='" + dtpr.Rows[0]["Recordid"].ToString() + "'");
                    if (dtpradd.Rows.Count > 0)
                    {

                        address = (dtpradd.Rows[0]["address"].ToString() + " " + dtpradd.Rows[0]["addressline2"].ToString()).Trim();
                        city = (dtpradd.Rows[0]["City"].ToString());
                        state = (dtpradd.Rows[0]["State"].ToString());
                        zip = (dtpradd.Rows[0]["Zip"].ToString());
                        phone = (dtpradd.Rows[0]["Office_Phone"].ToString());
                        fax = (dtpradd.Rows[0]["Fax_Phone"].ToString());
                        alt = (dtpradd.Rows[0]["Alt_Phone"].ToString());
                        fulladd = address + " , " + city + " , " + state + " , " + zip;

                    }
                    x = 30;
                    y = y + 45;
                    tpo = "Doctor : " + dtpr.Rows[0]["PrescriberName"].ToString() + System.Environment.NewLine + fulladd + System.Environment.NewLine + "Phone :" + phone + " Fax :" + fax;
                    // The 750 by 450 rectangle wraps long lines inside a 7.5-inch width. The next
                    // block starts 90 units lower whatever the wrapped height.
                    e.Graphics.DrawString(tpo, new System.Drawing.Font("Arial", (float)(fontsize), System.Drawing.FontStyle.Regular), new System.Drawing.SolidBrush(System.Drawing.Color.Black), new System.Drawing.RectangleF(x, y, 750, 450));
                }


                // When both the doctor and patient blocks print, they sit at y = 165 and y = 255,
                // and the statement below lands at 335. If PatientID is not numeric, neither block
                // prints and the statement lands at 200.
                DataTable dtpat = DB.GetData("select * from rx_patient where recordid = " + PatientID + "");
                if (dtpat.Rows.Count > 0)
                {
                    x = 30;
                    y = y + 90;
                    tpo = "Patient : " + dtpat.Rows[0]["Pname"].ToString() + System.Environment.NewLine + dtpat.Rows[0]["Address"].ToString() + ", " + dtpat.Rows[0]["City"].ToString() + ", " + dtpat.Rows[0]["State"].ToString() +
                        ", " + dtpat.Rows[0]["Zip"].ToString() + System.Environment.NewLine + "Phone : " + dtpat.Rows[0]["Phone"].ToString();
                    e.Graphics.DrawString(tpo, new System.Drawing.Font("Arial", (float)(fontsize), System.Drawing.FontStyle.Regular), new System.Drawing.SolidBrush(System.Drawing.Color.Black), new System.Drawing.RectangleF(x, y, 750, 450));
                }

            }

            x = 30;
            y = y + 80;
            tpo = "For Patient who get their medication in a compliance pak, an authorization from a prescriber is required as per BBS No. 8021 Section iii Announcement " +
            "from the Executive Officer on March 6, 2008." + System.Environment.NewLine + System.Environment.NewLine + " *For Onatario Drug Benefit Claims, Professional Allowances maybe used to support the cost of comliance packaging " +
            "for dispensing prescriptions to ling-term care homes or where the prescriber has directed, in writing. on the prescription " +
            "that a reduced quantity may be dispensed and the pharmacist has dispensed the product in compliance packaging.*";
            // The fixed statement is drawn into a box 250 units high. The sign-back request
            // follows 150 units lower, at 485 when both earlier blocks printed.
            e.Graphics.DrawString(tpo, new System.Drawing.Font("Arial", (float)(fontsize), System.Drawing.FontStyle.Regular), new System.Drawing.SolidBrush(System.Drawing.Color.Black), new System.Drawing.RectangleF(x, y, 750, 250));


            x = 30;
            y = y + 150;
            tpo = " Please Sign this from and Send back.";
            e.Graphics.DrawString(tpo, new System.Drawing.Font("Arial", (float)(fontsize), System.Drawing.FontStyle.Regular), new System.Drawing.SolidBrush(System.Drawing.Color.Black), new System.Drawing.RectangleF(x, y, 750, 50));
            x = 30;
            y = y + 70;
            tpo = " Signature: _______________________                                              Date: _______________________";
            e.Graphics.DrawString(tpo, new System.Drawing.Font("Arial", (float)(fontsize), System.Drawing.FontStyle.Regular), new System.Drawing.SolidBrush(System.Drawing.Color.Black), new System.Drawing.RectangleF(x, y, 750, 50));
            // The signature image and the closing rule appear only for a numeric, non-zero patient
            // id. They reuse dt from the rx_rphinfo query near the top.
            if (ClsGeneral.IsNumeric(PatientID) && PatientID.Trim() != "0")
            {
                if (dt.Rows.Count > 0)
                {
                    if (dt.Rows[0]["EsignImage"].ToString().Trim() != "")
                    {
                        x = 105;
                        // The image path is BarcodededRxPath, then \EsignImage\, then the stored
                        // EsignImage value, then ".jpg". Existence is checked on this path itself,
                        // while the image is loaded through ClsGeneral.LocalPath(path).
                        string path = GlobalData.GlobalVariables.BarcodededRxPath + @"\EsignImage\" + dt.Rows[0]["EsignImage"].ToString().Trim() + ".jpg";
                        if (System.IO.File.Exists(path))
                        {
                            System.Drawing.Image BoPTrailer = System.Drawing.Image.FromFile(ClsGeneral.LocalPath(path));
                            // The image is drawn at x = 105 on the signature line's y at its pixel
                            // size read as hundredths of an inch, so a 200-pixel-wide image spans
                            // two inches.
                            e.Graphics.DrawImage(BoPTrailer, x, y, BoPTrailer.Width, BoPTrailer.Height);
                        }
                    }
                }
                x = 0;
                y = y + 70;
                tpo = @"___________________________________________________________________________________________________________________________________________";
                e.Graphics.DrawString(tpo, new System.Drawing.Font("Arial", (float)(fontsize), System.Drawing.FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), x, y, drawFormat);

            }

        }

        public void printSpecReport2(string Type)
        {
            var Doc = new System.Drawing.Printing.PrintDocument();
            // Same preview and printing flow as printSpecReport, but the page is drawn by
            // DrawString2, which adds a patient consent section.
            Doc.PrintPage += delegate (object sender1, System.Drawing.Printing.PrintPageEventArgs e) { DrawString2(e); };
            if (Type == "PrintPriview")
            {
                try
                {
                    PrintPreviewDialog dlgPrintPreview = new PrintPreviewDialog();
                    dlgPrintPreview.WindowState = FormWindowState.Maximized;
                    dlgPrintPreview.Document = Doc;
                    dlgPrintPreview.PrintPreviewControl.Zoom = 1;
                    dlgPrintPreview.ShowDialog();
                    Doc.Dispose();
                }
                catch (Exception err)
                {
                    Validation.v.MsgBox(err.Message);
                }
            }
            else
            {
                if (GlobalData.GlobalVariables.DefaultPrinter.Trim() != "")
                {
                    try
                    {
                        Doc.PrinterSettings.PrinterName = GlobalData.GlobalVariables.DefaultPrinter;
                        Doc.Print();

                    }
                    catch (Exception ex)
                    {
                        Errorlog.WriteError("GARLADOR.Patient", "printDispenseStatusReport", ex.Message, ex);
                    }
                }
            }
        }

        private void DrawString2(System.Drawing.Printing.PrintPageEventArgs e)
        {

            string tpo = "";
            int x = 400;
            int y = 20;
            decimal fontsize = 11;
            DataTable dt = new DataTable();

            System.Drawing.StringFormat drawFormat = new System.Drawing.StringFormat();
            drawFormat.FormatFlags = System.Drawing.StringFormatFlags.DisplayFormatControl;

            System.Drawing.StringFormat drawFormat1 = new System.Drawing.StringFormat();
            drawFormat1.Alignment = System.Drawing.StringAlignment.Center;

            tpo = GlobalData.GlobalVariables.PharmacyName;
            e.Graphics.DrawString(tpo, new System.Drawing.Font("Arial", (float)(fontsize + 2), System.Drawing.FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), x, y, drawFormat1);
            x = x;
            y = y + 25;
            tpo = GlobalData.GlobalVariables.PharmacyAddress;
            e.Graphics.DrawString(tpo, new System.Drawing.Font("Arial", (float)(fontsize - 1), System.Drawing.FontStyle.Regular), new System.Drawing.SolidBrush(System.Drawing.Color.Black), x, y, drawFormat1);
            x = x;
            y = y + 20;
            tpo = GlobalData.GlobalVariables.PharmacyPhone;
            e.Graphics.DrawString(tpo, new System.Drawing.Font("Arial", (float)(fontsize - 1), System.Drawing.FontStyle.Regular), new System.Drawing.SolidBrush(System.Drawing.Color.Black), x, y, drawFormat1);

            x = 600;
            y = y + 20;
            tpo = GlobalData.GlobalVariables.CurrentDate.ToString("MM/dd/yyyy");

            if (ClsGeneral.IsNumeric(PatientID))
            {
                dt = DB.GetData(@"select isnull(EsignImage,'') as 'EsignImage',CONVERT(VARCHAR(20), isnull(Signdate,getdate()), 101) AS 'Signdate'  from rx_rphinfo where patientid=" + PatientID.Trim() + "");
                if (dt.Rows.Count > 0)
                {
                    if (dt.Rows[0]["Signdate"].ToString().Trim() != "")
                    {
                        tpo = dt.Rows[0]["Signdate"].ToString().Trim();
                    }
                }

            }

            e.Graphics.DrawString(@"Date : " + tpo, new System.Drawing.Font("Arial", (float)(fontsize + 2), System.Drawing.FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), x, y, drawFormat);
            x = 0;
            y = y + 5;
            tpo = @"___________________________________________________________________________________________________________________________________________";
            e.Graphics.DrawString(tpo, new System.Drawing.Font("Arial", (float)(fontsize), System.Drawing.FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), x, y, drawFormat);

            x = 400;
            y = y + 30;
            tpo = @"COMPLIANCE PACKAGING AUTHORIZATION";
            e.Graphics.DrawString(tpo, new System.Drawing.Font("Arial", (float)(fontsize + 3), System.Drawing.FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), x, y, drawFormat1);

            // Declared here so the consent section at the end of the page can reuse the patient
            // row. It stays null unless PatientID is numeric.
            DataTable dtpat = null;
            if (ClsGeneral.IsNumeric(PatientID))
            {
                DataTable dtpr = DB.GetData("select pres.* from rx_specformprescriber react left join RX_Prescriber pres on react.PrescriberId= pres.RecordID where react.Patientid = " + PatientID + "");
                if (dtpr.Rows.Count > 0)
                {
                    string address = "";
                    string city = "";
                    string state = "";
                    string zip = "";
                    string phone = "";
                    string fax = "";
                    string alt = "";
                    string fulladd = "";

                    DataTable dtpradd = DB.GetData(@"select * from RXv_PrescriberAddress where PrescriberID='" + dtpr.Rows[0]["Recordid"].ToString() + "'");
                    if (dtpradd.Rows.Count > 0)
                    {
                        address = (dtpradd.Rows[0]["address"].ToString() + " " + dtpradd.Rows[0]["addressline2"].ToString()).Trim();
                        city = (dtpradd.Rows[0]["City"].ToString());
                        state = (dtpradd.Rows[0]["State"].ToString());
                        zip = (dtpradd.Rows[0]["Zip"].ToString());
                        phone = (dtpradd.Rows[0]["Office_Phone"].ToString());
                        fax = (dtpradd.Rows[0]["Fax_Phone"].ToString());
                        alt = (dtpradd.Rows[0]["Alt_Phone"].ToString());
                        fulladd = address + " , " + city + " , " + state + " , " + zip;

                    }
                    x = 30;
                    y = y + 45;
                    tpo = "Doctor : " + dtpr.Rows[0]["PrescriberName"].ToString() + System.Environment.NewLine + fulladd + System.Environment.NewLine + "Phone :" + phone + " Fax :" + fax;
                    e.Graphics.DrawString(tpo, new System.Drawing.Font("Arial", (float)(fontsize), System.Drawing.FontStyle.Regular), new System.Drawing.SolidBrush(System.Drawing.Color.Black), new System.Drawing.RectangleF(x, y, 750, 450));
                }


                dtpat = DB.GetData("select * from rx_patient where recordid = " + PatientID + "");
                if (dtpat.Rows.Count > 0)
                {
                    x = 30;
                    y = y + 90;
                    tpo = "Patient : " + dtpat.Rows[0]["Pname"].ToString() + System.Environment.NewLine + dtpat.Rows[0]["Address"].ToString() + ", " + dtpat.Rows[0]["City"].ToString() + ", " + dtpat.Rows[0]["State"].ToString() +
                        ", " + dtpat.Rows[0]["Zip"].ToString() + System.Environment.NewLine + "Phone : " + dtpat.Rows[0]["Phone"].ToString();
                    e.Graphics.DrawString(tpo, new System.Drawing.Font("Arial", (float)(fontsize), System.Drawing.FontStyle.Regular), new System.Drawing.SolidBrush(System.Drawing.Color.Black), new System.Drawing.RectangleF(x, y, 750, 450));
                }

            }

            x = 30;
            y = y + 80;
            tpo = "For Patient who get their medication in a compliance pak, an authorization from a prescriber is required as per BBS No. 8021 Section iii Announcement " +
            "from the Executive Officer on March 6, 2008." + System.Environment.NewLine + System.Environment.NewLine + " *For Onatario Drug Benefit Claims, Professional Allowances maybe used to support the cost of comliance packaging " +
            "for dispensing prescriptions to ling-term care homes or where the prescriber has directed, in writing. on the prescription " +
            "that a reduced quantity may be dispensed and the pharmacist has dispensed the product in compliance packaging.*";
            e.Graphics.DrawString(tpo, new System.Drawing.Font("Arial", (float)(fontsize), System.Drawing.FontStyle.Regular), new System.Drawing.SolidBrush(System.Drawing.Color.Black), new System.Drawing.RectangleF(x, y, 750, 250));


            x = 30;
            y = y + 150;
            tpo = " Please Sign this from and Send back.";
            e.Graphics.DrawString(tpo, new System.Drawing.Font("Arial", (float)(fontsize), System.Drawing.FontStyle.Regular), new System.Drawing.SolidBrush(System.Drawing.Color.Black), new System.Drawing.RectangleF(x, y, 750, 50));
            x = 30;
            y = y + 70;
            tpo = " Signature: _______________________                                              Date: _______________________";
            e.Graphics.DrawString(tpo, new System.Drawing.Font("Arial", (float)(fontsize), System.Drawing.FontStyle.Regular), new System.Drawing.SolidBrush(System.Drawing.Color.Black), new System.Drawing.RectangleF(x, y, 750, 50));
            if (ClsGeneral.IsNumeric(PatientID) && PatientID.Trim() != "0")
            {
                if (dt.Rows.Count > 0)
                {
                    if (dt.Rows[0]["EsignImage"].ToString().Trim() != "")
                    {
                        x = 105;
                        string path = GlobalData.GlobalVariables.BarcodededRxPath + @"\EsignImage\" + dt.Rows[0]["EsignImage"].ToString().Trim() + ".jpg";
                        if (System.IO.File.Exists(path))
                        {
                            System.Drawing.Image BoPTrailer = System.Drawing.Image.FromFile(ClsGeneral.LocalPath(path));
                            e.Graphics.DrawImage(BoPTrailer, x, y, BoPTrailer.Width, BoPTrailer.Height);
                        }
                    }
                }
                x = 0;
                y = y + 70;
                tpo = @"___________________________________________________________________________________________________________________________________________";
                e.Graphics.DrawString(tpo, new System.Drawing.Font("Arial", (float)(fontsize), System.Drawing.FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), x, y, drawFormat);

            }
            // After the doctor page content, the consent title is centred at x = 400, 70 units
            // below the cursor. If the signature branch ran, the cursor was at 625, which puts the
            // title at 695.
            x = 400;
            y = y + 70;
            tpo = "AUTHORIZATION FOR COMPLIANCE PACKAGING ";
            e.Graphics.DrawString(tpo, new System.Drawing.Font("Arial", (float)(fontsize + 3), System.Drawing.FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), x, y, drawFormat1);

            x = 250;
            y = y + 70;
            // Reads the first patient row loaded above, so this section needs the patient query to
            // have run and returned a row. The line pairs the patient name with the pharmacy name
            // and address.
            tpo = "I " + dtpat.Rows[0]["Pname"].ToString() + "   " + GlobalData.GlobalVariables.PharmacyName + ", " + GlobalData.GlobalVariables.PharmacyAddress;
            // Centred on x + 30, which is 280, rather than on 400, so the line starts further left
            // than the titles.
            e.Graphics.DrawString(tpo, new System.Drawing.Font("Arial", (float)(fontsize + 3), System.Drawing.FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), x + 30, y, drawFormat1);

            x = 50;
            y = y + 20;
            tpo = "to fill my medications on weekly basis in a compliance package.";
            e.Graphics.DrawString(tpo, new System.Drawing.Font("Arial", (float)(fontsize), System.Drawing.FontStyle.Regular), new System.Drawing.SolidBrush(System.Drawing.Color.Black), new System.Drawing.RectangleF(x, y, 750, 50));
            x = 50;
            y = y + 60;
            // Blank lines between the labels leave space to write the reason and the signatures.
            // The 750 by 250 box holds all four lines.
            tpo = "Reason " +
            System.Environment.NewLine + System.Environment.NewLine + System.Environment.NewLine +
            "Signature (Patient) :    ________________________________" +
            System.Environment.NewLine + System.Environment.NewLine + System.Environment.NewLine +
            "Signature (Agent) :      ________________________________" +
            System.Environment.NewLine + System.Environment.NewLine + System.Environment.NewLine +
            "Date :                          ________________________________";
            e.Graphics.DrawString(tpo, new System.Drawing.Font("Arial", (float)(fontsize), System.Drawing.FontStyle.Regular), new System.Drawing.SolidBrush(System.Drawing.Color.Black), new System.Drawing.RectangleF(x, y, 750, 250));

        }
        public void printSpecReport3(string Type)
        {
            var Doc = new System.Drawing.Printing.PrintDocument();
            // Same flow again, with DrawString3 drawing a page that has no prescriber block at
            // all.
            Doc.PrintPage += delegate (object sender1, System.Drawing.Printing.PrintPageEventArgs e) { DrawString3(e); };
            if (Type == "PrintPriview")
            {
                try
                {
                    PrintPreviewDialog dlgPrintPreview = new PrintPreviewDialog();
                    dlgPrintPreview.WindowState = FormWindowState.Maximized;
                    dlgPrintPreview.Document = Doc;
                    dlgPrintPreview.PrintPreviewControl.Zoom = 1;
                    dlgPrintPreview.ShowDialog();
                    Doc.Dispose();
                }
                catch (Exception err)
                {
                    Validation.v.MsgBox(err.Message);
                }
            }
            else
            {
                if (GlobalData.GlobalVariables.DefaultPrinter.Trim() != "")
                {
                    try
                    {
                        Doc.PrinterSettings.PrinterName = GlobalData.GlobalVariables.DefaultPrinter;
                        Doc.Print();

                    }
                    catch (Exception ex)
                    {
                        Errorlog.WriteError("GARLADOR.Patient", "printDispenseStatusReport", ex.Message, ex);
                    }
                }
            }
        }

        private void DrawString3(System.Drawing.Printing.PrintPageEventArgs e)
        {

            string tpo = "";
            int x = 400;
            int y = 20;
            decimal fontsize = 11;
            // The patient row is loaded before any drawing and unconditionally. The consent line
            // below reads Rows[0], so the patient must exist.
            DataTable dtpat = DB.GetData("select * from rx_patient where recordid = " + PatientID + "");
            DataTable dt = new DataTable();

            System.Drawing.StringFormat drawFormat = new System.Drawing.StringFormat();
            drawFormat.FormatFlags = System.Drawing.StringFormatFlags.DisplayFormatControl;

            System.Drawing.StringFormat drawFormat1 = new System.Drawing.StringFormat();
            drawFormat1.Alignment = System.Drawing.StringAlignment.Center;

            tpo = GlobalData.GlobalVariables.PharmacyName;
            e.Graphics.DrawString(tpo, new System.Drawing.Font("Arial", (float)(fontsize + 2), System.Drawing.FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), x, y, drawFormat1);
            x = x;
            y = y + 25;
            tpo = GlobalData.GlobalVariables.PharmacyAddress;
            e.Graphics.DrawString(tpo, new System.Drawing.Font("Arial", (float)(fontsize - 1), System.Drawing.FontStyle.Regular), new System.Drawing.SolidBrush(System.Drawing.Color.Black), x, y, drawFormat1);
            x = x;
            y = y + 20;
            tpo = GlobalData.GlobalVariables.PharmacyPhone;
            e.Graphics.DrawString(tpo, new System.Drawing.Font("Arial", (float)(fontsize - 1), System.Drawing.FontStyle.Regular), new System.Drawing.SolidBrush(System.Drawing.Color.Black), x, y, drawFormat1);

            x = 600;
            y = y + 20;
            tpo = GlobalData.GlobalVariables.CurrentDate.ToString("MM/dd/yyyy");

            if (ClsGeneral.IsNumeric(PatientID))
            {
                dt = DB.GetData(@"select isnull(EsignImage,'') as 'EsignImage',CONVERT(VARCHAR(20), isnull(Signdate,getdate()), 101) AS 'Signdate'  from rx_rphinfo where patientid=" + PatientID.Trim() + "");
                if (dt.Rows.Count > 0)
                {
                    if (dt.Rows[0]["Signdate"].ToString().Trim() != "")
                    {
                        tpo = dt.Rows[0]["Signdate"].ToString().Trim();
                    }
                }

            }

            e.Graphics.DrawString(@"Date : " + tpo, new System.Drawing.Font("Arial", (float)(fontsize + 2), System.Drawing.FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), x, y, drawFormat);
            x = 0;
            y = y + 5;
            tpo = @"___________________________________________________________________________________________________________________________________________";
            e.Graphics.DrawString(tpo, new System.Drawing.Font("Arial", (float)(fontsize), System.Drawing.FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), x, y, drawFormat);


            // Without the doctor section the consent title moves up. The cursor goes from the rule
            // at 90 straight to 160, and the "I ..." line follows at 230.
            x = 400;
            y = y + 70;
            tpo = "AUTHORIZATION FOR COMPLIANCE PACKAGING ";
            e.Graphics.DrawString(tpo, new System.Drawing.Font("Arial", (float)(fontsize + 3), System.Drawing.FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), x, y, drawFormat1);

            x = 250;
            y = y + 70;
            tpo = "I " + dtpat.Rows[0]["Pname"].ToString() + "   " + GlobalData.GlobalVariables.PharmacyName + ", " + GlobalData.GlobalVariables.PharmacyAddress;
            e.Graphics.DrawString(tpo, new System.Drawing.Font("Arial", (float)(fontsize + 3), System.Drawing.FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), x + 30, y, drawFormat1);

            x = 50;
            y = y + 20;
            tpo = "to fill my medications on weekly basis in a compliance package.";
            e.Graphics.DrawString(tpo, new System.Drawing.Font("Arial", (float)(fontsize), System.Drawing.FontStyle.Regular), new System.Drawing.SolidBrush(System.Drawing.Color.Black), new System.Drawing.RectangleF(x, y, 750, 50));
            x = 50;
            y = y + 60;
            tpo = "Reason " +
            System.Environment.NewLine + System.Environment.NewLine + System.Environment.NewLine +
            "Signature (Patient) :    ________________________________" +
            System.Environment.NewLine + System.Environment.NewLine + System.Environment.NewLine +
            "Signature (Agent) :      ________________________________" +
            System.Environment.NewLine + System.Environment.NewLine + System.Environment.NewLine +
            "Date :                          ________________________________";
            e.Graphics.DrawString(tpo, new System.Drawing.Font("Arial", (float)(fontsize), System.Drawing.FontStyle.Regular), new System.Drawing.SolidBrush(System.Drawing.Color.Black), new System.Drawing.RectangleF(x, y, 750, 250));

        }

        public void printSpecReport4(string Type)
        {
            var Doc = new System.Drawing.Printing.PrintDocument();
            // Same flow, with DrawString4 drawing the methadone procedure sheet, whose only
            // database data is the sign date.
            Doc.PrintPage += delegate (object sender1, System.Drawing.Printing.PrintPageEventArgs e) { DrawString4(e); };
            if (Type == "PrintPriview")
            {
                try
                {
                    PrintPreviewDialog dlgPrintPreview = new PrintPreviewDialog();
                    dlgPrintPreview.WindowState = FormWindowState.Maximized;
                    dlgPrintPreview.Document = Doc;
                    dlgPrintPreview.PrintPreviewControl.Zoom = 1;
                    dlgPrintPreview.ShowDialog();
                    Doc.Dispose();
                }
                catch (Exception err)
                {
                    Validation.v.MsgBox(err.Message);
                }
            }
            else
            {
                if (GlobalData.GlobalVariables.DefaultPrinter.Trim() != "")
                {
                    try
                    {
                        Doc.PrinterSettings.PrinterName = GlobalData.GlobalVariables.DefaultPrinter;
                        Doc.Print();

                    }
                    catch (Exception ex)
                    {
                        Errorlog.WriteError("GARLADOR.Patient", "printDispenseStatusReport", ex.Message, ex);
                    }
                }
            }
        }

        private void DrawString4(System.Drawing.Printing.PrintPageEventArgs e)
        {

            string tpo = "";
            int x = 400;
            int y = 20;
            decimal fontsize = 11;
            DataTable dt = new DataTable();

            System.Drawing.StringFormat drawFormat = new System.Drawing.StringFormat();
            drawFormat.FormatFlags = System.Drawing.StringFormatFlags.DisplayFormatControl;

            System.Drawing.StringFormat drawFormat1 = new System.Drawing.StringFormat();
            drawFormat1.Alignment = System.Drawing.StringAlignment.Center;

            tpo = GlobalData.GlobalVariables.PharmacyName;
            e.Graphics.DrawString(tpo, new System.Drawing.Font("Arial", (float)(fontsize + 2), System.Drawing.FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), x, y, drawFormat1);
            x = x;
            y = y + 25;
            tpo = GlobalData.GlobalVariables.PharmacyAddress;
            e.Graphics.DrawString(tpo, new System.Drawing.Font("Arial", (float)(fontsize - 1), System.Drawing.FontStyle.Regular), new System.Drawing.SolidBrush(System.Drawing.Color.Black), x, y, drawFormat1);
            x = x;
            y = y + 20;
            tpo = GlobalData.GlobalVariables.PharmacyPhone;
            e.Graphics.DrawString(tpo, new System.Drawing.Font("Arial", (float)(fontsize - 1), System.Drawing.FontStyle.Regular), new System.Drawing.SolidBrush(System.Drawing.Color.Black), x, y, drawFormat1);

            x = 600;
            y = y + 20;
            tpo = GlobalData.GlobalVariables.CurrentDate.ToString("MM/dd/yyyy");

            if (ClsGeneral.IsNumeric(PatientID))
            {
                dt = DB.GetData(@"select isnull(EsignImage,'') as 'EsignImage',CONVERT(VARCHAR(20), isnull(Signdate,getdate()), 101) AS 'Signdate'  from rx_rphinfo where patientid=" + PatientID.Trim() + "");
                if (dt.Rows.Count > 0)
                {
                    if (dt.Rows[0]["Signdate"].ToString().Trim() != "")
                    {
                        tpo = dt.Rows[0]["Signdate"].ToString().Trim();
                    }
                }

            }

            e.Graphics.DrawString(@"Date : " + tpo, new System.Drawing.Font("Arial", (float)(fontsize + 2), System.Drawing.FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), x, y, drawFormat);
            x = 0;
            y = y + 5;
            tpo = @"___________________________________________________________________________________________________________________________________________";
            e.Graphics.DrawString(tpo, new System.Drawing.Font("Arial", (float)(fontsize), System.Drawing.FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), x, y, drawFormat);

            // The header and date are built exactly as on the other layouts; only the title and
            // body differ.
            x = 400;
            y = y + 30;
            tpo = @"Methadone Policy and Procedure Manual";
            e.Graphics.DrawString(tpo, new System.Drawing.Font("Arial", (float)(fontsize + 3), System.Drawing.FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), x, y, drawFormat1);

            x = 30;
            y = y + 80;
            // A fixed checklist drawn at y = 200 into a box 250 units high. Text that goes past
            // the box is clipped, not pushed down.
            tpo = "New Patient" + System.Environment.NewLine + System.Environment.NewLine +
            "1. Verify Identity of patient (Photo id is best)." + System.Environment.NewLine +
            "2. Verify Previous methadone dose (receipt from previous dose indicationg amount of methadone and date of drink or phone previous pharmacy to verify)." + System.Environment.NewLine +
            "3. Fill out Methadone registration sheet, ask patient to read and sign store/patient MMT contract, start log sheet for patient." + System.Environment.NewLine +
            "4. Take photo of patient and place on patient card in computer for future identification." + System.Environment.NewLine +
            "5. If predcriber is not known to pharmacy, verify exemption to prescriber methadone with (1-866-358-0453, press 1, press 2).";
            e.Graphics.DrawString(tpo, new System.Drawing.Font("Arial", (float)(fontsize), System.Drawing.FontStyle.Regular), new System.Drawing.SolidBrush(System.Drawing.Color.Black), new System.Drawing.RectangleF(x, y, 750, 250));


            x = 30;
            y = y + 250;
            tpo = "Dispensing Methadone drink" + System.Environment.NewLine + System.Environment.NewLine +
            "1. Fill prescription, verifying that prescription is within date range to fill." + System.Environment.NewLine +
            "2. Measure dose in syringe, place syringe in 5 oz. cup, label on cup. Leave mixture breakdown attached to hard copy for filing. If cash customer, receipt should be $6.00/day or $30.00/week." + System.Environment.NewLine +
            "3. Pharmacist will check dose, sign hardcopy and receipt. Empty syringe into cup, fill to a volume of approx. 100 ml (about 1 cm from top od cup)." + System.Environment.NewLine +
            "4. Ask patient to sign log sheet, verify that signature matches previous days (this double checks patient identity)." + System.Environment.NewLine +
            "5. If Patient is impaired, withhold dring. Ask patient to return in a few hours to consume dring when no longer impaired." + System.Environment.NewLine +
            "6. Hand cup to patient and clearly state dose (if worng patient or dose, they can refuse cup before drinking)." + System.Environment.NewLine +
            "7. Observe patient while dose is consumed. Cup will returned to pharmacist and label removed for shredding. Have Conversation with patient after dring is finised to verify that entire dose has been swallowed.";
            // The second section starts at y = 450 in a box 500 units high, so the sheet's text
            // reaches at most y = 950 on its single page.
            e.Graphics.DrawString(tpo, new System.Drawing.Font("Arial", (float)(fontsize), System.Drawing.FontStyle.Regular), new System.Drawing.SolidBrush(System.Drawing.Color.Black), new System.Drawing.RectangleF(x, y, 750, 500));
        }
        #region TO CHANGE COLOR CELL

        /// <summary>
        /// Toggle the selection of the clicked row
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvSpecPrescriber_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Header clicks, where an index is -1, are ignored. A click on any data cell
                // toggles that row's select flag, not just a click on the check box.
                if (e.ColumnIndex > -1 && e.RowIndex > -1)
                {
                    // Convert.ToBoolean treats a null value as false, so the first click on a row
                    // that was never set ticks it.
                    dgvSpecPrescriber.Rows[e.RowIndex].Cells["Select"].Value = !Convert.ToBoolean(dgvSpecPrescriber.Rows[e.RowIndex].Cells["Select"].Value);
                    if (Convert.ToBoolean(dgvSpecPrescriber.Rows[e.RowIndex].Cells["Select"].Value) == true)
                    {
                        // Selection colours are set here so that the clicked row, which is still
                        // selected, shows the ticked state at once. The BackColor of every row is
                        // refreshed by the call below.
                        dgvSpecPrescriber.Rows[e.RowIndex].Cells["Select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dgvSpecPrescriber.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                    }
                    else
                    {
                        dgvSpecPrescriber.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvSpecPrescriber.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                    // Passing an empty flag takes the BackColor branch, so the rows that are not
                    // selected also reflect their ticked state.
                    DgvSNoChangeColorDgvDetal("");

                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// This function to cheange the color of SNo colunm in DataGridview
        /// </summary>
        /// <param name="flag"></param>
        private void DgvSNoChangeColorDgvDetal(string flag)
        {
            // Committing any pending cell edit first makes each row's select Value current before
            // it is read. The second EndEdit after the loop commits again once the styles have
            // changed.
            dgvSpecPrescriber.EndEdit();

            foreach (DataGridViewRow variable in dgvSpecPrescriber.Rows)
            {
                // The "find" flag colours ticked rows through their selection colours only, while
                // other flags change BackColor. Within this form the method is only called with an
                // empty flag.
                if (flag == "find")
                {
                    if (Convert.ToBoolean(variable.Cells["select"].Value) == true)
                    {
                        variable.Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        variable.Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        variable.Cells["SNo"].Style.SelectionForeColor = System.Drawing.Color.Black;
                    }
                    else
                    {
                        variable.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        variable.Cells["SNo"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                    }
                }
                else
                {
                    if (Convert.ToBoolean(variable.Cells["select"].Value) == true)
                    {
                        variable.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                        variable.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                    }
                    else
                    {
                        variable.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        variable.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
            }
            dgvSpecPrescriber.EndEdit();
        }
        #endregion
        private void dgvSpecPrescriber_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Column 0 and the header row are excluded, so a double-click must land on a later
                // column of a data row.
                if (e.ColumnIndex > 0 && e.RowIndex > -1)
                {
                    // Setting recid puts the form into edit mode, so the next Add updates this
                    // row. It stays set even if the lookup below returns nothing. A null cell
                    // value throws, and the exception is caught below.
                    recid = dgvSpecPrescriber.Rows[e.RowIndex].Cells["RecordId"].Value.ToString();
                    if (recid == "")
                        return;
                    DataTable dt = DB.GetData("select * ,spe.prescriberid  from rx_specformprescriber spe  left join RX_Prescriber pre on "
                                              + " spe.prescriberid = pre.RecordID where spe.recordid = " + recid);
                    if (dt.Rows.Count > 0)
                    {
                        // The prescriber id goes into Tag, where btnSpecAdd_Click reads it, and
                        // the name into the visible text box.
                        txtprescriber1.Tag = dt.Rows[0]["prescriberid"].ToString();
                        txtprescriber1.TextBox1.Text = dt.Rows[0]["prescribername"].ToString();
                        txtSpecnotes.Text = dt.Rows[0]["Notes"].ToString();
                        // The expiry date is assigned as the text the database value produces
                        // under the current culture, and the date control parses it back.
                        dtpSpecExpiryDate.Text = dt.Rows[0]["ExpiryDate"].ToString();
                        // A formid different from the current index raises SelectedIndexChanged,
                        // which reloads the grid to show that form type's rows.
                        cmbspecform.SelectedIndex = Convert.ToInt32(dt.Rows[0]["formid"].ToString());
                        dgvprescriber1.Visible = false;

                    }
                }
            }
            catch (Exception ex)
            {
                // The error is both shown to the user and written to the error log.
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "dgvList_CellDoubleClick", ex.Message, ex);
            }
        }

        private void cmbspecform_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Raised by user choice, by Load setting index 0 and by a double-click loading another
            // formid. Each time the grid is rebuilt for the new form type.
            onloadspecialform();
        }

        private void btnDeleteForm_Click(object sender, EventArgs e)
        {
            try
            {

                // The local recid hides the field of the same name, so a pending edit id set by a
                // double-click survives a delete. With rows 7 and 9 ticked the statement becomes
                // "delete ... where recordid in (7,9)".
                string recid = GetCheckedDetail(dgvSpecPrescriber, "select", "Recordid");
                // With nothing ticked the list is empty, the call fails and its message is shown,
                // and no rows are removed.
                DB.GetData("delete rx_specformprescriber where recordid in (" + recid + ")");
                onloadspecialform();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Builds a comma-separated list of the field column's values from every row whose check
        /// column reads true, and returns null on any exception.
        /// </summary>
        public static string GetCheckedDetail(DataGridView dgvRecords, string chkfield, string field)
        {
            string s = string.Empty;

            try
            {
                for (int i = 0; i <= dgvRecords.Rows.Count - 1; i++)
                {
                    // FormattedValue is cast to bool, so the check column must show a two-state
                    // check box. A three-state cell or a missing column throws, which leads to
                    // null.
                    if ((bool)(dgvRecords.Rows[i].Cells[chkfield].FormattedValue))
                    {
                        s = s + dgvRecords.Rows[i].Cells[field].Value.ToString() + ",";
                    }
                }
                // Removes the trailing comma. For rows with recordids 7, 8 and 9 where 7 and 9 are
                // ticked, "7,9," becomes "7,9"; with nothing ticked the result stays empty.
                if (s.Length > 0)
                    s = s.Remove(s.Length - 1);
                return s;
            }
            catch
            {
                return null;
            }
        }

        private void cmbspecform_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The Enter key arrives as a carriage return. It moves focus from the form type to the
            // prescriber box, starting the chain that runs on to the expiry date and then the
            // notes.
            if (e.KeyChar == '\r')
            {
                txtprescriber1.TextBox1.Focus();
                txtprescriber1.TextBox1.SelectAll();
            }
        }

        private void txtprescriber1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Attached both to the SearchCombo and to its inner TextBox1, so Enter moves on to the
            // expiry date whichever of them raises the key press.
            if (e.KeyChar == '\r')
            {
                dtpSpecExpiryDate.Focus();
                dtpSpecExpiryDate.Select();
            }
        }

        private void dtpSpecExpiryDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The last link of the Enter chain. Focus goes to the notes box with its text
            // selected, so typing replaces it.
            if (e.KeyChar == '\r')
            {
                txtSpecnotes.Focus();
                txtSpecnotes.SelectAll();
            }

        }

        /// <summary>
        /// Releases the components container when the form is disposed, and always passes the call
        /// on to the base Form.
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
        /// Creates and lays out the controls with layout suspended. The order of the form-type
        /// items defines formid 0 to 3, which is stored with each saved row and picks the print
        /// layout, so reordering them changes the meaning of rows already saved. btnClose is set as
        /// the form's CancelButton, and dgvprescriber1 is given to txtprescriber1 through SetCtr.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.label30 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dgvprescriber1 = new System.Windows.Forms.DataGridView();
            this.btnDeleteForm = new System.Windows.Forms.Button();
            this.btnSpecPrint = new System.Windows.Forms.Button();
            this.dgvSpecPrescriber = new System.Windows.Forms.DataGridView();
            this.label6 = new System.Windows.Forms.Label();
            this.btnSpecAdd = new System.Windows.Forms.Button();
            this.dtpSpecExpiryDate = new GARLADOR.Date();
            this.lblSpecExpirydate = new System.Windows.Forms.Label();
            this.label169 = new System.Windows.Forms.Label();
            this.txtprescriber1 = new GARLADOR.Controls.SearchCombo();
            this.cmbspecform = new System.Windows.Forms.ComboBox();
            this.label168 = new System.Windows.Forms.Label();
            this.txtSpecnotes = new System.Windows.Forms.RichTextBox();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvprescriber1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSpecPrescriber)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label30);
            this.panel1.Location = new System.Drawing.Point(2, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(684, 32);
            this.panel1.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(311, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(264, 13);
            this.label1.TabIndex = 767564980;
            this.label1.Text = "Double click on record for edit Spec. Form....";
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Location = new System.Drawing.Point(397, 459);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 27);
            this.btnClose.TabIndex = 8;
            this.btnClose.Text = "&Exit [ESC]";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.MouseLeave += new System.EventHandler(this.btnClose_MouseLeave);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnClose.Leave += new System.EventHandler(this.btnClose_Leave);
            this.btnClose.Enter += new System.EventHandler(this.btnClose_Enter);
            this.btnClose.MouseEnter += new System.EventHandler(this.btnClose_MouseEnter);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.Location = new System.Drawing.Point(3, 3);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(163, 20);
            this.label30.TabIndex = 767564974;
            this.label30.Text = "Patient Spec. Form";
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.dgvprescriber1);
            this.panel2.Controls.Add(this.btnClose);
            this.panel2.Controls.Add(this.btnDeleteForm);
            this.panel2.Controls.Add(this.btnSpecPrint);
            this.panel2.Controls.Add(this.dgvSpecPrescriber);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.btnSpecAdd);
            this.panel2.Controls.Add(this.dtpSpecExpiryDate);
            this.panel2.Controls.Add(this.lblSpecExpirydate);
            this.panel2.Controls.Add(this.label169);
            this.panel2.Controls.Add(this.txtprescriber1);
            this.panel2.Controls.Add(this.cmbspecform);
            this.panel2.Controls.Add(this.label168);
            this.panel2.Controls.Add(this.txtSpecnotes);
            this.panel2.Location = new System.Drawing.Point(2, 37);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(684, 494);
            this.panel2.TabIndex = 5;
            // 
            // dgvprescriber1
            // 
            this.dgvprescriber1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvprescriber1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvprescriber1.Location = new System.Drawing.Point(1, 49);
            this.dgvprescriber1.Name = "dgvprescriber1";
            this.dgvprescriber1.Size = new System.Drawing.Size(680, 170);
            this.dgvprescriber1.TabIndex = 767564979;
            this.dgvprescriber1.Visible = false;
            // 
            // btnDeleteForm
            // 
            this.btnDeleteForm.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnDeleteForm.Location = new System.Drawing.Point(296, 459);
            this.btnDeleteForm.Name = "btnDeleteForm";
            this.btnDeleteForm.Size = new System.Drawing.Size(95, 27);
            this.btnDeleteForm.TabIndex = 7;
            this.btnDeleteForm.TabStop = false;
            this.btnDeleteForm.Text = "Delete";
            this.btnDeleteForm.UseVisualStyleBackColor = true;
            this.btnDeleteForm.MouseLeave += new System.EventHandler(this.btnClose_MouseLeave);
            this.btnDeleteForm.Click += new System.EventHandler(this.btnDeleteForm_Click);
            this.btnDeleteForm.Leave += new System.EventHandler(this.btnClose_Leave);
            this.btnDeleteForm.Enter += new System.EventHandler(this.btnClose_Enter);
            this.btnDeleteForm.MouseEnter += new System.EventHandler(this.btnClose_MouseEnter);
            // 
            // btnSpecPrint
            // 
            this.btnSpecPrint.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnSpecPrint.Location = new System.Drawing.Point(195, 459);
            this.btnSpecPrint.Name = "btnSpecPrint";
            this.btnSpecPrint.Size = new System.Drawing.Size(95, 27);
            this.btnSpecPrint.TabIndex = 6;
            this.btnSpecPrint.TabStop = false;
            this.btnSpecPrint.Text = "Print";
            this.btnSpecPrint.UseVisualStyleBackColor = true;
            this.btnSpecPrint.MouseLeave += new System.EventHandler(this.btnClose_MouseLeave);
            this.btnSpecPrint.Click += new System.EventHandler(this.btnSpecPrint_Click);
            this.btnSpecPrint.Leave += new System.EventHandler(this.btnClose_Leave);
            this.btnSpecPrint.Enter += new System.EventHandler(this.btnClose_Enter);
            this.btnSpecPrint.MouseEnter += new System.EventHandler(this.btnClose_MouseEnter);
            // 
            // dgvSpecPrescriber
            // 
            this.dgvSpecPrescriber.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSpecPrescriber.Location = new System.Drawing.Point(1, 156);
            this.dgvSpecPrescriber.Name = "dgvSpecPrescriber";
            this.dgvSpecPrescriber.Size = new System.Drawing.Size(680, 299);
            this.dgvSpecPrescriber.TabIndex = 767564978;
            this.dgvSpecPrescriber.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSpecPrescriber_CellDoubleClick);
            this.dgvSpecPrescriber.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSpecPrescriber_CellClick);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(95, 55);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(40, 13);
            this.label6.TabIndex = 767564977;
            this.label6.Text = "Notes";
            // 
            // btnSpecAdd
            // 
            this.btnSpecAdd.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnSpecAdd.Location = new System.Drawing.Point(142, 125);
            this.btnSpecAdd.Name = "btnSpecAdd";
            this.btnSpecAdd.Size = new System.Drawing.Size(150, 27);
            this.btnSpecAdd.TabIndex = 5;
            this.btnSpecAdd.TabStop = false;
            this.btnSpecAdd.Text = "Add To List";
            this.btnSpecAdd.UseVisualStyleBackColor = true;
            this.btnSpecAdd.MouseLeave += new System.EventHandler(this.btnClose_MouseLeave);
            this.btnSpecAdd.Click += new System.EventHandler(this.btnSpecAdd_Click);
            this.btnSpecAdd.Leave += new System.EventHandler(this.btnClose_Leave);
            this.btnSpecAdd.Enter += new System.EventHandler(this.btnClose_Enter);
            this.btnSpecAdd.MouseEnter += new System.EventHandler(this.btnClose_MouseEnter);
            // 
            // dtpSpecExpiryDate
            // 
            this.dtpSpecExpiryDate.CustomFormat = "MM/dd/yyyy";
            this.dtpSpecExpiryDate.Direction = "right";
            this.dtpSpecExpiryDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtpSpecExpiryDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSpecExpiryDate.Location = new System.Drawing.Point(549, 29);
            this.dtpSpecExpiryDate.Name = "dtpSpecExpiryDate";
            this.dtpSpecExpiryDate.Size = new System.Drawing.Size(112, 20);
            this.dtpSpecExpiryDate.TabIndex = 3;
            this.dtpSpecExpiryDate.Value = new System.DateTime(1911, 1, 1, 14, 47, 0, 0);
            this.dtpSpecExpiryDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpSpecExpiryDate_KeyPress);
            // 
            // lblSpecExpirydate
            // 
            this.lblSpecExpirydate.AutoSize = true;
            this.lblSpecExpirydate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSpecExpirydate.Location = new System.Drawing.Point(470, 33);
            this.lblSpecExpirydate.Name = "lblSpecExpirydate";
            this.lblSpecExpirydate.Size = new System.Drawing.Size(72, 13);
            this.lblSpecExpirydate.TabIndex = 767564973;
            this.lblSpecExpirydate.Text = "Expiry Date";
            // 
            // label169
            // 
            this.label169.AutoSize = true;
            this.label169.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label169.Location = new System.Drawing.Point(71, 33);
            this.label169.Name = "label169";
            this.label169.Size = new System.Drawing.Size(64, 13);
            this.label169.TabIndex = 767564972;
            this.label169.Text = "Prescriber";
            // 
            // txtprescriber1
            // 
            this.txtprescriber1.AllowThreading = 0;
            this.txtprescriber1.BackColor = System.Drawing.Color.Transparent;
            this.txtprescriber1.CtrlType = "prescriber";
            this.txtprescriber1.DatabaseName = "";
            this.txtprescriber1.DirectSearch = true;
            this.txtprescriber1.DisplayMember = "Name";
            this.txtprescriber1.Filter = "";
            this.txtprescriber1.HidenMember = "RecordID,Limitation,Repeats,Remark,Active,Date,Expdate";
            this.txtprescriber1.LoadProfileData = false;
            this.txtprescriber1.Location = new System.Drawing.Point(142, 30);
            this.txtprescriber1.Name = "txtprescriber1";
            this.txtprescriber1.Password = "";
            this.txtprescriber1.Query = "  ";
            this.txtprescriber1.QueryName = "";
            this.txtprescriber1.SearchingMember = "";
            this.txtprescriber1.ServerName = "";
            this.txtprescriber1.SetCtr = this.dgvprescriber1;
            this.txtprescriber1.Size = new System.Drawing.Size(307, 18);
            this.txtprescriber1.TabIndex = 2;
            this.txtprescriber1.Tag = "";
            this.txtprescriber1.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtprescriber1.TotalRowAllowed = 10;
            this.txtprescriber1.UserId = "";
            this.txtprescriber1.ValueMember = "RecordID";
            this.txtprescriber1.x = 50;
            this.txtprescriber1.XMLFieldDisplay = "";
            this.txtprescriber1.XmlFilePath = "";
            this.txtprescriber1.y = 40;
            this.txtprescriber1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtprescriber1_KeyPress);
            // 
            // cmbspecform
            // 
            this.cmbspecform.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbspecform.DropDownWidth = 350;
            this.cmbspecform.FormattingEnabled = true;
            this.cmbspecform.Items.AddRange(new object[] {
            "Authorization For Compliance Packaging (Doctor/Patient)",
            "Authorization For Compliance Packaging (Doctor)",
            "Authorization For Compliance Packaging (Patient)",
            "Methadone Maintenance Treatment"});
            this.cmbspecform.Location = new System.Drawing.Point(142, 4);
            this.cmbspecform.Name = "cmbspecform";
            this.cmbspecform.Size = new System.Drawing.Size(519, 21);
            this.cmbspecform.TabIndex = 1;
            this.cmbspecform.SelectedIndexChanged += new System.EventHandler(this.cmbspecform_SelectedIndexChanged);
            this.cmbspecform.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbspecform.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbspecform.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbspecform_KeyPress);
            // 
            // label168
            // 
            this.label168.AutoSize = true;
            this.label168.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label168.Location = new System.Drawing.Point(29, 6);
            this.label168.Name = "label168";
            this.label168.Size = new System.Drawing.Size(106, 13);
            this.label168.TabIndex = 767564969;
            this.label168.Text = "Select Form Type";
            // 
            // txtSpecnotes
            // 
            this.txtSpecnotes.EnableAutoDragDrop = true;
            this.txtSpecnotes.Location = new System.Drawing.Point(142, 52);
            this.txtSpecnotes.MaxLength = 1000;
            this.txtSpecnotes.Name = "txtSpecnotes";
            this.txtSpecnotes.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.txtSpecnotes.Size = new System.Drawing.Size(519, 70);
            this.txtSpecnotes.TabIndex = 4;
            this.txtSpecnotes.Text = "";
            // 
            // PatientSpecForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(688, 534);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "PatientSpecForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "PatientSpecForm";
            this.Load += new System.EventHandler(this.PatientSpecForm_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvprescriber1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSpecPrescriber)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
