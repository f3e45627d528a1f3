namespace BelmeRix.RxTransmit
{
    partial class TransmitAccepted
    {
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.label30 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.webBrowser1 = new GARLADOR.Controls.HtmlView();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnReverse = new System.Windows.Forms.Button();
            this.btnTransmitSecondary = new System.Windows.Forms.Button();
            this.btnEditRx = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label16 = new System.Windows.Forms.Label();
            this.txtCustomerCharges = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtDiscount = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtAccept4Pay = new System.Windows.Forms.TextBox();
            this.txtAccept3Pay = new System.Windows.Forms.TextBox();
            this.txtAccept2Pay = new System.Windows.Forms.TextBox();
            this.txtAccept1Pay = new System.Windows.Forms.TextBox();
            this.grpTotal = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtBTotal = new System.Windows.Forms.TextBox();
            this.txtBMixture = new System.Windows.Forms.TextBox();
            this.txtBSSFee = new System.Windows.Forms.TextBox();
            this.txtBFee = new System.Windows.Forms.TextBox();
            this.txtBMarkup = new System.Windows.Forms.TextBox();
            this.txtBCost = new System.Windows.Forms.TextBox();
            this.txtBBilled = new System.Windows.Forms.TextBox();
            this.txtTBilled = new System.Windows.Forms.TextBox();
            this.txtTDeduct = new System.Windows.Forms.TextBox();
            this.txtTTotal = new System.Windows.Forms.TextBox();
            this.txtTMixture = new System.Windows.Forms.TextBox();
            this.txtTSSFee = new System.Windows.Forms.TextBox();
            this.txtTFee = new System.Windows.Forms.TextBox();
            this.txtTMarkup = new System.Windows.Forms.TextBox();
            this.txtTCost = new System.Windows.Forms.TextBox();
            this.btnAccept4 = new System.Windows.Forms.Button();
            this.btnAccept3 = new System.Windows.Forms.Button();
            this.btnAccept2 = new System.Windows.Forms.Button();
            this.btnAccept1 = new System.Windows.Forms.Button();
            this.grpPlan4 = new System.Windows.Forms.GroupBox();
            this.lblClaimID4 = new System.Windows.Forms.Label();
            this.lblInsurancePlanID4 = new System.Windows.Forms.Label();
            this.btnPlan4 = new System.Windows.Forms.Button();
            this.btnResponse5 = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.txtRTotal4 = new System.Windows.Forms.TextBox();
            this.txtRMixture4 = new System.Windows.Forms.TextBox();
            this.txtRSSFee4 = new System.Windows.Forms.TextBox();
            this.txtRFee4 = new System.Windows.Forms.TextBox();
            this.txtRMarkup4 = new System.Windows.Forms.TextBox();
            this.txtRCost4 = new System.Windows.Forms.TextBox();
            this.txtRBilled4 = new System.Windows.Forms.TextBox();
            this.txtSBilled4 = new System.Windows.Forms.TextBox();
            this.txtDeduct4 = new System.Windows.Forms.TextBox();
            this.txtSTotal4 = new System.Windows.Forms.TextBox();
            this.txtSMixture4 = new System.Windows.Forms.TextBox();
            this.txtSSSFee4 = new System.Windows.Forms.TextBox();
            this.txtSFee4 = new System.Windows.Forms.TextBox();
            this.txtSMarkup4 = new System.Windows.Forms.TextBox();
            this.txtSCost4 = new System.Windows.Forms.TextBox();
            this.grpPlan3 = new System.Windows.Forms.GroupBox();
            this.lblClaimID3 = new System.Windows.Forms.Label();
            this.lblInsurancePlanID3 = new System.Windows.Forms.Label();
            this.btnPlan3 = new System.Windows.Forms.Button();
            this.btnResponse4 = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtRTotal3 = new System.Windows.Forms.TextBox();
            this.txtRMixture3 = new System.Windows.Forms.TextBox();
            this.txtRSSFee3 = new System.Windows.Forms.TextBox();
            this.txtRFee3 = new System.Windows.Forms.TextBox();
            this.txtRMarkup3 = new System.Windows.Forms.TextBox();
            this.txtRCost3 = new System.Windows.Forms.TextBox();
            this.txtRBilled3 = new System.Windows.Forms.TextBox();
            this.txtSBilled3 = new System.Windows.Forms.TextBox();
            this.txtDeduct3 = new System.Windows.Forms.TextBox();
            this.txtSTotal3 = new System.Windows.Forms.TextBox();
            this.txtSMixture3 = new System.Windows.Forms.TextBox();
            this.txtSSSFee3 = new System.Windows.Forms.TextBox();
            this.txtSFee3 = new System.Windows.Forms.TextBox();
            this.txtSMarkup3 = new System.Windows.Forms.TextBox();
            this.txtSCost3 = new System.Windows.Forms.TextBox();
            this.grpPlan2 = new System.Windows.Forms.GroupBox();
            this.lblClaimID2 = new System.Windows.Forms.Label();
            this.lblInsurancePlanID2 = new System.Windows.Forms.Label();
            this.btnPlan2 = new System.Windows.Forms.Button();
            this.btnResponse2 = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtRTotal2 = new System.Windows.Forms.TextBox();
            this.txtRMixture2 = new System.Windows.Forms.TextBox();
            this.txtRSSFee2 = new System.Windows.Forms.TextBox();
            this.txtRFee2 = new System.Windows.Forms.TextBox();
            this.txtRMarkup2 = new System.Windows.Forms.TextBox();
            this.txtRCost2 = new System.Windows.Forms.TextBox();
            this.txtRBilled2 = new System.Windows.Forms.TextBox();
            this.txtSBilled2 = new System.Windows.Forms.TextBox();
            this.txtDeduct2 = new System.Windows.Forms.TextBox();
            this.txtSTotal2 = new System.Windows.Forms.TextBox();
            this.txtSMixture2 = new System.Windows.Forms.TextBox();
            this.txtSSSFee2 = new System.Windows.Forms.TextBox();
            this.txtSFee2 = new System.Windows.Forms.TextBox();
            this.txtSMarkup2 = new System.Windows.Forms.TextBox();
            this.txtSCost2 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblTotalCaption = new System.Windows.Forms.Label();
            this.lblSSFeeCaption = new System.Windows.Forms.Label();
            this.lblFeeCaption = new System.Windows.Forms.Label();
            this.lblMarkupCaption = new System.Windows.Forms.Label();
            this.lblCostCaption = new System.Windows.Forms.Label();
            this.grpPlan1 = new System.Windows.Forms.GroupBox();
            this.lblClaimID1 = new System.Windows.Forms.Label();
            this.lblInsurancePlanID1 = new System.Windows.Forms.Label();
            this.btnPlan1 = new System.Windows.Forms.Button();
            this.btnResponse1 = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtRTotal1 = new System.Windows.Forms.TextBox();
            this.txtRMixture1 = new System.Windows.Forms.TextBox();
            this.txtRSSFee1 = new System.Windows.Forms.TextBox();
            this.txtRFee1 = new System.Windows.Forms.TextBox();
            this.txtRMarkup1 = new System.Windows.Forms.TextBox();
            this.txtRCost1 = new System.Windows.Forms.TextBox();
            this.txtRBilled1 = new System.Windows.Forms.TextBox();
            this.txtSBilled1 = new System.Windows.Forms.TextBox();
            this.txtDeduct1 = new System.Windows.Forms.TextBox();
            this.txtSTotal1 = new System.Windows.Forms.TextBox();
            this.txtSMixture1 = new System.Windows.Forms.TextBox();
            this.txtSSSFee1 = new System.Windows.Forms.TextBox();
            this.txtSFee1 = new System.Windows.Forms.TextBox();
            this.txtSMarkup1 = new System.Windows.Forms.TextBox();
            this.txtSCost1 = new System.Windows.Forms.TextBox();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.grpTotal.SuspendLayout();
            this.grpPlan4.SuspendLayout();
            this.grpPlan3.SuspendLayout();
            this.grpPlan2.SuspendLayout();
            this.grpPlan1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.ForestGreen;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label30);
            this.panel1.Location = new System.Drawing.Point(3, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1103, 28);
            this.panel1.TabIndex = 0;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.Location = new System.Drawing.Point(304, 3);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(293, 20);
            this.label30.TabIndex = 767564975;
            this.label30.Text = "Accepted With Rx Price Adjustment";
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.webBrowser1);
            this.panel2.Location = new System.Drawing.Point(636, 29);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(470, 554);
            this.panel2.TabIndex = 1;
            // 
            // webBrowser1
            // 
            this.webBrowser1.AllowNavigation = false;
            this.webBrowser1.AllowWebBrowserDrop = false;
            this.webBrowser1.IsWebBrowserContextMenuEnabled = false;
            this.webBrowser1.Location = new System.Drawing.Point(3, 24);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(463, 519);
            this.webBrowser1.TabIndex = 21;
            this.webBrowser1.Url = new System.Uri("", System.UriKind.Relative);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Location = new System.Drawing.Point(768, 585);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 25);
            this.btnClose.TabIndex = 10;
            this.btnClose.Text = "&Exit [ESC]";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.MouseLeave += new System.EventHandler(this.btnClose_MouseLeave);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnClose.Leave += new System.EventHandler(this.btnClose_Leave);
            this.btnClose.Enter += new System.EventHandler(this.btnClose_Enter);
            this.btnClose.MouseEnter += new System.EventHandler(this.btnClose_MouseEnter);
            // 
            // btnReverse
            // 
            this.btnReverse.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnReverse.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReverse.Location = new System.Drawing.Point(636, 585);
            this.btnReverse.Name = "btnReverse";
            this.btnReverse.Size = new System.Drawing.Size(121, 25);
            this.btnReverse.TabIndex = 13;
            this.btnReverse.Text = "&Reverse [F8]";
            this.btnReverse.UseVisualStyleBackColor = true;
            this.btnReverse.MouseLeave += new System.EventHandler(this.btnClose_MouseLeave);
            this.btnReverse.Click += new System.EventHandler(this.btnSendToTransmitQ_Click);
            this.btnReverse.Leave += new System.EventHandler(this.btnClose_Leave);
            this.btnReverse.Enter += new System.EventHandler(this.btnClose_Enter);
            this.btnReverse.MouseEnter += new System.EventHandler(this.btnClose_MouseEnter);
            // 
            // btnTransmitSecondary
            // 
            this.btnTransmitSecondary.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnTransmitSecondary.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTransmitSecondary.Location = new System.Drawing.Point(361, 585);
            this.btnTransmitSecondary.Name = "btnTransmitSecondary";
            this.btnTransmitSecondary.Size = new System.Drawing.Size(264, 25);
            this.btnTransmitSecondary.TabIndex = 12;
            this.btnTransmitSecondary.Text = "&Transmit Secondary Insurance [F7]";
            this.btnTransmitSecondary.UseVisualStyleBackColor = true;
            this.btnTransmitSecondary.MouseLeave += new System.EventHandler(this.btnClose_MouseLeave);
            this.btnTransmitSecondary.Click += new System.EventHandler(this.btnTransmit_Click);
            this.btnTransmitSecondary.Leave += new System.EventHandler(this.btnClose_Leave);
            this.btnTransmitSecondary.Enter += new System.EventHandler(this.btnClose_Enter);
            this.btnTransmitSecondary.MouseEnter += new System.EventHandler(this.btnClose_MouseEnter);
            // 
            // btnEditRx
            // 
            this.btnEditRx.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnEditRx.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEditRx.Location = new System.Drawing.Point(245, 585);
            this.btnEditRx.Name = "btnEditRx";
            this.btnEditRx.Size = new System.Drawing.Size(105, 25);
            this.btnEditRx.TabIndex = 14;
            this.btnEditRx.Text = "&Edit Rx [F6]";
            this.btnEditRx.UseVisualStyleBackColor = true;
            this.btnEditRx.MouseLeave += new System.EventHandler(this.btnClose_MouseLeave);
            this.btnEditRx.Click += new System.EventHandler(this.btnEditRx_Click);
            this.btnEditRx.Leave += new System.EventHandler(this.btnClose_Leave);
            this.btnEditRx.Enter += new System.EventHandler(this.btnClose_Enter);
            this.btnEditRx.MouseEnter += new System.EventHandler(this.btnClose_MouseEnter);
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.label16);
            this.panel3.Controls.Add(this.txtCustomerCharges);
            this.panel3.Controls.Add(this.label15);
            this.panel3.Controls.Add(this.txtDiscount);
            this.panel3.Controls.Add(this.label12);
            this.panel3.Controls.Add(this.txtAccept4Pay);
            this.panel3.Controls.Add(this.txtAccept3Pay);
            this.panel3.Controls.Add(this.txtAccept2Pay);
            this.panel3.Controls.Add(this.txtAccept1Pay);
            this.panel3.Controls.Add(this.grpTotal);
            this.panel3.Controls.Add(this.btnAccept4);
            this.panel3.Controls.Add(this.btnAccept3);
            this.panel3.Controls.Add(this.btnAccept2);
            this.panel3.Controls.Add(this.btnAccept1);
            this.panel3.Controls.Add(this.grpPlan4);
            this.panel3.Controls.Add(this.grpPlan3);
            this.panel3.Controls.Add(this.grpPlan2);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.lblTotalCaption);
            this.panel3.Controls.Add(this.lblSSFeeCaption);
            this.panel3.Controls.Add(this.lblFeeCaption);
            this.panel3.Controls.Add(this.lblMarkupCaption);
            this.panel3.Controls.Add(this.lblCostCaption);
            this.panel3.Controls.Add(this.grpPlan1);
            this.panel3.Location = new System.Drawing.Point(3, 29);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(632, 554);
            this.panel3.TabIndex = 15;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label16.Location = new System.Drawing.Point(456, 505);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(107, 15);
            this.label16.TabIndex = 767565012;
            this.label16.Text = "Customer Charges";
            // 
            // txtCustomerCharges
            // 
            this.txtCustomerCharges.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCustomerCharges.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtCustomerCharges.Location = new System.Drawing.Point(568, 502);
            this.txtCustomerCharges.Name = "txtCustomerCharges";
            this.txtCustomerCharges.Size = new System.Drawing.Size(58, 21);
            this.txtCustomerCharges.TabIndex = 767565011;
            this.txtCustomerCharges.Text = "0.00";
            this.txtCustomerCharges.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label15.Location = new System.Drawing.Point(499, 529);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(64, 15);
            this.label15.TabIndex = 767565010;
            this.label15.Text = "Discount $";
            // 
            // txtDiscount
            // 
            this.txtDiscount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDiscount.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtDiscount.Location = new System.Drawing.Point(568, 526);
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.Size = new System.Drawing.Size(58, 21);
            this.txtDiscount.TabIndex = 767565009;
            this.txtDiscount.Text = "0.00";
            this.txtDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label12.Location = new System.Drawing.Point(420, 456);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(83, 15);
            this.label12.TabIndex = 767565008;
            this.label12.Text = "Customer Pay";
            // 
            // txtAccept4Pay
            // 
            this.txtAccept4Pay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAccept4Pay.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.txtAccept4Pay.Location = new System.Drawing.Point(359, 526);
            this.txtAccept4Pay.Name = "txtAccept4Pay";
            this.txtAccept4Pay.ReadOnly = true;
            this.txtAccept4Pay.Size = new System.Drawing.Size(58, 24);
            this.txtAccept4Pay.TabIndex = 767565007;
            this.txtAccept4Pay.Text = "0.00";
            this.txtAccept4Pay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtAccept3Pay
            // 
            this.txtAccept3Pay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAccept3Pay.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.txtAccept3Pay.Location = new System.Drawing.Point(359, 501);
            this.txtAccept3Pay.Name = "txtAccept3Pay";
            this.txtAccept3Pay.ReadOnly = true;
            this.txtAccept3Pay.Size = new System.Drawing.Size(58, 24);
            this.txtAccept3Pay.TabIndex = 767565006;
            this.txtAccept3Pay.Text = "0.00";
            this.txtAccept3Pay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtAccept2Pay
            // 
            this.txtAccept2Pay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAccept2Pay.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.txtAccept2Pay.Location = new System.Drawing.Point(359, 476);
            this.txtAccept2Pay.Name = "txtAccept2Pay";
            this.txtAccept2Pay.ReadOnly = true;
            this.txtAccept2Pay.Size = new System.Drawing.Size(58, 24);
            this.txtAccept2Pay.TabIndex = 767565005;
            this.txtAccept2Pay.Text = "0.00";
            this.txtAccept2Pay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtAccept1Pay
            // 
            this.txtAccept1Pay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAccept1Pay.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.txtAccept1Pay.Location = new System.Drawing.Point(359, 451);
            this.txtAccept1Pay.Name = "txtAccept1Pay";
            this.txtAccept1Pay.ReadOnly = true;
            this.txtAccept1Pay.Size = new System.Drawing.Size(58, 24);
            this.txtAccept1Pay.TabIndex = 767565004;
            this.txtAccept1Pay.Text = "0.00";
            this.txtAccept1Pay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // grpTotal
            // 
            this.grpTotal.BackColor = System.Drawing.Color.WhiteSmoke;
            this.grpTotal.Controls.Add(this.label6);
            this.grpTotal.Controls.Add(this.label9);
            this.grpTotal.Controls.Add(this.txtBTotal);
            this.grpTotal.Controls.Add(this.txtBMixture);
            this.grpTotal.Controls.Add(this.txtBSSFee);
            this.grpTotal.Controls.Add(this.txtBFee);
            this.grpTotal.Controls.Add(this.txtBMarkup);
            this.grpTotal.Controls.Add(this.txtBCost);
            this.grpTotal.Controls.Add(this.txtBBilled);
            this.grpTotal.Controls.Add(this.txtTBilled);
            this.grpTotal.Controls.Add(this.txtTDeduct);
            this.grpTotal.Controls.Add(this.txtTTotal);
            this.grpTotal.Controls.Add(this.txtTMixture);
            this.grpTotal.Controls.Add(this.txtTSSFee);
            this.grpTotal.Controls.Add(this.txtTFee);
            this.grpTotal.Controls.Add(this.txtTMarkup);
            this.grpTotal.Controls.Add(this.txtTCost);
            this.grpTotal.Location = new System.Drawing.Point(6, 384);
            this.grpTotal.Name = "grpTotal";
            this.grpTotal.Size = new System.Drawing.Size(616, 65);
            this.grpTotal.TabIndex = 767565003;
            this.grpTotal.TabStop = false;
            this.grpTotal.Text = "Combined Response";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label6.Location = new System.Drawing.Point(59, 44);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(48, 15);
            this.label6.TabIndex = 767565007;
            this.label6.Text = "Balance";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label9.Location = new System.Drawing.Point(22, 23);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(85, 15);
            this.label9.TabIndex = 767565006;
            this.label9.Text = "Total Received";
            // 
            // txtBTotal
            // 
            this.txtBTotal.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.txtBTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBTotal.ForeColor = System.Drawing.SystemColors.InfoText;
            this.txtBTotal.Location = new System.Drawing.Point(415, 41);
            this.txtBTotal.Name = "txtBTotal";
            this.txtBTotal.Size = new System.Drawing.Size(58, 20);
            this.txtBTotal.TabIndex = 767565005;
            this.txtBTotal.Text = "0.00";
            this.txtBTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtBMixture
            // 
            this.txtBMixture.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.txtBMixture.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBMixture.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBMixture.ForeColor = System.Drawing.SystemColors.InfoText;
            this.txtBMixture.Location = new System.Drawing.Point(355, 41);
            this.txtBMixture.Name = "txtBMixture";
            this.txtBMixture.Size = new System.Drawing.Size(58, 20);
            this.txtBMixture.TabIndex = 767565004;
            this.txtBMixture.Text = "0.00";
            this.txtBMixture.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtBSSFee
            // 
            this.txtBSSFee.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.txtBSSFee.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBSSFee.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBSSFee.ForeColor = System.Drawing.SystemColors.InfoText;
            this.txtBSSFee.Location = new System.Drawing.Point(295, 41);
            this.txtBSSFee.Name = "txtBSSFee";
            this.txtBSSFee.Size = new System.Drawing.Size(58, 20);
            this.txtBSSFee.TabIndex = 767565003;
            this.txtBSSFee.Text = "0.00";
            this.txtBSSFee.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtBFee
            // 
            this.txtBFee.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.txtBFee.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBFee.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBFee.ForeColor = System.Drawing.SystemColors.InfoText;
            this.txtBFee.Location = new System.Drawing.Point(235, 41);
            this.txtBFee.Name = "txtBFee";
            this.txtBFee.Size = new System.Drawing.Size(58, 20);
            this.txtBFee.TabIndex = 767565002;
            this.txtBFee.Text = "0.00";
            this.txtBFee.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtBMarkup
            // 
            this.txtBMarkup.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.txtBMarkup.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBMarkup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBMarkup.ForeColor = System.Drawing.SystemColors.InfoText;
            this.txtBMarkup.Location = new System.Drawing.Point(175, 41);
            this.txtBMarkup.Name = "txtBMarkup";
            this.txtBMarkup.Size = new System.Drawing.Size(58, 20);
            this.txtBMarkup.TabIndex = 767565001;
            this.txtBMarkup.Text = "0.00";
            this.txtBMarkup.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtBCost
            // 
            this.txtBCost.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.txtBCost.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBCost.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBCost.ForeColor = System.Drawing.SystemColors.InfoText;
            this.txtBCost.Location = new System.Drawing.Point(115, 41);
            this.txtBCost.Name = "txtBCost";
            this.txtBCost.Size = new System.Drawing.Size(58, 20);
            this.txtBCost.TabIndex = 767565000;
            this.txtBCost.Text = "0.00";
            this.txtBCost.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtBBilled
            // 
            this.txtBBilled.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.txtBBilled.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBBilled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBBilled.ForeColor = System.Drawing.SystemColors.InfoText;
            this.txtBBilled.Location = new System.Drawing.Point(551, 41);
            this.txtBBilled.Name = "txtBBilled";
            this.txtBBilled.Size = new System.Drawing.Size(58, 20);
            this.txtBBilled.TabIndex = 767564999;
            this.txtBBilled.Text = "0.00";
            this.txtBBilled.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTBilled
            // 
            this.txtTBilled.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTBilled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTBilled.Location = new System.Drawing.Point(551, 19);
            this.txtTBilled.Name = "txtTBilled";
            this.txtTBilled.Size = new System.Drawing.Size(58, 20);
            this.txtTBilled.TabIndex = 767564998;
            this.txtTBilled.Text = "0.00";
            this.txtTBilled.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTDeduct
            // 
            this.txtTDeduct.BackColor = System.Drawing.Color.Brown;
            this.txtTDeduct.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTDeduct.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTDeduct.ForeColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.txtTDeduct.Location = new System.Drawing.Point(480, 18);
            this.txtTDeduct.Name = "txtTDeduct";
            this.txtTDeduct.Size = new System.Drawing.Size(58, 20);
            this.txtTDeduct.TabIndex = 767564997;
            this.txtTDeduct.Text = "0.00";
            this.txtTDeduct.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTTotal
            // 
            this.txtTTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTTotal.Location = new System.Drawing.Point(415, 19);
            this.txtTTotal.Name = "txtTTotal";
            this.txtTTotal.Size = new System.Drawing.Size(58, 20);
            this.txtTTotal.TabIndex = 767564996;
            this.txtTTotal.Text = "0.00";
            this.txtTTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTMixture
            // 
            this.txtTMixture.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTMixture.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTMixture.Location = new System.Drawing.Point(355, 19);
            this.txtTMixture.Name = "txtTMixture";
            this.txtTMixture.Size = new System.Drawing.Size(58, 20);
            this.txtTMixture.TabIndex = 767564995;
            this.txtTMixture.Text = "0.00";
            this.txtTMixture.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTSSFee
            // 
            this.txtTSSFee.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTSSFee.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTSSFee.Location = new System.Drawing.Point(295, 19);
            this.txtTSSFee.Name = "txtTSSFee";
            this.txtTSSFee.Size = new System.Drawing.Size(58, 20);
            this.txtTSSFee.TabIndex = 767564994;
            this.txtTSSFee.Text = "0.00";
            this.txtTSSFee.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTFee
            // 
            this.txtTFee.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTFee.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTFee.Location = new System.Drawing.Point(235, 19);
            this.txtTFee.Name = "txtTFee";
            this.txtTFee.Size = new System.Drawing.Size(58, 20);
            this.txtTFee.TabIndex = 767564993;
            this.txtTFee.Text = "0.00";
            this.txtTFee.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTMarkup
            // 
            this.txtTMarkup.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTMarkup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTMarkup.Location = new System.Drawing.Point(175, 19);
            this.txtTMarkup.Name = "txtTMarkup";
            this.txtTMarkup.Size = new System.Drawing.Size(58, 20);
            this.txtTMarkup.TabIndex = 767564992;
            this.txtTMarkup.Text = "0.00";
            this.txtTMarkup.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTCost
            // 
            this.txtTCost.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTCost.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTCost.Location = new System.Drawing.Point(115, 19);
            this.txtTCost.Name = "txtTCost";
            this.txtTCost.Size = new System.Drawing.Size(58, 20);
            this.txtTCost.TabIndex = 767564991;
            this.txtTCost.Text = "0.00";
            this.txtTCost.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnAccept4
            // 
            this.btnAccept4.BackColor = System.Drawing.Color.PeachPuff;
            this.btnAccept4.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAccept4.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAccept4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAccept4.ForeColor = System.Drawing.Color.Maroon;
            this.btnAccept4.Location = new System.Drawing.Point(4, 526);
            this.btnAccept4.Name = "btnAccept4";
            this.btnAccept4.Size = new System.Drawing.Size(354, 24);
            this.btnAccept4.TabIndex = 767565002;
            this.btnAccept4.Text = "[F5] Charge Total Difference + Deductables\r\n";
            this.btnAccept4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAccept4.UseVisualStyleBackColor = false;
            this.btnAccept4.Click += new System.EventHandler(this.btnAccept4_Click);
            // 
            // btnAccept3
            // 
            this.btnAccept3.BackColor = System.Drawing.Color.PeachPuff;
            this.btnAccept3.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAccept3.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAccept3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAccept3.ForeColor = System.Drawing.Color.Maroon;
            this.btnAccept3.Location = new System.Drawing.Point(4, 501);
            this.btnAccept3.Name = "btnAccept3";
            this.btnAccept3.Size = new System.Drawing.Size(354, 24);
            this.btnAccept3.TabIndex = 767565001;
            this.btnAccept3.Text = "[F4] Charge Fee Difference + Deductables";
            this.btnAccept3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAccept3.UseVisualStyleBackColor = false;
            this.btnAccept3.Click += new System.EventHandler(this.btnAccept3_Click);
            // 
            // btnAccept2
            // 
            this.btnAccept2.BackColor = System.Drawing.Color.PeachPuff;
            this.btnAccept2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAccept2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAccept2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAccept2.ForeColor = System.Drawing.Color.Maroon;
            this.btnAccept2.Location = new System.Drawing.Point(4, 476);
            this.btnAccept2.Name = "btnAccept2";
            this.btnAccept2.Size = new System.Drawing.Size(354, 24);
            this.btnAccept2.TabIndex = 767565000;
            this.btnAccept2.Text = "[F3] Charge Cost && Markup Diff, + Deductables";
            this.btnAccept2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAccept2.UseVisualStyleBackColor = false;
            this.btnAccept2.Click += new System.EventHandler(this.btnAccept2_Click);
            // 
            // btnAccept1
            // 
            this.btnAccept1.BackColor = System.Drawing.Color.PeachPuff;
            this.btnAccept1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAccept1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAccept1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAccept1.ForeColor = System.Drawing.Color.Maroon;
            this.btnAccept1.Location = new System.Drawing.Point(4, 451);
            this.btnAccept1.Name = "btnAccept1";
            this.btnAccept1.Size = new System.Drawing.Size(354, 24);
            this.btnAccept1.TabIndex = 767564999;
            this.btnAccept1.Text = "[F2] Charge Deductable only";
            this.btnAccept1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAccept1.UseVisualStyleBackColor = false;
            this.btnAccept1.Click += new System.EventHandler(this.btnAccept1_Click);
            // 
            // grpPlan4
            // 
            this.grpPlan4.BackColor = System.Drawing.Color.LightGray;
            this.grpPlan4.Controls.Add(this.lblClaimID4);
            this.grpPlan4.Controls.Add(this.lblInsurancePlanID4);
            this.grpPlan4.Controls.Add(this.btnPlan4);
            this.grpPlan4.Controls.Add(this.btnResponse5);
            this.grpPlan4.Controls.Add(this.label13);
            this.grpPlan4.Controls.Add(this.label14);
            this.grpPlan4.Controls.Add(this.txtRTotal4);
            this.grpPlan4.Controls.Add(this.txtRMixture4);
            this.grpPlan4.Controls.Add(this.txtRSSFee4);
            this.grpPlan4.Controls.Add(this.txtRFee4);
            this.grpPlan4.Controls.Add(this.txtRMarkup4);
            this.grpPlan4.Controls.Add(this.txtRCost4);
            this.grpPlan4.Controls.Add(this.txtRBilled4);
            this.grpPlan4.Controls.Add(this.txtSBilled4);
            this.grpPlan4.Controls.Add(this.txtDeduct4);
            this.grpPlan4.Controls.Add(this.txtSTotal4);
            this.grpPlan4.Controls.Add(this.txtSMixture4);
            this.grpPlan4.Controls.Add(this.txtSSSFee4);
            this.grpPlan4.Controls.Add(this.txtSFee4);
            this.grpPlan4.Controls.Add(this.txtSMarkup4);
            this.grpPlan4.Controls.Add(this.txtSCost4);
            this.grpPlan4.Location = new System.Drawing.Point(6, 291);
            this.grpPlan4.Name = "grpPlan4";
            this.grpPlan4.Size = new System.Drawing.Size(616, 89);
            this.grpPlan4.TabIndex = 767564998;
            this.grpPlan4.TabStop = false;
            this.grpPlan4.Text = "4th Plan";
            // 
            // lblClaimID4
            // 
            this.lblClaimID4.AutoSize = true;
            this.lblClaimID4.BackColor = System.Drawing.Color.Transparent;
            this.lblClaimID4.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClaimID4.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblClaimID4.Location = new System.Drawing.Point(14, 63);
            this.lblClaimID4.Name = "lblClaimID4";
            this.lblClaimID4.Size = new System.Drawing.Size(55, 15);
            this.lblClaimID4.TabIndex = 767564995;
            this.lblClaimID4.Text = "ClaimID4";
            this.lblClaimID4.Visible = false;
            // 
            // lblInsurancePlanID4
            // 
            this.lblInsurancePlanID4.AutoSize = true;
            this.lblInsurancePlanID4.BackColor = System.Drawing.Color.Transparent;
            this.lblInsurancePlanID4.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInsurancePlanID4.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblInsurancePlanID4.Location = new System.Drawing.Point(105, 63);
            this.lblInsurancePlanID4.Name = "lblInsurancePlanID4";
            this.lblInsurancePlanID4.Size = new System.Drawing.Size(100, 15);
            this.lblInsurancePlanID4.TabIndex = 767564993;
            this.lblInsurancePlanID4.Text = "InsurancePlanID4";
            this.lblInsurancePlanID4.Visible = false;
            // 
            // btnPlan4
            // 
            this.btnPlan4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnPlan4.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnPlan4.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnPlan4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPlan4.ForeColor = System.Drawing.Color.Crimson;
            this.btnPlan4.Location = new System.Drawing.Point(207, 58);
            this.btnPlan4.Name = "btnPlan4";
            this.btnPlan4.Size = new System.Drawing.Size(305, 25);
            this.btnPlan4.TabIndex = 767564992;
            this.btnPlan4.Text = "Plan";
            this.btnPlan4.UseVisualStyleBackColor = false;
            this.btnPlan4.Click += new System.EventHandler(this.btnPlan4_Click);
            // 
            // btnResponse5
            // 
            this.btnResponse5.BackColor = System.Drawing.Color.Silver;
            this.btnResponse5.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnResponse5.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnResponse5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnResponse5.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.btnResponse5.Location = new System.Drawing.Point(518, 58);
            this.btnResponse5.Name = "btnResponse5";
            this.btnResponse5.Size = new System.Drawing.Size(90, 25);
            this.btnResponse5.TabIndex = 767564991;
            this.btnResponse5.Text = "Response";
            this.btnResponse5.UseVisualStyleBackColor = false;
            this.btnResponse5.Click += new System.EventHandler(this.btnResponse5_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label13.Location = new System.Drawing.Point(50, 38);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(56, 15);
            this.label13.TabIndex = 767564990;
            this.label13.Text = "Received";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label14.Location = new System.Drawing.Point(50, 16);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(64, 15);
            this.label14.TabIndex = 767564989;
            this.label14.Text = "Submitted";
            // 
            // txtRTotal4
            // 
            this.txtRTotal4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.txtRTotal4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRTotal4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRTotal4.ForeColor = System.Drawing.SystemColors.InfoText;
            this.txtRTotal4.Location = new System.Drawing.Point(414, 35);
            this.txtRTotal4.Name = "txtRTotal4";
            this.txtRTotal4.Size = new System.Drawing.Size(58, 20);
            this.txtRTotal4.TabIndex = 17;
            this.txtRTotal4.Text = "0.00";
            this.txtRTotal4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtRMixture4
            // 
            this.txtRMixture4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.txtRMixture4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRMixture4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRMixture4.ForeColor = System.Drawing.SystemColors.InfoText;
            this.txtRMixture4.Location = new System.Drawing.Point(354, 35);
            this.txtRMixture4.Name = "txtRMixture4";
            this.txtRMixture4.Size = new System.Drawing.Size(58, 20);
            this.txtRMixture4.TabIndex = 16;
            this.txtRMixture4.Text = "0.00";
            this.txtRMixture4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtRSSFee4
            // 
            this.txtRSSFee4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.txtRSSFee4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRSSFee4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRSSFee4.ForeColor = System.Drawing.SystemColors.InfoText;
            this.txtRSSFee4.Location = new System.Drawing.Point(294, 35);
            this.txtRSSFee4.Name = "txtRSSFee4";
            this.txtRSSFee4.Size = new System.Drawing.Size(58, 20);
            this.txtRSSFee4.TabIndex = 15;
            this.txtRSSFee4.Text = "0.00";
            this.txtRSSFee4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtRFee4
            // 
            this.txtRFee4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.txtRFee4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRFee4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRFee4.ForeColor = System.Drawing.SystemColors.InfoText;
            this.txtRFee4.Location = new System.Drawing.Point(234, 35);
            this.txtRFee4.Name = "txtRFee4";
            this.txtRFee4.Size = new System.Drawing.Size(58, 20);
            this.txtRFee4.TabIndex = 14;
            this.txtRFee4.Text = "0.00";
            this.txtRFee4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtRMarkup4
            // 
            this.txtRMarkup4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.txtRMarkup4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRMarkup4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRMarkup4.ForeColor = System.Drawing.SystemColors.InfoText;
            this.txtRMarkup4.Location = new System.Drawing.Point(174, 35);
            this.txtRMarkup4.Name = "txtRMarkup4";
            this.txtRMarkup4.Size = new System.Drawing.Size(58, 20);
            this.txtRMarkup4.TabIndex = 13;
            this.txtRMarkup4.Text = "0.00";
            this.txtRMarkup4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtRCost4
            // 
            this.txtRCost4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.txtRCost4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRCost4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRCost4.ForeColor = System.Drawing.SystemColors.InfoText;
            this.txtRCost4.Location = new System.Drawing.Point(114, 35);
            this.txtRCost4.Name = "txtRCost4";
            this.txtRCost4.Size = new System.Drawing.Size(58, 20);
            this.txtRCost4.TabIndex = 12;
            this.txtRCost4.Text = "0.00";
            this.txtRCost4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtRBilled4
            // 
            this.txtRBilled4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.txtRBilled4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRBilled4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRBilled4.ForeColor = System.Drawing.SystemColors.InfoText;
            this.txtRBilled4.Location = new System.Drawing.Point(550, 35);
            this.txtRBilled4.Name = "txtRBilled4";
            this.txtRBilled4.Size = new System.Drawing.Size(58, 20);
            this.txtRBilled4.TabIndex = 11;
            this.txtRBilled4.Text = "0.00";
            this.txtRBilled4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtSBilled4
            // 
            this.txtSBilled4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSBilled4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSBilled4.Location = new System.Drawing.Point(550, 13);
            this.txtSBilled4.Name = "txtSBilled4";
            this.txtSBilled4.Size = new System.Drawing.Size(58, 20);
            this.txtSBilled4.TabIndex = 10;
            this.txtSBilled4.Text = "0.00";
            this.txtSBilled4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtDeduct4
            // 
            this.txtDeduct4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.txtDeduct4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDeduct4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDeduct4.ForeColor = System.Drawing.SystemColors.InfoText;
            this.txtDeduct4.Location = new System.Drawing.Point(479, 35);
            this.txtDeduct4.Name = "txtDeduct4";
            this.txtDeduct4.Size = new System.Drawing.Size(58, 20);
            this.txtDeduct4.TabIndex = 9;
            this.txtDeduct4.Text = "0.00";
            this.txtDeduct4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtSTotal4
            // 
            this.txtSTotal4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSTotal4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSTotal4.Location = new System.Drawing.Point(414, 13);
            this.txtSTotal4.Name = "txtSTotal4";
            this.txtSTotal4.Size = new System.Drawing.Size(58, 20);
            this.txtSTotal4.TabIndex = 8;
            this.txtSTotal4.Text = "0.00";
            this.txtSTotal4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtSMixture4
            // 
            this.txtSMixture4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSMixture4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSMixture4.Location = new System.Drawing.Point(354, 13);
            this.txtSMixture4.Name = "txtSMixture4";
            this.txtSMixture4.Size = new System.Drawing.Size(58, 20);
            this.txtSMixture4.TabIndex = 7;
            this.txtSMixture4.Text = "0.00";
            this.txtSMixture4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtSSSFee4
            // 
            this.txtSSSFee4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSSSFee4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSSSFee4.Location = new System.Drawing.Point(294, 13);
            this.txtSSSFee4.Name = "txtSSSFee4";
            this.txtSSSFee4.Size = new System.Drawing.Size(58, 20);
            this.txtSSSFee4.TabIndex = 6;
            this.txtSSSFee4.Text = "0.00";
            this.txtSSSFee4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtSFee4
            // 
            this.txtSFee4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSFee4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSFee4.Location = new System.Drawing.Point(234, 13);
            this.txtSFee4.Name = "txtSFee4";
            this.txtSFee4.Size = new System.Drawing.Size(58, 20);
            this.txtSFee4.TabIndex = 5;
            this.txtSFee4.Text = "0.00";
            this.txtSFee4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtSMarkup4
            // 
            this.txtSMarkup4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSMarkup4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSMarkup4.Location = new System.Drawing.Point(174, 13);
            this.txtSMarkup4.Name = "txtSMarkup4";
            this.txtSMarkup4.Size = new System.Drawing.Size(58, 20);
            this.txtSMarkup4.TabIndex = 4;
            this.txtSMarkup4.Text = "0.00";
            this.txtSMarkup4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtSCost4
            // 
            this.txtSCost4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSCost4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSCost4.Location = new System.Drawing.Point(114, 13);
            this.txtSCost4.Name = "txtSCost4";
            this.txtSCost4.Size = new System.Drawing.Size(58, 20);
            this.txtSCost4.TabIndex = 3;
            this.txtSCost4.Text = "0.00";
            this.txtSCost4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // grpPlan3
            // 
            this.grpPlan3.BackColor = System.Drawing.Color.LightGray;
            this.grpPlan3.Controls.Add(this.lblClaimID3);
            this.grpPlan3.Controls.Add(this.lblInsurancePlanID3);
            this.grpPlan3.Controls.Add(this.btnPlan3);
            this.grpPlan3.Controls.Add(this.btnResponse4);
            this.grpPlan3.Controls.Add(this.label10);
            this.grpPlan3.Controls.Add(this.label11);
            this.grpPlan3.Controls.Add(this.txtRTotal3);
            this.grpPlan3.Controls.Add(this.txtRMixture3);
            this.grpPlan3.Controls.Add(this.txtRSSFee3);
            this.grpPlan3.Controls.Add(this.txtRFee3);
            this.grpPlan3.Controls.Add(this.txtRMarkup3);
            this.grpPlan3.Controls.Add(this.txtRCost3);
            this.grpPlan3.Controls.Add(this.txtRBilled3);
            this.grpPlan3.Controls.Add(this.txtSBilled3);
            this.grpPlan3.Controls.Add(this.txtDeduct3);
            this.grpPlan3.Controls.Add(this.txtSTotal3);
            this.grpPlan3.Controls.Add(this.txtSMixture3);
            this.grpPlan3.Controls.Add(this.txtSSSFee3);
            this.grpPlan3.Controls.Add(this.txtSFee3);
            this.grpPlan3.Controls.Add(this.txtSMarkup3);
            this.grpPlan3.Controls.Add(this.txtSCost3);
            this.grpPlan3.Location = new System.Drawing.Point(6, 202);
            this.grpPlan3.Name = "grpPlan3";
            this.grpPlan3.Size = new System.Drawing.Size(616, 89);
            this.grpPlan3.TabIndex = 767564997;
            this.grpPlan3.TabStop = false;
            this.grpPlan3.Text = "3rd Plan";
            // 
            // lblClaimID3
            // 
            this.lblClaimID3.AutoSize = true;
            this.lblClaimID3.BackColor = System.Drawing.Color.Transparent;
            this.lblClaimID3.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClaimID3.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblClaimID3.Location = new System.Drawing.Point(28, 63);
            this.lblClaimID3.Name = "lblClaimID3";
            this.lblClaimID3.Size = new System.Drawing.Size(55, 15);
            this.lblClaimID3.TabIndex = 767564995;
            this.lblClaimID3.Text = "ClaimID3";
            this.lblClaimID3.Visible = false;
            // 
            // lblInsurancePlanID3
            // 
            this.lblInsurancePlanID3.AutoSize = true;
            this.lblInsurancePlanID3.BackColor = System.Drawing.Color.Transparent;
            this.lblInsurancePlanID3.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInsurancePlanID3.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblInsurancePlanID3.Location = new System.Drawing.Point(105, 63);
            this.lblInsurancePlanID3.Name = "lblInsurancePlanID3";
            this.lblInsurancePlanID3.Size = new System.Drawing.Size(100, 15);
            this.lblInsurancePlanID3.TabIndex = 767564993;
            this.lblInsurancePlanID3.Text = "InsurancePlanID3";
            this.lblInsurancePlanID3.Visible = false;
            // 
            // btnPlan3
            // 
            this.btnPlan3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnPlan3.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnPlan3.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnPlan3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPlan3.ForeColor = System.Drawing.Color.Crimson;
            this.btnPlan3.Location = new System.Drawing.Point(207, 58);
            this.btnPlan3.Name = "btnPlan3";
            this.btnPlan3.Size = new System.Drawing.Size(305, 25);
            this.btnPlan3.TabIndex = 767564992;
            this.btnPlan3.Text = "Plan";
            this.btnPlan3.UseVisualStyleBackColor = false;
            this.btnPlan3.Click += new System.EventHandler(this.btnPlan3_Click);
            // 
            // btnResponse4
            // 
            this.btnResponse4.BackColor = System.Drawing.Color.Silver;
            this.btnResponse4.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnResponse4.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnResponse4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnResponse4.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.btnResponse4.Location = new System.Drawing.Point(518, 58);
            this.btnResponse4.Name = "btnResponse4";
            this.btnResponse4.Size = new System.Drawing.Size(90, 25);
            this.btnResponse4.TabIndex = 767564991;
            this.btnResponse4.Text = "Response";
            this.btnResponse4.UseVisualStyleBackColor = false;
            this.btnResponse4.Click += new System.EventHandler(this.btnResponse4_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label10.Location = new System.Drawing.Point(50, 38);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(56, 15);
            this.label10.TabIndex = 767564990;
            this.label10.Text = "Received";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label11.Location = new System.Drawing.Point(50, 16);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(64, 15);
            this.label11.TabIndex = 767564989;
            this.label11.Text = "Submitted";
            // 
            // txtRTotal3
            // 
            this.txtRTotal3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.txtRTotal3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRTotal3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRTotal3.ForeColor = System.Drawing.SystemColors.InfoText;
            this.txtRTotal3.Location = new System.Drawing.Point(414, 35);
            this.txtRTotal3.Name = "txtRTotal3";
            this.txtRTotal3.Size = new System.Drawing.Size(58, 20);
            this.txtRTotal3.TabIndex = 17;
            this.txtRTotal3.Text = "0.00";
            this.txtRTotal3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtRMixture3
            // 
            this.txtRMixture3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.txtRMixture3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRMixture3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRMixture3.ForeColor = System.Drawing.SystemColors.InfoText;
            this.txtRMixture3.Location = new System.Drawing.Point(354, 35);
            this.txtRMixture3.Name = "txtRMixture3";
            this.txtRMixture3.Size = new System.Drawing.Size(58, 20);
            this.txtRMixture3.TabIndex = 16;
            this.txtRMixture3.Text = "0.00";
            this.txtRMixture3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtRSSFee3
            // 
            this.txtRSSFee3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.txtRSSFee3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRSSFee3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRSSFee3.ForeColor = System.Drawing.SystemColors.InfoText;
            this.txtRSSFee3.Location = new System.Drawing.Point(294, 35);
            this.txtRSSFee3.Name = "txtRSSFee3";
            this.txtRSSFee3.Size = new System.Drawing.Size(58, 20);
            this.txtRSSFee3.TabIndex = 15;
            this.txtRSSFee3.Text = "0.00";
            this.txtRSSFee3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtRFee3
            // 
            this.txtRFee3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.txtRFee3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRFee3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRFee3.ForeColor = System.Drawing.SystemColors.InfoText;
            this.txtRFee3.Location = new System.Drawing.Point(234, 35);
            this.txtRFee3.Name = "txtRFee3";
            this.txtRFee3.Size = new System.Drawing.Size(58, 20);
            this.txtRFee3.TabIndex = 14;
            this.txtRFee3.Text = "0.00";
            this.txtRFee3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtRMarkup3
            // 
            this.txtRMarkup3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.txtRMarkup3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRMarkup3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRMarkup3.ForeColor = System.Drawing.SystemColors.InfoText;
            this.txtRMarkup3.Location = new System.Drawing.Point(174, 35);
            this.txtRMarkup3.Name = "txtRMarkup3";
            this.txtRMarkup3.Size = new System.Drawing.Size(58, 20);
            this.txtRMarkup3.TabIndex = 13;
            this.txtRMarkup3.Text = "0.00";
            this.txtRMarkup3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtRCost3
            // 
            this.txtRCost3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.txtRCost3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRCost3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRCost3.ForeColor = System.Drawing.SystemColors.InfoText;
            this.txtRCost3.Location = new System.Drawing.Point(114, 35);
            this.txtRCost3.Name = "txtRCost3";
            this.txtRCost3.Size = new System.Drawing.Size(58, 20);
            this.txtRCost3.TabIndex = 12;
            this.txtRCost3.Text = "0.00";
            this.txtRCost3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtRBilled3
            // 
            this.txtRBilled3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.txtRBilled3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRBilled3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRBilled3.ForeColor = System.Drawing.SystemColors.InfoText;
            this.txtRBilled3.Location = new System.Drawing.Point(550, 35);
            this.txtRBilled3.Name = "txtRBilled3";
            this.txtRBilled3.Size = new System.Drawing.Size(58, 20);
            this.txtRBilled3.TabIndex = 11;
            this.txtRBilled3.Text = "0.00";
            this.txtRBilled3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtSBilled3
            // 
            this.txtSBilled3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSBilled3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSBilled3.Location = new System.Drawing.Point(550, 13);
            this.txtSBilled3.Name = "txtSBilled3";
            this.txtSBilled3.Size = new System.Drawing.Size(58, 20);
            this.txtSBilled3.TabIndex = 10;
            this.txtSBilled3.Text = "0.00";
            this.txtSBilled3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtDeduct3
            // 
            this.txtDeduct3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.txtDeduct3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDeduct3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDeduct3.ForeColor = System.Drawing.SystemColors.InfoText;
            this.txtDeduct3.Location = new System.Drawing.Point(479, 35);
            this.txtDeduct3.Name = "txtDeduct3";
            this.txtDeduct3.Size = new System.Drawing.Size(58, 20);
            this.txtDeduct3.TabIndex = 9;
            this.txtDeduct3.Text = "0.00";
            this.txtDeduct3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtSTotal3
            // 
            this.txtSTotal3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSTotal3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSTotal3.Location = new System.Drawing.Point(414, 13);
            this.txtSTotal3.Name = "txtSTotal3";
            this.txtSTotal3.Size = new System.Drawing.Size(58, 20);
            this.txtSTotal3.TabIndex = 8;
            this.txtSTotal3.Text = "0.00";
            this.txtSTotal3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtSMixture3
            // 
            this.txtSMixture3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSMixture3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSMixture3.Location = new System.Drawing.Point(354, 13);
            this.txtSMixture3.Name = "txtSMixture3";
            this.txtSMixture3.Size = new System.Drawing.Size(58, 20);
            this.txtSMixture3.TabIndex = 7;
            this.txtSMixture3.Text = "0.00";
            this.txtSMixture3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtSSSFee3
            // 
            this.txtSSSFee3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSSSFee3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSSSFee3.Location = new System.Drawing.Point(294, 13);
            this.txtSSSFee3.Name = "txtSSSFee3";
            this.txtSSSFee3.Size = new System.Drawing.Size(58, 20);
            this.txtSSSFee3.TabIndex = 6;
            this.txtSSSFee3.Text = "0.00";
            this.txtSSSFee3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtSFee3
            // 
            this.txtSFee3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSFee3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSFee3.Location = new System.Drawing.Point(234, 13);
            this.txtSFee3.Name = "txtSFee3";
            this.txtSFee3.Size = new System.Drawing.Size(58, 20);
            this.txtSFee3.TabIndex = 5;
            this.txtSFee3.Text = "0.00";
            this.txtSFee3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtSMarkup3
            // 
            this.txtSMarkup3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSMarkup3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSMarkup3.Location = new System.Drawing.Point(174, 13);
            this.txtSMarkup3.Name = "txtSMarkup3";
            this.txtSMarkup3.Size = new System.Drawing.Size(58, 20);
            this.txtSMarkup3.TabIndex = 4;
            this.txtSMarkup3.Text = "0.00";
            this.txtSMarkup3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtSCost3
            // 
            this.txtSCost3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSCost3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSCost3.Location = new System.Drawing.Point(114, 13);
            this.txtSCost3.Name = "txtSCost3";
            this.txtSCost3.Size = new System.Drawing.Size(58, 20);
            this.txtSCost3.TabIndex = 3;
            this.txtSCost3.Text = "0.00";
            this.txtSCost3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // grpPlan2
            // 
            this.grpPlan2.BackColor = System.Drawing.Color.LightGray;
            this.grpPlan2.Controls.Add(this.lblClaimID2);
            this.grpPlan2.Controls.Add(this.lblInsurancePlanID2);
            this.grpPlan2.Controls.Add(this.btnPlan2);
            this.grpPlan2.Controls.Add(this.btnResponse2);
            this.grpPlan2.Controls.Add(this.label7);
            this.grpPlan2.Controls.Add(this.label8);
            this.grpPlan2.Controls.Add(this.txtRTotal2);
            this.grpPlan2.Controls.Add(this.txtRMixture2);
            this.grpPlan2.Controls.Add(this.txtRSSFee2);
            this.grpPlan2.Controls.Add(this.txtRFee2);
            this.grpPlan2.Controls.Add(this.txtRMarkup2);
            this.grpPlan2.Controls.Add(this.txtRCost2);
            this.grpPlan2.Controls.Add(this.txtRBilled2);
            this.grpPlan2.Controls.Add(this.txtSBilled2);
            this.grpPlan2.Controls.Add(this.txtDeduct2);
            this.grpPlan2.Controls.Add(this.txtSTotal2);
            this.grpPlan2.Controls.Add(this.txtSMixture2);
            this.grpPlan2.Controls.Add(this.txtSSSFee2);
            this.grpPlan2.Controls.Add(this.txtSFee2);
            this.grpPlan2.Controls.Add(this.txtSMarkup2);
            this.grpPlan2.Controls.Add(this.txtSCost2);
            this.grpPlan2.Location = new System.Drawing.Point(6, 113);
            this.grpPlan2.Name = "grpPlan2";
            this.grpPlan2.Size = new System.Drawing.Size(616, 89);
            this.grpPlan2.TabIndex = 767564996;
            this.grpPlan2.TabStop = false;
            this.grpPlan2.Text = "2nd Plan";
            // 
            // lblClaimID2
            // 
            this.lblClaimID2.AutoSize = true;
            this.lblClaimID2.BackColor = System.Drawing.Color.Transparent;
            this.lblClaimID2.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClaimID2.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblClaimID2.Location = new System.Drawing.Point(28, 68);
            this.lblClaimID2.Name = "lblClaimID2";
            this.lblClaimID2.Size = new System.Drawing.Size(55, 15);
            this.lblClaimID2.TabIndex = 767564995;
            this.lblClaimID2.Text = "ClaimID2";
            this.lblClaimID2.Visible = false;
            // 
            // lblInsurancePlanID2
            // 
            this.lblInsurancePlanID2.AutoSize = true;
            this.lblInsurancePlanID2.BackColor = System.Drawing.Color.Transparent;
            this.lblInsurancePlanID2.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInsurancePlanID2.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblInsurancePlanID2.Location = new System.Drawing.Point(105, 63);
            this.lblInsurancePlanID2.Name = "lblInsurancePlanID2";
            this.lblInsurancePlanID2.Size = new System.Drawing.Size(100, 15);
            this.lblInsurancePlanID2.TabIndex = 767564993;
            this.lblInsurancePlanID2.Text = "InsurancePlanID2";
            this.lblInsurancePlanID2.Visible = false;
            // 
            // btnPlan2
            // 
            this.btnPlan2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnPlan2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnPlan2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnPlan2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPlan2.ForeColor = System.Drawing.Color.Crimson;
            this.btnPlan2.Location = new System.Drawing.Point(207, 58);
            this.btnPlan2.Name = "btnPlan2";
            this.btnPlan2.Size = new System.Drawing.Size(305, 25);
            this.btnPlan2.TabIndex = 767564992;
            this.btnPlan2.Text = "Plan";
            this.btnPlan2.UseVisualStyleBackColor = false;
            this.btnPlan2.Click += new System.EventHandler(this.btnPlan2_Click);
            // 
            // btnResponse2
            // 
            this.btnResponse2.BackColor = System.Drawing.Color.Silver;
            this.btnResponse2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnResponse2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnResponse2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnResponse2.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.btnResponse2.Location = new System.Drawing.Point(518, 58);
            this.btnResponse2.Name = "btnResponse2";
            this.btnResponse2.Size = new System.Drawing.Size(90, 25);
            this.btnResponse2.TabIndex = 767564991;
            this.btnResponse2.Text = "Response";
            this.btnResponse2.UseVisualStyleBackColor = false;
            this.btnResponse2.Click += new System.EventHandler(this.btnResponse2_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label7.Location = new System.Drawing.Point(50, 38);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(56, 15);
            this.label7.TabIndex = 767564990;
            this.label7.Text = "Received";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label8.Location = new System.Drawing.Point(50, 16);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(64, 15);
            this.label8.TabIndex = 767564989;
            this.label8.Text = "Submitted";
            // 
            // txtRTotal2
            // 
            this.txtRTotal2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.txtRTotal2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRTotal2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRTotal2.ForeColor = System.Drawing.SystemColors.InfoText;
            this.txtRTotal2.Location = new System.Drawing.Point(414, 35);
            this.txtRTotal2.Name = "txtRTotal2";
            this.txtRTotal2.Size = new System.Drawing.Size(58, 20);
            this.txtRTotal2.TabIndex = 17;
            this.txtRTotal2.Text = "0.00";
            this.txtRTotal2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtRMixture2
            // 
            this.txtRMixture2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.txtRMixture2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRMixture2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRMixture2.ForeColor = System.Drawing.SystemColors.InfoText;
            this.txtRMixture2.Location = new System.Drawing.Point(354, 35);
            this.txtRMixture2.Name = "txtRMixture2";
            this.txtRMixture2.Size = new System.Drawing.Size(58, 20);
            this.txtRMixture2.TabIndex = 16;
            this.txtRMixture2.Text = "0.00";
            this.txtRMixture2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtRSSFee2
            // 
            this.txtRSSFee2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.txtRSSFee2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRSSFee2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRSSFee2.ForeColor = System.Drawing.SystemColors.InfoText;
            this.txtRSSFee2.Location = new System.Drawing.Point(294, 35);
            this.txtRSSFee2.Name = "txtRSSFee2";
            this.txtRSSFee2.Size = new System.Drawing.Size(58, 20);
            this.txtRSSFee2.TabIndex = 15;
            this.txtRSSFee2.Text = "0.00";
            this.txtRSSFee2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtRFee2
            // 
            this.txtRFee2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.txtRFee2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRFee2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRFee2.ForeColor = System.Drawing.SystemColors.InfoText;
            this.txtRFee2.Location = new System.Drawing.Point(234, 35);
            this.txtRFee2.Name = "txtRFee2";
            this.txtRFee2.Size = new System.Drawing.Size(58, 20);
            this.txtRFee2.TabIndex = 14;
            this.txtRFee2.Text = "0.00";
            this.txtRFee2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtRMarkup2
            // 
            this.txtRMarkup2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.txtRMarkup2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRMarkup2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRMarkup2.ForeColor = System.Drawing.SystemColors.InfoText;
            this.txtRMarkup2.Location = new System.Drawing.Point(174, 35);
            this.txtRMarkup2.Name = "txtRMarkup2";
            this.txtRMarkup2.Size = new System.Drawing.Size(58, 20);
            this.txtRMarkup2.TabIndex = 13;
            this.txtRMarkup2.Text = "0.00";
            this.txtRMarkup2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtRCost2
            // 
            this.txtRCost2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.txtRCost2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRCost2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRCost2.ForeColor = System.Drawing.SystemColors.InfoText;
            this.txtRCost2.Location = new System.Drawing.Point(114, 35);
            this.txtRCost2.Name = "txtRCost2";
            this.txtRCost2.Size = new System.Drawing.Size(58, 20);
            this.txtRCost2.TabIndex = 12;
            this.txtRCost2.Text = "0.00";
            this.txtRCost2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtRBilled2
            // 
            this.txtRBilled2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.txtRBilled2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRBilled2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRBilled2.ForeColor = System.Drawing.SystemColors.InfoText;
            this.txtRBilled2.Location = new System.Drawing.Point(550, 35);
            this.txtRBilled2.Name = "txtRBilled2";
            this.txtRBilled2.Size = new System.Drawing.Size(58, 20);
            this.txtRBilled2.TabIndex = 11;
            this.txtRBilled2.Text = "0.00";
            this.txtRBilled2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtSBilled2
            // 
            this.txtSBilled2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSBilled2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSBilled2.Location = new System.Drawing.Point(550, 13);
            this.txtSBilled2.Name = "txtSBilled2";
            this.txtSBilled2.Size = new System.Drawing.Size(58, 20);
            this.txtSBilled2.TabIndex = 10;
            this.txtSBilled2.Text = "0.00";
            this.txtSBilled2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtDeduct2
            // 
            this.txtDeduct2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.txtDeduct2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDeduct2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDeduct2.ForeColor = System.Drawing.SystemColors.InfoText;
            this.txtDeduct2.Location = new System.Drawing.Point(479, 35);
            this.txtDeduct2.Name = "txtDeduct2";
            this.txtDeduct2.Size = new System.Drawing.Size(58, 20);
            this.txtDeduct2.TabIndex = 9;
            this.txtDeduct2.Text = "0.00";
            this.txtDeduct2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtSTotal2
            // 
            this.txtSTotal2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSTotal2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSTotal2.Location = new System.Drawing.Point(414, 13);
            this.txtSTotal2.Name = "txtSTotal2";
            this.txtSTotal2.Size = new System.Drawing.Size(58, 20);
            this.txtSTotal2.TabIndex = 8;
            this.txtSTotal2.Text = "0.00";
            this.txtSTotal2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtSMixture2
            // 
            this.txtSMixture2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSMixture2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSMixture2.Location = new System.Drawing.Point(354, 13);
            this.txtSMixture2.Name = "txtSMixture2";
            this.txtSMixture2.Size = new System.Drawing.Size(58, 20);
            this.txtSMixture2.TabIndex = 7;
            this.txtSMixture2.Text = "0.00";
            this.txtSMixture2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtSSSFee2
            // 
            this.txtSSSFee2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSSSFee2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSSSFee2.Location = new System.Drawing.Point(294, 13);
            this.txtSSSFee2.Name = "txtSSSFee2";
            this.txtSSSFee2.Size = new System.Drawing.Size(58, 20);
            this.txtSSSFee2.TabIndex = 6;
            this.txtSSSFee2.Text = "0.00";
            this.txtSSSFee2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtSFee2
            // 
            this.txtSFee2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSFee2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSFee2.Location = new System.Drawing.Point(234, 13);
            this.txtSFee2.Name = "txtSFee2";
            this.txtSFee2.Size = new System.Drawing.Size(58, 20);
            this.txtSFee2.TabIndex = 5;
            this.txtSFee2.Text = "0.00";
            this.txtSFee2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtSMarkup2
            // 
            this.txtSMarkup2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSMarkup2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSMarkup2.Location = new System.Drawing.Point(174, 13);
            this.txtSMarkup2.Name = "txtSMarkup2";
            this.txtSMarkup2.Size = new System.Drawing.Size(58, 20);
            this.txtSMarkup2.TabIndex = 4;
            this.txtSMarkup2.Text = "0.00";
            this.txtSMarkup2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtSCost2
            // 
            this.txtSCost2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSCost2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSCost2.Location = new System.Drawing.Point(114, 13);
            this.txtSCost2.Name = "txtSCost2";
            this.txtSCost2.Size = new System.Drawing.Size(58, 20);
            this.txtSCost2.TabIndex = 3;
            this.txtSCost2.Text = "0.00";
            this.txtSCost2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.RosyBrown;
            this.label3.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label3.Location = new System.Drawing.Point(543, 3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(66, 15);
            this.label3.TabIndex = 767564995;
            this.label3.Text = "Billed/Paid";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.RosyBrown;
            this.label2.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label2.Location = new System.Drawing.Point(481, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 15);
            this.label2.TabIndex = 767564994;
            this.label2.Text = "Deduct";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.RosyBrown;
            this.label1.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label1.Location = new System.Drawing.Point(353, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 15);
            this.label1.TabIndex = 767564993;
            this.label1.Text = "Mixture";
            // 
            // lblTotalCaption
            // 
            this.lblTotalCaption.AutoSize = true;
            this.lblTotalCaption.BackColor = System.Drawing.Color.RosyBrown;
            this.lblTotalCaption.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalCaption.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblTotalCaption.Location = new System.Drawing.Point(424, 3);
            this.lblTotalCaption.Name = "lblTotalCaption";
            this.lblTotalCaption.Size = new System.Drawing.Size(33, 15);
            this.lblTotalCaption.TabIndex = 767564992;
            this.lblTotalCaption.Text = "Total";
            // 
            // lblSSFeeCaption
            // 
            this.lblSSFeeCaption.AutoSize = true;
            this.lblSSFeeCaption.BackColor = System.Drawing.Color.RosyBrown;
            this.lblSSFeeCaption.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSSFeeCaption.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblSSFeeCaption.Location = new System.Drawing.Point(298, 3);
            this.lblSSFeeCaption.Name = "lblSSFeeCaption";
            this.lblSSFeeCaption.Size = new System.Drawing.Size(42, 15);
            this.lblSSFeeCaption.TabIndex = 767564991;
            this.lblSSFeeCaption.Text = "SS Fee";
            // 
            // lblFeeCaption
            // 
            this.lblFeeCaption.AutoSize = true;
            this.lblFeeCaption.BackColor = System.Drawing.Color.RosyBrown;
            this.lblFeeCaption.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFeeCaption.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblFeeCaption.Location = new System.Drawing.Point(250, 3);
            this.lblFeeCaption.Name = "lblFeeCaption";
            this.lblFeeCaption.Size = new System.Drawing.Size(27, 15);
            this.lblFeeCaption.TabIndex = 767564990;
            this.lblFeeCaption.Text = "Fee";
            // 
            // lblMarkupCaption
            // 
            this.lblMarkupCaption.AutoSize = true;
            this.lblMarkupCaption.BackColor = System.Drawing.Color.RosyBrown;
            this.lblMarkupCaption.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMarkupCaption.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblMarkupCaption.Location = new System.Drawing.Point(178, 3);
            this.lblMarkupCaption.Name = "lblMarkupCaption";
            this.lblMarkupCaption.Size = new System.Drawing.Size(50, 15);
            this.lblMarkupCaption.TabIndex = 767564989;
            this.lblMarkupCaption.Text = "MarkUp";
            // 
            // lblCostCaption
            // 
            this.lblCostCaption.AutoSize = true;
            this.lblCostCaption.BackColor = System.Drawing.Color.RosyBrown;
            this.lblCostCaption.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCostCaption.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblCostCaption.Location = new System.Drawing.Point(119, 3);
            this.lblCostCaption.Name = "lblCostCaption";
            this.lblCostCaption.Size = new System.Drawing.Size(31, 15);
            this.lblCostCaption.TabIndex = 767564988;
            this.lblCostCaption.Text = "Cost";
            // 
            // grpPlan1
            // 
            this.grpPlan1.BackColor = System.Drawing.Color.AntiqueWhite;
            this.grpPlan1.Controls.Add(this.lblClaimID1);
            this.grpPlan1.Controls.Add(this.lblInsurancePlanID1);
            this.grpPlan1.Controls.Add(this.btnPlan1);
            this.grpPlan1.Controls.Add(this.btnResponse1);
            this.grpPlan1.Controls.Add(this.label5);
            this.grpPlan1.Controls.Add(this.label4);
            this.grpPlan1.Controls.Add(this.txtRTotal1);
            this.grpPlan1.Controls.Add(this.txtRMixture1);
            this.grpPlan1.Controls.Add(this.txtRSSFee1);
            this.grpPlan1.Controls.Add(this.txtRFee1);
            this.grpPlan1.Controls.Add(this.txtRMarkup1);
            this.grpPlan1.Controls.Add(this.txtRCost1);
            this.grpPlan1.Controls.Add(this.txtRBilled1);
            this.grpPlan1.Controls.Add(this.txtSBilled1);
            this.grpPlan1.Controls.Add(this.txtDeduct1);
            this.grpPlan1.Controls.Add(this.txtSTotal1);
            this.grpPlan1.Controls.Add(this.txtSMixture1);
            this.grpPlan1.Controls.Add(this.txtSSSFee1);
            this.grpPlan1.Controls.Add(this.txtSFee1);
            this.grpPlan1.Controls.Add(this.txtSMarkup1);
            this.grpPlan1.Controls.Add(this.txtSCost1);
            this.grpPlan1.Location = new System.Drawing.Point(6, 24);
            this.grpPlan1.Name = "grpPlan1";
            this.grpPlan1.Size = new System.Drawing.Size(616, 89);
            this.grpPlan1.TabIndex = 767564977;
            this.grpPlan1.TabStop = false;
            this.grpPlan1.Text = "1st Plan";
            // 
            // lblClaimID1
            // 
            this.lblClaimID1.AutoSize = true;
            this.lblClaimID1.BackColor = System.Drawing.Color.Transparent;
            this.lblClaimID1.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClaimID1.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblClaimID1.Location = new System.Drawing.Point(28, 63);
            this.lblClaimID1.Name = "lblClaimID1";
            this.lblClaimID1.Size = new System.Drawing.Size(55, 15);
            this.lblClaimID1.TabIndex = 767564994;
            this.lblClaimID1.Text = "ClaimID1";
            this.lblClaimID1.Visible = false;
            // 
            // lblInsurancePlanID1
            // 
            this.lblInsurancePlanID1.AutoSize = true;
            this.lblInsurancePlanID1.BackColor = System.Drawing.Color.Transparent;
            this.lblInsurancePlanID1.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInsurancePlanID1.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblInsurancePlanID1.Location = new System.Drawing.Point(105, 63);
            this.lblInsurancePlanID1.Name = "lblInsurancePlanID1";
            this.lblInsurancePlanID1.Size = new System.Drawing.Size(100, 15);
            this.lblInsurancePlanID1.TabIndex = 767564993;
            this.lblInsurancePlanID1.Text = "InsurancePlanID1";
            this.lblInsurancePlanID1.Visible = false;
            // 
            // btnPlan1
            // 
            this.btnPlan1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnPlan1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnPlan1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnPlan1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPlan1.ForeColor = System.Drawing.Color.Crimson;
            this.btnPlan1.Location = new System.Drawing.Point(207, 58);
            this.btnPlan1.Name = "btnPlan1";
            this.btnPlan1.Size = new System.Drawing.Size(305, 25);
            this.btnPlan1.TabIndex = 767564992;
            this.btnPlan1.Text = "Plan";
            this.btnPlan1.UseVisualStyleBackColor = false;
            this.btnPlan1.Click += new System.EventHandler(this.btnPlan1_Click);
            // 
            // btnResponse1
            // 
            this.btnResponse1.BackColor = System.Drawing.Color.Silver;
            this.btnResponse1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnResponse1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnResponse1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnResponse1.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.btnResponse1.Location = new System.Drawing.Point(518, 58);
            this.btnResponse1.Name = "btnResponse1";
            this.btnResponse1.Size = new System.Drawing.Size(90, 25);
            this.btnResponse1.TabIndex = 767564991;
            this.btnResponse1.Text = "Response";
            this.btnResponse1.UseVisualStyleBackColor = false;
            this.btnResponse1.Click += new System.EventHandler(this.btnResponse1_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label5.Location = new System.Drawing.Point(50, 38);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 15);
            this.label5.TabIndex = 767564990;
            this.label5.Text = "Received";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label4.Location = new System.Drawing.Point(50, 16);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(64, 15);
            this.label4.TabIndex = 767564989;
            this.label4.Text = "Submitted";
            // 
            // txtRTotal1
            // 
            this.txtRTotal1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.txtRTotal1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRTotal1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRTotal1.ForeColor = System.Drawing.SystemColors.InfoText;
            this.txtRTotal1.Location = new System.Drawing.Point(414, 35);
            this.txtRTotal1.Name = "txtRTotal1";
            this.txtRTotal1.Size = new System.Drawing.Size(58, 20);
            this.txtRTotal1.TabIndex = 17;
            this.txtRTotal1.Text = "0.00";
            this.txtRTotal1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtRMixture1
            // 
            this.txtRMixture1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.txtRMixture1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRMixture1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRMixture1.ForeColor = System.Drawing.SystemColors.InfoText;
            this.txtRMixture1.Location = new System.Drawing.Point(354, 35);
            this.txtRMixture1.Name = "txtRMixture1";
            this.txtRMixture1.Size = new System.Drawing.Size(58, 20);
            this.txtRMixture1.TabIndex = 16;
            this.txtRMixture1.Text = "0.00";
            this.txtRMixture1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtRSSFee1
            // 
            this.txtRSSFee1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.txtRSSFee1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRSSFee1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRSSFee1.ForeColor = System.Drawing.SystemColors.InfoText;
            this.txtRSSFee1.Location = new System.Drawing.Point(294, 35);
            this.txtRSSFee1.Name = "txtRSSFee1";
            this.txtRSSFee1.Size = new System.Drawing.Size(58, 20);
            this.txtRSSFee1.TabIndex = 15;
            this.txtRSSFee1.Text = "0.00";
            this.txtRSSFee1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtRFee1
            // 
            this.txtRFee1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.txtRFee1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRFee1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRFee1.ForeColor = System.Drawing.SystemColors.InfoText;
            this.txtRFee1.Location = new System.Drawing.Point(234, 35);
            this.txtRFee1.Name = "txtRFee1";
            this.txtRFee1.Size = new System.Drawing.Size(58, 20);
            this.txtRFee1.TabIndex = 14;
            this.txtRFee1.Text = "0.00";
            this.txtRFee1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtRMarkup1
            // 
            this.txtRMarkup1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.txtRMarkup1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRMarkup1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRMarkup1.ForeColor = System.Drawing.SystemColors.InfoText;
            this.txtRMarkup1.Location = new System.Drawing.Point(174, 35);
            this.txtRMarkup1.Name = "txtRMarkup1";
            this.txtRMarkup1.Size = new System.Drawing.Size(58, 20);
            this.txtRMarkup1.TabIndex = 13;
            this.txtRMarkup1.Text = "0.00";
            this.txtRMarkup1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtRCost1
            // 
            this.txtRCost1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.txtRCost1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRCost1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRCost1.ForeColor = System.Drawing.SystemColors.InfoText;
            this.txtRCost1.Location = new System.Drawing.Point(114, 35);
            this.txtRCost1.Name = "txtRCost1";
            this.txtRCost1.Size = new System.Drawing.Size(58, 20);
            this.txtRCost1.TabIndex = 12;
            this.txtRCost1.Text = "0.00";
            this.txtRCost1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtRBilled1
            // 
            this.txtRBilled1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.txtRBilled1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRBilled1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRBilled1.ForeColor = System.Drawing.SystemColors.InfoText;
            this.txtRBilled1.Location = new System.Drawing.Point(550, 35);
            this.txtRBilled1.Name = "txtRBilled1";
            this.txtRBilled1.Size = new System.Drawing.Size(58, 20);
            this.txtRBilled1.TabIndex = 11;
            this.txtRBilled1.Text = "0.00";
            this.txtRBilled1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtSBilled1
            // 
            this.txtSBilled1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSBilled1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSBilled1.Location = new System.Drawing.Point(550, 13);
            this.txtSBilled1.Name = "txtSBilled1";
            this.txtSBilled1.Size = new System.Drawing.Size(58, 20);
            this.txtSBilled1.TabIndex = 10;
            this.txtSBilled1.Text = "0.00";
            this.txtSBilled1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtDeduct1
            // 
            this.txtDeduct1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.txtDeduct1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDeduct1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDeduct1.ForeColor = System.Drawing.SystemColors.InfoText;
            this.txtDeduct1.Location = new System.Drawing.Point(479, 35);
            this.txtDeduct1.Name = "txtDeduct1";
            this.txtDeduct1.Size = new System.Drawing.Size(58, 20);
            this.txtDeduct1.TabIndex = 9;
            this.txtDeduct1.Text = "0.00";
            this.txtDeduct1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtSTotal1
            // 
            this.txtSTotal1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSTotal1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSTotal1.Location = new System.Drawing.Point(414, 13);
            this.txtSTotal1.Name = "txtSTotal1";
            this.txtSTotal1.Size = new System.Drawing.Size(58, 20);
            this.txtSTotal1.TabIndex = 8;
            this.txtSTotal1.Text = "0.00";
            this.txtSTotal1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtSMixture1
            // 
            this.txtSMixture1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSMixture1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSMixture1.Location = new System.Drawing.Point(354, 13);
            this.txtSMixture1.Name = "txtSMixture1";
            this.txtSMixture1.Size = new System.Drawing.Size(58, 20);
            this.txtSMixture1.TabIndex = 7;
            this.txtSMixture1.Text = "0.00";
            this.txtSMixture1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtSSSFee1
            // 
            this.txtSSSFee1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSSSFee1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSSSFee1.Location = new System.Drawing.Point(294, 13);
            this.txtSSSFee1.Name = "txtSSSFee1";
            this.txtSSSFee1.Size = new System.Drawing.Size(58, 20);
            this.txtSSSFee1.TabIndex = 6;
            this.txtSSSFee1.Text = "0.00";
            this.txtSSSFee1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtSFee1
            // 
            this.txtSFee1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSFee1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSFee1.Location = new System.Drawing.Point(234, 13);
            this.txtSFee1.Name = "txtSFee1";
            this.txtSFee1.Size = new System.Drawing.Size(58, 20);
            this.txtSFee1.TabIndex = 5;
            this.txtSFee1.Text = "0.00";
            this.txtSFee1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtSMarkup1
            // 
            this.txtSMarkup1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSMarkup1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSMarkup1.Location = new System.Drawing.Point(174, 13);
            this.txtSMarkup1.Name = "txtSMarkup1";
            this.txtSMarkup1.Size = new System.Drawing.Size(58, 20);
            this.txtSMarkup1.TabIndex = 4;
            this.txtSMarkup1.Text = "0.00";
            this.txtSMarkup1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtSCost1
            // 
            this.txtSCost1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSCost1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSCost1.Location = new System.Drawing.Point(114, 13);
            this.txtSCost1.Name = "txtSCost1";
            this.txtSCost1.Size = new System.Drawing.Size(58, 20);
            this.txtSCost1.TabIndex = 3;
            this.txtSCost1.Text = "0.00";
            this.txtSCost1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // TransmitAccepted
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(1107, 612);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.btnEditRx);
            this.Controls.Add(this.btnReverse);
            this.Controls.Add(this.btnTransmitSecondary);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "TransmitAccepted";
            this.Text = "Transmit Accepted";
            this.Load += new System.EventHandler(this.TransmitRejected_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.grpTotal.ResumeLayout(false);
            this.grpTotal.PerformLayout();
            this.grpPlan4.ResumeLayout(false);
            this.grpPlan4.PerformLayout();
            this.grpPlan3.ResumeLayout(false);
            this.grpPlan3.PerformLayout();
            this.grpPlan2.ResumeLayout(false);
            this.grpPlan2.PerformLayout();
            this.grpPlan1.ResumeLayout(false);
            this.grpPlan1.PerformLayout();
            this.ResumeLayout(false);

        }

        #region Controls

        private System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.Label label30;
        private System.Windows.Forms.Panel panel2;
        private GARLADOR.Controls.HtmlView webBrowser1;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnReverse;
        private System.Windows.Forms.Button btnTransmitSecondary;
        private System.Windows.Forms.Button btnEditRx;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtCustomerCharges;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtDiscount;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtAccept4Pay;
        private System.Windows.Forms.TextBox txtAccept3Pay;
        private System.Windows.Forms.TextBox txtAccept2Pay;
        private System.Windows.Forms.TextBox txtAccept1Pay;
        private System.Windows.Forms.GroupBox grpTotal;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtBTotal;
        private System.Windows.Forms.TextBox txtBMixture;
        private System.Windows.Forms.TextBox txtBSSFee;
        private System.Windows.Forms.TextBox txtBFee;
        private System.Windows.Forms.TextBox txtBMarkup;
        private System.Windows.Forms.TextBox txtBCost;
        private System.Windows.Forms.TextBox txtBBilled;
        private System.Windows.Forms.TextBox txtTBilled;
        private System.Windows.Forms.TextBox txtTDeduct;
        private System.Windows.Forms.TextBox txtTTotal;
        private System.Windows.Forms.TextBox txtTMixture;
        private System.Windows.Forms.TextBox txtTSSFee;
        private System.Windows.Forms.TextBox txtTFee;
        private System.Windows.Forms.TextBox txtTMarkup;
        private System.Windows.Forms.TextBox txtTCost;
        private System.Windows.Forms.Button btnAccept4;
        private System.Windows.Forms.Button btnAccept3;
        private System.Windows.Forms.Button btnAccept2;
        private System.Windows.Forms.Button btnAccept1;
        private System.Windows.Forms.GroupBox grpPlan4;
        private System.Windows.Forms.Label lblClaimID4;
        private System.Windows.Forms.Label lblInsurancePlanID4;
        private System.Windows.Forms.Button btnPlan4;
        private System.Windows.Forms.Button btnResponse5;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtRTotal4;
        private System.Windows.Forms.TextBox txtRMixture4;
        private System.Windows.Forms.TextBox txtRSSFee4;
        private System.Windows.Forms.TextBox txtRFee4;
        private System.Windows.Forms.TextBox txtRMarkup4;
        private System.Windows.Forms.TextBox txtRCost4;
        private System.Windows.Forms.TextBox txtRBilled4;
        private System.Windows.Forms.TextBox txtSBilled4;
        private System.Windows.Forms.TextBox txtDeduct4;
        private System.Windows.Forms.TextBox txtSTotal4;
        private System.Windows.Forms.TextBox txtSMixture4;
        private System.Windows.Forms.TextBox txtSSSFee4;
        private System.Windows.Forms.TextBox txtSFee4;
        private System.Windows.Forms.TextBox txtSMarkup4;
        private System.Windows.Forms.TextBox txtSCost4;
        private System.Windows.Forms.GroupBox grpPlan3;
        private System.Windows.Forms.Label lblClaimID3;
        private System.Windows.Forms.Label lblInsurancePlanID3;
        private System.Windows.Forms.Button btnPlan3;
        private System.Windows.Forms.Button btnResponse4;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtRTotal3;
        private System.Windows.Forms.TextBox txtRMixture3;
        private System.Windows.Forms.TextBox txtRSSFee3;
        private System.Windows.Forms.TextBox txtRFee3;
        private System.Windows.Forms.TextBox txtRMarkup3;
        private System.Windows.Forms.TextBox txtRCost3;
        private System.Windows.Forms.TextBox txtRBilled3;
        private System.Windows.Forms.TextBox txtSBilled3;
        private System.Windows.Forms.TextBox txtDeduct3;
        private System.Windows.Forms.TextBox txtSTotal3;
        private System.Windows.Forms.TextBox txtSMixture3;
        private System.Windows.Forms.TextBox txtSSSFee3;
        private System.Windows.Forms.TextBox txtSFee3;
        private System.Windows.Forms.TextBox txtSMarkup3;
        private System.Windows.Forms.TextBox txtSCost3;
        private System.Windows.Forms.GroupBox grpPlan2;
        private System.Windows.Forms.Label lblClaimID2;
        private System.Windows.Forms.Label lblInsurancePlanID2;
        private System.Windows.Forms.Button btnPlan2;
        private System.Windows.Forms.Button btnResponse2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtRTotal2;
        private System.Windows.Forms.TextBox txtRMixture2;
        private System.Windows.Forms.TextBox txtRSSFee2;
        private System.Windows.Forms.TextBox txtRFee2;
        private System.Windows.Forms.TextBox txtRMarkup2;
        private System.Windows.Forms.TextBox txtRCost2;
        private System.Windows.Forms.TextBox txtRBilled2;
        private System.Windows.Forms.TextBox txtSBilled2;
        private System.Windows.Forms.TextBox txtDeduct2;
        private System.Windows.Forms.TextBox txtSTotal2;
        private System.Windows.Forms.TextBox txtSMixture2;
        private System.Windows.Forms.TextBox txtSSSFee2;
        private System.Windows.Forms.TextBox txtSFee2;
        private System.Windows.Forms.TextBox txtSMarkup2;
        private System.Windows.Forms.TextBox txtSCost2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblTotalCaption;
        private System.Windows.Forms.Label lblSSFeeCaption;
        private System.Windows.Forms.Label lblFeeCaption;
        private System.Windows.Forms.Label lblMarkupCaption;
        private System.Windows.Forms.Label lblCostCaption;
        private System.Windows.Forms.GroupBox grpPlan1;
        private System.Windows.Forms.Label lblClaimID1;
        private System.Windows.Forms.Label lblInsurancePlanID1;
        private System.Windows.Forms.Button btnPlan1;
        private System.Windows.Forms.Button btnResponse1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtRTotal1;
        private System.Windows.Forms.TextBox txtRMixture1;
        private System.Windows.Forms.TextBox txtRSSFee1;
        private System.Windows.Forms.TextBox txtRFee1;
        private System.Windows.Forms.TextBox txtRMarkup1;
        private System.Windows.Forms.TextBox txtRCost1;
        private System.Windows.Forms.TextBox txtRBilled1;
        private System.Windows.Forms.TextBox txtSBilled1;
        private System.Windows.Forms.TextBox txtDeduct1;
        private System.Windows.Forms.TextBox txtSTotal1;
        private System.Windows.Forms.TextBox txtSMixture1;
        private System.Windows.Forms.TextBox txtSSSFee1;
        private System.Windows.Forms.TextBox txtSFee1;
        private System.Windows.Forms.TextBox txtSMarkup1;
        private System.Windows.Forms.TextBox txtSCost1;

        #endregion
    }
}
