/*
 * A borderless, topmost dialog that queues a reorder for one drug, identified by the public
 * DrugID, which must hold a number before the form loads. On load it fills the vendor list, shows
 * the drug's details and stock from rx_drug, and looks for an rx_orderque row for the drug dated
 * today, keeping that row's quantity in oldqty. A pack count typed by the user is turned into
 * units with the drug's package size. OK then adds to or replaces today's queued quantity, or
 * inserts a new queue row, and always closes the form.
 */
using System;
using System.Data;
using System.Globalization;
using System.Drawing;
using System.Windows.Forms;
using GARLADOR.BLL;
using System.Media;
using GARLADOR.Controls;
using static GARLADOR.Validation;

namespace BelmeRix.Drug
{
    public partial class OrderPopUp : Form
    {
        /// <summary>
        /// Package size from rx_drug, kept as text; txtPack_Leave multiplies the pack count by it.
        /// </summary>
        string packsize = "";
        /// <summary>
        /// Quantity of the first order-queue row found for this drug today; added to the new
        /// quantity when "Add to Existing Order" is checked.
        /// </summary>
        string oldqty = "";
        public string DrugID = "";
        public OrderPopUp()
        {
            this.Tag = true;
            InitializeComponent();
            
        }

        private void SearchCopyDrug_Load(object sender, EventArgs e)
        {
            try
            {
                
                fillVendor();
                // Vendors are loaded before the drug, so cmbVendor has its placeholder row even if
                // reading the drug fails and the catch below shows the message.
                getdrug();
                
                radaddexisting.Visible = false;
                radoverwrite.Visible = false;
                radoverwrite.Checked = false;
                radaddexisting.Checked = false;

                // The "0" defaults matter: txtPack_Leave only fills the order quantity while
                // txtOrderqty still reads exactly "0".
                txtOrderqty.Text = "0";
                txtPack.Text = "0";

                // Converting with style 101 drops the time, so the two bounds together match rows
                // whose CreatedDate falls on today's date, e.g. a row created at 14:30 today.
                DataTable dt = DB.GetData("Select * from rx_orderque where drugid = " + SqlId(DrugID) + " and convert(datetime,convert(varchar(20),CreatedDate,101))>=convert(datetime,convert(varchar(20),getdate(),101)) and  convert(datetime,convert(varchar(20),CreatedDate,101))<=convert(datetime,convert(varchar(20),getdate(),101))");
                if (dt.Rows.Count > 0)
                {
                    oldqty = dt.Rows[0]["QTY"].ToString();
                    // A row already queued today shows both choices and defaults to adding; with
                    // none, neither box is checked and OK inserts a new row.
                    radaddexisting.Checked = true;
                    radaddexisting.Visible = true;
                    radoverwrite.Visible = true;
                    
                }
                else
                {
                    radaddexisting.Visible = false;
                    radoverwrite.Visible = false;
                    radoverwrite.Checked = false;
                    radaddexisting.Checked = false;
                }
            }
            catch (Exception Ex)
            {
                v.MsgBox(Ex.Message);
            }
        }

        private void getdrug()
        {
            DataTable dt = DB.GetData("Select * from rx_drug where recordid = " + SqlId(DrugID));
            if (dt.Rows.Count > 0)
            {
                // Unit cost is package cost over package size, e.g. 25.00 / 100 = 0.25, shown as
                // "0.25". An empty or non-numeric value throws FormatException, which the Load
                // handler reports; a size of 0 gives infinity or NaN rather than an exception.
                double unitcost = Convert.ToDouble(dt.Rows[0]["acquisition_cost"].ToString()) / Convert.ToDouble(dt.Rows[0]["pkg_size"].ToString());
                
                   


                lblDrugName1.Text = dt.Rows[0]["Drug_Name"].ToString();
                lblDin1.Text = dt.Rows[0]["NDC_productid"].ToString();
                lblStrength1.Text = dt.Rows[0]["DrugStrength"].ToString();
                lblUnitCost1.Text = Convert.ToString(string.Format("{0:0.00}", unitcost));
                packsize = dt.Rows[0]["pkg_size"].ToString();
                lblPackaging1.Text = packsize.ToString();
                lblPackagecost1.Text = dt.Rows[0]["acquisition_cost"].ToString();
                if (dt.Rows[0]["Control_class"].ToString() == "1" | dt.Rows[0]["Control_class"].ToString() == "2")
                    lblNarcotic1.Text = "No";
                else
                    lblNarcotic1.Text = "Yes";
                lblform1.Text = dt.Rows[0]["DrugDosageform"].ToString();

                // Quantity on hand and minimum are read-only fields filled from the drug row; the
                // Max field is left unset here.
                txtQOH.Text = dt.Rows[0]["Qty_In_Hand"].ToString();
                txtMin.Text = dt.Rows[0]["Min_Qty_On_Hand"].ToString();
               
                

            }
            lblDrugName1.ForeColor = System.Drawing.Color.Firebrick;
            lblDin1.ForeColor = System.Drawing.Color.Firebrick;
            lblStrength1.ForeColor = System.Drawing.Color.Firebrick;
            lblUnitCost1.ForeColor = System.Drawing.Color.Firebrick;
            lblPackaging1.ForeColor = System.Drawing.Color.Firebrick;
            lblPackagecost1.ForeColor = System.Drawing.Color.Firebrick;
            lblNarcotic1.ForeColor = System.Drawing.Color.Firebrick;
            lblform1.ForeColor = System.Drawing.Color.Firebrick;
            lblDrugName1.ForeColor = System.Drawing.Color.Firebrick;
        }
        

        /// <summary>
        /// Parses the id as a 64-bit integer and prints it back, so " 0042 " becomes "42"; empty,
        /// non-numeric or out-of-range input throws before any SQL is built.
        /// </summary>
        private static string SqlId(string id)
        {
            return long.Parse(id.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
           
            // Cleared so a caller reading DrugID after the dialog closes sees an empty id.
            DrugID = "";
            this.Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                if (GARLADOR.ClsGeneral.IsNumeric(DrugID.Trim()))
                {
                    if (GARLADOR.ClsGeneral.IsNumeric(txtOrderqty.Text.Trim()) & txtOrderqty.Text != "" )
                    {
                        string orderqty = txtOrderqty.Text.Replace("'", "''");
                        if (radaddexisting.Checked)
                        {
                            double t;
                            // Example: oldqty "5" and an entered quantity of 3 store 8. The update
                            // touches every rx_orderque row for this drug dated today.
                            t = Convert.ToDouble(oldqty) + Convert.ToDouble(txtOrderqty.Text);
                            DB.GetData("Update rx_orderque set Qty = '" + SqlText(t) + "',vendorid = '" + SqlText(cmbVendor.SelectedValue) + "' where Drugid = " + SqlId(DrugID) + " and convert(datetime,convert(varchar(20),CreatedDate,101))>=convert(datetime,convert(varchar(20),getdate(),101)) and  convert(datetime,convert(varchar(20),CreatedDate,101))<=convert(datetime,convert(varchar(20),getdate(),101))");
                        }
                        else if (radoverwrite.Checked)
                        { 
                            // Stores the entered quantity as typed, replacing today's queued
                            // amount.
                            DB.GetData("Update rx_orderque set Qty = '" + orderqty + "',vendorid = '" + SqlText(cmbVendor.SelectedValue) + "' where Drugid = " + SqlId(DrugID) + " and convert(datetime,convert(varchar(20),CreatedDate,101))>=convert(datetime,convert(varchar(20),getdate(),101)) and  convert(datetime,convert(varchar(20),CreatedDate,101))<=convert(datetime,convert(varchar(20),getdate(),101))");
                        }
                        else
                        {
                         // GETDATE() stamps the new row with today's date, so reopening the dialog
                         // for this drug today finds it and offers add or overwrite.
                         DB.GetData("insert into rx_orderque(Drugid,vendorid,CreatedDate,Qty) values(" + SqlId(DrugID) + ",'" + SqlText(cmbVendor.SelectedValue) + "',Getdate(),'" + orderqty + "')");
                        }
                        
                    }
                    else
                    {
                        v.MsgBox("Please Enter Order Qty");
                    }
                }
                    else
                {
                    v.MsgBox("Please Enter Order Qty");
                }
            }
            catch (Exception Ex)
            {
                v.MsgBox(Ex.Message);
            }
            finally
            {
                // Runs on every path, including the validation messages, so the dialog closes
                // whether or not anything was saved.
                this.Close();
            }
        }
       
        public void fillVendor()
        {
            try
            {
                Vendor vend = new Vendor();
                DataTable dt = null;
                dt = new DataTable();
                dt = vend.VendorList();
                if (dt != null)
                {
                    // A placeholder row is inserted at the top, with "0" and "Select" written into
                    // the columns at positions 1 and 2; AcceptChanges marks it unchanged before
                    // binding.
                    DataRow dr = dt.NewRow();
                    dt.Rows.InsertAt(dr, 0);
                    dt.Rows[0][1] = "0";
                    dt.Rows[0][2] = "Select";
                    dt.AcceptChanges();

                    cmbVendor.DataSource = dt;
                    cmbVendor.DisplayMember = "VendorName";
                    cmbVendor.ValueMember = "RecordID";
                    // Index 0 selects the placeholder, so an order saved without picking a vendor
                    // carries its value "0".
                    cmbVendor.SelectedIndex = 0;

                }
            }
            catch (Exception Ex)
            {
                v.MsgBox(Ex.Message);
                Errorlog.WriteError("GARLADOR.InventoryUpdate", "fillVendor", Ex.Message, Ex);
            }
        }

        private void txtSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is Enter; it moves focus to OK instead of leaving the key to the search
            // control.
            if (e.KeyChar == 13)
            {
                
                btnOk.Focus();
                btnOk.Select();
            }
        }

        private void btnSearch_Enter(object sender, EventArgs e)
        {
            // Keyboard focus reuses the hover styling, so tabbing onto a button highlights it as
            // the mouse does.
            this.btnSearch_MouseEnter(sender, e);
        }

        private void btnSearch_Leave(object sender, EventArgs e)
        {
            this.btnSearch_MouseLeave(sender, e);
        }

        private void btnSearch_MouseEnter(object sender, EventArgs e)
        {
            GARLADOR.ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnSearch_MouseLeave(object sender, EventArgs e)
        {
            GARLADOR.ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void txtPack_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtOrderqty.Text == "0")
                {
                    if (GARLADOR.ClsGeneral.IsNumeric(txtPack.Text.Trim()))
                    {
                        // Example: 2 packs with a package size of 100 give an order quantity of
                        // 200. Once the quantity is no longer "0", leaving this box again does not
                        // recompute it.
                        double t = Convert.ToDouble(txtPack.Text) * Convert.ToDouble(packsize);
                        txtOrderqty.Text = Convert.ToString(t);
                    }
                }
            }
            catch (Exception Ex)
            {
                v.MsgBox(Ex.Message);
            }
        }

        private void txtPack_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
            }
            catch (Exception Ex)
            {
                v.MsgBox(Ex.Message);
            }
        }

        private void txtOrderqty_Leave(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception Ex)
            {
                v.MsgBox(Ex.Message);
            }
        }

       
    }
}
