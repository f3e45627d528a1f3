/*
 * Acts as a home page that runs inside a ProcessRx parent form. Most buttons clear
 * GlobalVariables.ControlRemoved and pass a new form instance to the parent's LoadForm, so the
 * parent decides how that form is shown. The NPI LookUp button is different: it starts an external
 * process whose target is read from module configuration. The hover and focus handlers switch a
 * button's background between the active and plain silver images. On load, the page may disable
 * its panel contents. It then fills four count labels for today and yesterday, one pair from
 * updated drug price rows and one pair from updated vendor invoice rows.
 */
#region NameSpaces

using System;
using System.Drawing;
using System.Windows.Forms;
using GARLADOR;
using System.Data;
using GlobalData;
using GARLADOR.BLL;
using System.Media;

#endregion

namespace BelmeRix.Administration
{
    public partial class HomePage : Form
    {

        #region Methods

        #region Initialization

        public HomePage()
        {
            this.Tag = true;

            InitializeComponent();
        }

        #endregion

        #region Events

        /// <summary>
        /// Every LoadForm handler depends on this form being hosted by a ProcessRx. Another parent
        /// type makes the cast throw, and a null parent fails at the LoadForm call.
        /// </summary>
        private void btnPatient_Click(object sender, EventArgs e)
        {
            // The flag is reset before the new form is created and loaded. The other navigation
            // handlers below follow the same order.
            GlobalVariables.ControlRemoved = false;

            ((ProcessRx)this.ParentForm).LoadForm(new Patient());
        }

        private void btnPatientProfile_Click(object sender, EventArgs e)
        {
            GlobalVariables.ControlRemoved = false;

            ((ProcessRx)this.ParentForm).LoadForm(new profile());
        }

        private void btnElgVarification_Click(object sender, EventArgs e)
        {

            GlobalVariables.ControlRemoved = false;
            ((ProcessRx)this.ParentForm).LoadForm(new GARLADOR.MergePatient.MergePatient());
        }

        private void btnPrescriber_Click(object sender, EventArgs e)
        {
            GlobalVariables.ControlRemoved = false;

            ((ProcessRx)this.ParentForm).LoadForm(new AddNewPrescriber());
        }

        private void btnDrugDURCodes_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process process = new System.Diagnostics.Process();
            // The first column of the first row is taken as the process target. If the query
            // returns no row, Rows[0] throws before anything is started.
            DataTable dt = GARLADOR.BLL.DB.GetData("select otherinfo from mModuleConfig where Modulename = 'NPILookUp'");
            System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo(Convert.ToString(dt.Rows[0][0]));
            process.StartInfo = startInfo;
            process.Start();


        }

        private void btnMergePrescriber_Click(object sender, EventArgs e)
        {
            GlobalVariables.ControlRemoved = false;

            ((ProcessRx)this.ParentForm).LoadForm(new GARLADOR.MergePrescriber.MergePrescriber());
        }

        private void btnDrug_Click(object sender, EventArgs e)
        {
            GlobalVariables.ControlRemoved = false;

            ((ProcessRx)this.ParentForm).LoadForm(new GARLADOR.Drug());
        }

        private void btnDrugEducation_Click(object sender, EventArgs e)
        {
            GlobalVariables.ControlRemoved = false;

            ((ProcessRx)this.ParentForm).LoadForm(new GARLADOR.profile());
        }

        private void btnSearchOnlineDrug_Click(object sender, EventArgs e)
        {
            GlobalVariables.ControlRemoved = false;

            SearchOnlineDrug objSearchOnlineDrug = new SearchOnlineDrug();
            // FromRx is set before the form reaches LoadForm, so the value is already in place
            // when the parent shows it.
            objSearchOnlineDrug.FromRx = "0";

            ((ProcessRx)this.ParentForm).LoadForm(objSearchOnlineDrug);
        }

        private void btnInsPlan_Click(object sender, EventArgs e)
        {
            GlobalVariables.ControlRemoved = false;

            // While IsInsPlanOpenedFromRx is set, a click opens nothing and only clears the flag.
            // The next click then loads the plan form.
            if (!GlobalVariables.IsInsPlanOpenedFromRx)
            {
                ((ProcessRx)this.ParentForm).LoadForm(new GARLADOR.InsurancePlan());
            }
            else
            {
                GlobalVariables.IsInsPlanOpenedFromRx = false;
            }
        }

        private void btnDisplayRefills_Click(object sender, EventArgs e)
        {
            GlobalVariables.ControlRemoved = false;

            ((ProcessRx)this.ParentForm).LoadForm(new GARLADOR.GetStatus());
        }

        private void btnRxHistory_Click(object sender, EventArgs e)
        {
            GlobalVariables.ControlRemoved = false;

            ((ProcessRx)this.ParentForm).LoadForm(new GARLADOR.RxProcess.SearchRxHistory());
        }

        private void btnClaimReversal_Click(object sender, EventArgs e)
        {
            GlobalVariables.ControlRemoved = false;

            ((ProcessRx)this.ParentForm).LoadForm(new GARLADOR.BilledAcceptedPrescriptionLog());
        }

        private void btnDisplayClaimResponse_Click(object sender, EventArgs e)
        {
            GlobalVariables.ControlRemoved = false;

            ((ProcessRx)this.ParentForm).LoadForm(new GARLADOR.RequestResponseView());
        }

        private void button14_Click(object sender, EventArgs e)
        {
            GlobalVariables.ControlRemoved = false;

            ((ProcessRx)this.ParentForm).LoadForm(new GARLADOR.ChargeAccountPayHistory());
        }
        private void btnPatient_Enter(object sender, EventArgs e)
        {
            ((ToolStripMenuItem)sender).ForeColor = Color.Black;
        }

        /// <summary>
        /// Wired to the MouseEnter and focus Enter events. It shows the active image while the
        /// pointer or the focus is on the button.
        /// </summary>
        private void btnPatient_MouseEnter(object sender, EventArgs e)
        {
            ((Button)sender).BackgroundImage = Properties.Resources.silver_left_nav_active;
        }

        private void btnPatient_MouseHover(object sender, EventArgs e)
        {
            ((Button)sender).BackgroundImage = Properties.Resources.silver_left_nav_active;
        }

        /// <summary>
        /// Wired to MouseLeave and focus Leave. It restores the plain silver_button image, matching
        /// the image the designer sets.
        /// </summary>
        private void btnPatient_MouseLeave(object sender, EventArgs e)
        {
            ((Button)sender).BackgroundImage = Properties.Resources.silver_button;
        }

        private void HomePage_Load(object sender, EventArgs e)
        {
            // In SureScript-only mode, every child of panelMain is disabled. Then only panel6, the
            // logo panel, is enabled again.
            if (GlobalVariables.SureScriptClientEnabledOnly)
            {
                for (int i = 0; i <= panelMain.Controls.Count - 1; i++)
                {
                    // Each control is disabled inside its own try, so an exception from one
                    // control does not stop the loop for the rest.
                    try
                    {
                        panelMain.Controls[i].Enabled = false;
                    }
                    catch { }
                }
                panel6.Enabled = true;
            }
            // All four labels start at "0" and keep that value whenever no matching row is found.
            lblTodayRecords.Text = "0";
            lblYestRecord.Text = "0";
            lblInvoiceRecords.Text = "0";
            lblInvRecordYest.Text = "0";
            string TodayDate, YestDate;
            // Both dates are formatted as eight digits: year, month, day. The same strings are
            // used for the SQL range and, rebuilt further down, for the row filter.
            TodayDate = GlobalVariables.CurrentDate.ToString("yyyyMMdd");
            YestDate = (GlobalVariables.CurrentDate.AddDays(-1)).ToString("yyyyMMdd");
            DataTable dt = new DataTable();
            if (TodayDate != null && TodayDate != "")
            {
                // Returns updated invoice rows from yesterday through today inclusive. Converting
                // with style 101 drops the time of day before the range test.
                dt = DB.GetData(@"select InvoicedDate,InvoiceNumber,IsUpdated from sup_vendorinvoicedetail where isnull(IsUpdated,0)='1' and convert(datetime,convert(varchar(20),invoiceddate,101)) between convert(datetime,'" + YestDate + "') and convert(datetime,'" + TodayDate + "')");
            }
            // Groups price rows by creation day and by updated flag, then counts each group. The
            // lower bound is yesterday at midnight, while the upper bound is CurrentDate including
            // its time of day.
            DataTable dt1 = DB.GetData(@"select  convert(varchar(20),CreatedDate,101) as 'PriceDate',case isnull(updated,0) when 0 then 'N' else 'Y' end as 'updated',convert(varchar(20),count(convert(varchar(20),CreatedDate,101))) as 'TotalDrug' from sup_vendordrugpricedetail where convert(datetime, convert(varchar(20),sup_vendordrugpricedetail.CreatedDate,101)) between convert(datetime,'" +
                                                GlobalVariables.CurrentDate.AddDays(-1).Date + @"') and convert(datetime,'" + GlobalVariables.CurrentDate + @"') group by convert(varchar(20),CreatedDate,101),updated order by convert(datetime,convert(varchar(20),CreatedDate,101)) desc ");
            if (dt1.Rows.Count > 0)
            {
                foreach (DataRow dr in dt1.Rows)
                {
                    // Only groups flagged 'Y' are counted. For example, rows (today,Y,12),
                    // (yesterday,Y,5) and (today,N,3) give today 12 and yesterday 5, and the N
                    // group is ignored.
                    if (dr["Updated"].ToString().ToLower() == "y".ToLower())
                    {
                        // Any day other than today goes to the yesterday label. Within the queried
                        // range, that can only be yesterday.
                        if (Convert.ToDateTime(dr["PriceDate"].ToString()).Date == GlobalVariables.CurrentDate.Date)
                        {
                            lblTodayRecords.Text = dr["TotalDrug"].ToString();
                        }
                        else
                        {
                            lblYestRecord.Text = dr["TotalDrug"].ToString();
                        }
                    }

                }

            }
            /////invoice Count 
            if (dt.Rows.Count > 0)
            {
                lblInvoiceRecords.Text = "0";
                lblInvRecordYest.Text = "0";
                try
                {
                    string today = GlobalVariables.CurrentDate.ToString("yyyyMMdd");
                    string yest = (GlobalVariables.CurrentDate.AddDays(-1)).ToString("yyyyMMdd");
                    // The filter compares InvoicedDate with an unquoted eight-digit number. The
                    // counts are numbers of rows, not numbers of distinct invoices.
                    DataRow[] todaycountFilter = dt.Select("InvoicedDate = " + today);
                    DataRow[] yestcountFilter = dt.Select("InvoicedDate = " + yest);
                    if (todaycountFilter != null && todaycountFilter.Length > 0)
                    {
                        lblInvoiceRecords.Text = todaycountFilter.Length.ToString();
                    }
                    // If Select throws, the empty catch leaves both invoice labels at "0".
                    if (yestcountFilter != null && yestcountFilter.Length > 0)
                    {
                        lblInvRecordYest.Text = yestcountFilter.Length.ToString();
                    }
                }
                catch { }
            }
        }

       #endregion

        #endregion

        /// <summary>
        /// label2 is inside panel2, which starts hidden in the designer. Any exception from the
        /// cast or from loading AutoUpdator is swallowed, and nothing is shown.
        /// </summary>
        private void label2_Click(object sender, EventArgs e)
        {
            try
            {
                ((ProcessRx)this.ParentForm).LoadForm(new GARLADOR.AutoUpdator());
            }
            catch { }
        }
    }
}
