/*
 * Loads one Rx with any saved Dispill settings, lets the user edit the sig, dosage form and
 * weekdays for each dose, and writes them back as a single rx_dispilltiming row. The caller sets
 * RxID and the display fields before showing the form. Load reads rx_process joined to any saved
 * row and fills six grid rows, one per dose time. Save turns the checked boxes back into the days1
 * to days6 strings. Load fills cells by position and Save reads them by column name, so the
 * columns named Time and Mon to Sun must sit at positions 1 and 2 to 8.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using GARLADOR.BLL;

namespace BelmeRix.NursingHome
{
    /// <summary>
    /// Edits how an Rx goes into the Dispill multi-dose pack (rx_dispilltiming): the sig and
    /// dosage form printed on the pack and, for each dose time of the Rx (up to six, from its
    /// Timings), the weekdays it is given ("1,2,...,7", Monday to Sunday; all seven is daily).
    /// issaved tells the caller to reload its list.
    /// </summary>
    public partial class EditDispillTiming : Form
    {
        #region Variables

        /// <summary>
        /// Load compares this as text with rx_process.RecordID, but Save converts it to an int, so
        /// a value that is not a whole number makes the save throw, which the catch reports.
        /// </summary>
        public string RxID = "";
        /// <summary>
        /// Dosage form used when no saved row has one; if this is blank too, the form shows TAB.
        /// </summary>
        public string DrugForm = "";
        public string DrugName = "";
        public string PatientName = "";
        public string RxPrintID = "";
        /// <summary>
        /// Set only after the upsert completes; it stays false on cancel, on a failed check or on
        /// an error.
        /// </summary>
        public bool issaved = false;
        /// <summary>
        /// Index d stands for weekday number d + 1 and is also the name of that day's grid column.
        /// </summary>
        private static readonly string[] DayNames = { "Mon", "Tue", "Wed", "Thu", "Fri", "Sat", "Sun" };

        #endregion

        #region Constructor

        public EditDispillTiming()
        {
            InitializeComponent();
        }

        #endregion

        #region Events

        private void EditDispillTiming_Load(object sender, EventArgs e)
        {
            try
            {
                lblRx.Text = "Rx# " + RxPrintID + "    " + PatientName;
                lblDrug.Text = DrugName;
                SqlCommand cmd = new SqlCommand("select isnull(p.Timings,'') as 'Timings', isnull(p.SigInfo,'') as 'SigInfo', isnull(p.PRNDays,'') as 'PRNDays', " +
                    "d.RecordID as 'DispillID', d.Sig, d.DrugForm, d.days1, d.days2, d.days3, d.days4, d.days5, d.days6 " +
                    "from rx_process p left join rx_dispilltiming d on d.rxid = p.RecordID where convert(varchar(50),p.RecordID) = @RxID");
                cmd.Parameters.AddWithValue("@RxID", RxID.Trim());
                DataTable dt = DB.GetData(cmd);
                if (dt.Rows.Count == 0)
                {
                    GARLADOR.Validation.v.MsgBox("Invalid Rx#.");
                    Close();
                    return;
                }
                DataRow dr = dt.Rows[0];
                // The left join gives a null RecordID when the Rx has no saved Dispill row; null
                // becomes an empty string here, which tells the two cases apart.
                bool hasRow = dr["DispillID"].ToString() != "";
                // A saved non-blank Sig wins; otherwise the Rx's SigInfo is offered.
                txtSig.Text = hasRow && dr["Sig"].ToString().Trim() != "" ? dr["Sig"].ToString() : dr["SigInfo"].ToString();
                string form = hasRow && dr["DrugForm"].ToString().Trim() != "" ? dr["DrugForm"].ToString().Trim() : DrugForm.Trim();
                // An empty form falls back to TAB; any other form is shown in upper case.
                cmbDrugForm.Text = form == "" ? "TAB" : form.ToUpper();

                dgvTiming.Rows.Clear();
                // Timings "08:00,20:00" gives two times, so rows 3 to 6 get an empty time. An
                // empty Timings splits to one empty string and leaves all six rows blank. Times
                // past the sixth are dropped.
                string[] times = dr["Timings"].ToString().Split(',');
                for (int i = 0; i < 6; i++)
                {
                    string time = i < times.Length ? times[i].Trim() : "";
                    // Without a saved row, every dose starts from the Rx's PRNDays; an empty or
                    // "0" value means every day.
                    string days = hasRow ? dr["days" + (i + 1)].ToString() : dr["PRNDays"].ToString();
                    if (days.Trim() == "" || days.Trim() == "0")
                    {
                        days = "1,2,3,4,5,6,7";
                    }
                    object[] values = new object[9];
                    values[0] = (i + 1).ToString();
                    values[1] = time;
                    for (int d = 0; d < 7; d++)
                    {
                        // Wrapping the list, spaces removed, in commas makes the match
                        // whole-number: "1, 3,5" becomes ",1,3,5,", which contains ",3,", so Wed
                        // is checked. A row with no time never gets a check.
                        values[d + 2] = time != "" && ("," + days.Replace(" ", "") + ",").Contains("," + (d + 1) + ",");
                    }
                    int row = dgvTiming.Rows.Add(values);
                    // Rows without a time are locked and greyed; Save skips them and stores an
                    // empty days string.
                    if (time == "")
                    {
                        dgvTiming.Rows[row].ReadOnly = true;
                        dgvTiming.Rows[row].DefaultCellStyle.BackColor = System.Drawing.Color.Gainsboro;
                    }
                }
                txtSig.Focus();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("EditDispillTiming", "EditDispillTiming_Load", ex.Message, ex);
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits a checkbox still being edited, so its new value is in the cell before
                // the rows are read.
                dgvTiming.EndEdit();
                if (txtSig.Text.Trim() == "")
                {
                    GARLADOR.Validation.v.MsgBox("Please enter Sig.");
                    txtSig.Focus();
                    return;
                }
                string[] days = new string[6];
                for (int i = 0; i < 6; i++)
                {
                    days[i] = "";
                    DataGridViewRow row = dgvTiming.Rows[i];
                    if (row.Cells["Time"].Value.ToString() == "")
                    {
                        continue;
                    }
                    for (int d = 0; d < 7; d++)
                    {
                        if (Convert.ToBoolean(row.Cells[DayNames[d]].Value))
                        {
                            // Builds the list in weekday order: Mon, Wed and Fri checked give
                            // "1,3,5".
                            days[i] += (days[i] == "" ? "" : ",") + (d + 1);
                        }
                    }
                    // A timed dose with no day ticked stops the save before anything is written.
                    if (days[i] == "")
                    {
                        GARLADOR.Validation.v.MsgBox("Please select the days for time " + row.Cells["Time"].Value + ".");
                        return;
                    }
                }
                // One row per Rx: an existing row is overwritten in full, otherwise a new one is
                // inserted.
                SqlCommand cmd = new SqlCommand("if exists (select 1 from rx_dispilltiming where rxid = @RxID) " +
                    "update rx_dispilltiming set Sig = @Sig, DrugForm = @DrugForm, days1 = @d1, days2 = @d2, days3 = @d3, days4 = @d4, days5 = @d5, days6 = @d6 where rxid = @RxID " +
                    "else insert into rx_dispilltiming (rxid, Sig, DrugForm, days1, days2, days3, days4, days5, days6) values (@RxID, @Sig, @DrugForm, @d1, @d2, @d3, @d4, @d5, @d6)");
                cmd.Parameters.AddWithValue("@RxID", Convert.ToInt32(RxID.Trim()));
                cmd.Parameters.AddWithValue("@Sig", txtSig.Text.Trim());
                cmd.Parameters.AddWithValue("@DrugForm", cmbDrugForm.Text.Trim());
                for (int i = 0; i < 6; i++)
                {
                    // days1 to days6 line up with grid rows 1 to 6, and so with the order of the
                    // times in Timings.
                    cmd.Parameters.AddWithValue("@d" + (i + 1), days[i]);
                }
                DB.GetData(cmd);
                issaved = true;
                GARLADOR.Validation.v.MsgBox("Dispill timing saved successfully.");
                Close();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("EditDispillTiming", "btnSave_Click", ex.Message, ex);
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion
    }
}
