namespace GARLADOR
{
    partial class Rx_DocInfo
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rx_DocInfo));
            this.grpDocChild = new System.Windows.Forms.Panel();
            this.txtNumericResponse10 = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtDollarAmount10 = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtNumericResponse9 = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtDollarAmount9 = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtNumericResponse8 = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtDollarAmount8 = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtNumericResponse7 = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtDollarAmount7 = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtNumericResponse6 = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtDollarAmount6 = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtNumericResponse5 = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtDollarAmount5 = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtNumericResponse4 = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtDollarAmount4 = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtNumericResponse3 = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtDollarAmount3 = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtNumericResponse2 = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtDollarAmount2 = new GARLADOR.Controls.NumGARLADORCtrl();
            this.dtpDateResponse10 = new GARLADOR.Date();
            this.dtpDateResponse9 = new GARLADOR.Date();
            this.dtpDateResponse8 = new GARLADOR.Date();
            this.dtpDateResponse7 = new GARLADOR.Date();
            this.dtpDateResponse6 = new GARLADOR.Date();
            this.dtpDateResponse5 = new GARLADOR.Date();
            this.dtpDateResponse4 = new GARLADOR.Date();
            this.dtpDateResponse3 = new GARLADOR.Date();
            this.dtpDateResponse2 = new GARLADOR.Date();
            this.txtPersentResponse10 = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtPersentResponse9 = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtPersentResponse8 = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtPersentResponse7 = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtPersentResponse6 = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtPersentResponse5 = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtPersentResponse4 = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtPersentResponse3 = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtPersentResponse2 = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtNumericResponse1 = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtDollarAmount1 = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtPersentResponse1 = new GARLADOR.Controls.NumGARLADORCtrl();
            this.dtpDateResponse1 = new GARLADOR.Date();
            this.label56 = new System.Windows.Forms.Label();
            this.txtAlphanumeric10 = new System.Windows.Forms.TextBox();
            this.txtAlphanumeric9 = new System.Windows.Forms.TextBox();
            this.txtAlphanumeric8 = new System.Windows.Forms.TextBox();
            this.txtAlphanumeric7 = new System.Windows.Forms.TextBox();
            this.txtAlphanumeric6 = new System.Windows.Forms.TextBox();
            this.txtAlphanumeric5 = new System.Windows.Forms.TextBox();
            this.txtAlphanumeric4 = new System.Windows.Forms.TextBox();
            this.txtAlphanumeric3 = new System.Windows.Forms.TextBox();
            this.txtAlphanumeric2 = new System.Windows.Forms.TextBox();
            this.txtAlphanumeric1 = new System.Windows.Forms.TextBox();
            this.txtQuestionNumber10 = new System.Windows.Forms.TextBox();
            this.txtQuestionNumber9 = new System.Windows.Forms.TextBox();
            this.txtQuestionNumber8 = new System.Windows.Forms.TextBox();
            this.txtQuestionNumber7 = new System.Windows.Forms.TextBox();
            this.txtQuestionNumber6 = new System.Windows.Forms.TextBox();
            this.txtQuestionNumber5 = new System.Windows.Forms.TextBox();
            this.txtQuestionNumber4 = new System.Windows.Forms.TextBox();
            this.txtQuestionNumber3 = new System.Windows.Forms.TextBox();
            this.txtQuestionNumber2 = new System.Windows.Forms.TextBox();
            this.txtQuestionNumber1 = new System.Windows.Forms.TextBox();
            this.label57 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.Panel();
            this.label54 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtLengthofNeed = new GARLADOR.Controls.NumGARLADORCtrl();
            this.dtpBeginDate = new GARLADOR.Date();
            this.dtpSignedDate = new GARLADOR.Date();
            this.dtpRevisedDate = new GARLADOR.Date();
            this.txtSupportingDoc = new System.Windows.Forms.TextBox();
            this.txtNarrativeMessage = new System.Windows.Forms.TextBox();
            this.cmbNeedQualifier = new System.Windows.Forms.ComboBox();
            this.cmbRequestStatus = new System.Windows.Forms.ComboBox();
            this.cmbTypeId = new System.Windows.Forms.ComboBox();
            this.label47 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.btn2 = new System.Windows.Forms.Button();
            this.btn1 = new System.Windows.Forms.Button();
            this.grpDocChild.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpDocChild
            // 
            this.grpDocChild.Controls.Add(this.txtNumericResponse10);
            this.grpDocChild.Controls.Add(this.txtDollarAmount10);
            this.grpDocChild.Controls.Add(this.txtNumericResponse9);
            this.grpDocChild.Controls.Add(this.txtDollarAmount9);
            this.grpDocChild.Controls.Add(this.txtNumericResponse8);
            this.grpDocChild.Controls.Add(this.txtDollarAmount8);
            this.grpDocChild.Controls.Add(this.txtNumericResponse7);
            this.grpDocChild.Controls.Add(this.txtDollarAmount7);
            this.grpDocChild.Controls.Add(this.txtNumericResponse6);
            this.grpDocChild.Controls.Add(this.txtDollarAmount6);
            this.grpDocChild.Controls.Add(this.txtNumericResponse5);
            this.grpDocChild.Controls.Add(this.txtDollarAmount5);
            this.grpDocChild.Controls.Add(this.txtNumericResponse4);
            this.grpDocChild.Controls.Add(this.txtDollarAmount4);
            this.grpDocChild.Controls.Add(this.txtNumericResponse3);
            this.grpDocChild.Controls.Add(this.txtDollarAmount3);
            this.grpDocChild.Controls.Add(this.txtNumericResponse2);
            this.grpDocChild.Controls.Add(this.txtDollarAmount2);
            this.grpDocChild.Controls.Add(this.dtpDateResponse10);
            this.grpDocChild.Controls.Add(this.dtpDateResponse9);
            this.grpDocChild.Controls.Add(this.dtpDateResponse8);
            this.grpDocChild.Controls.Add(this.dtpDateResponse7);
            this.grpDocChild.Controls.Add(this.dtpDateResponse6);
            this.grpDocChild.Controls.Add(this.dtpDateResponse5);
            this.grpDocChild.Controls.Add(this.dtpDateResponse4);
            this.grpDocChild.Controls.Add(this.dtpDateResponse3);
            this.grpDocChild.Controls.Add(this.dtpDateResponse2);
            this.grpDocChild.Controls.Add(this.txtPersentResponse10);
            this.grpDocChild.Controls.Add(this.txtPersentResponse9);
            this.grpDocChild.Controls.Add(this.txtPersentResponse8);
            this.grpDocChild.Controls.Add(this.txtPersentResponse7);
            this.grpDocChild.Controls.Add(this.txtPersentResponse6);
            this.grpDocChild.Controls.Add(this.txtPersentResponse5);
            this.grpDocChild.Controls.Add(this.txtPersentResponse4);
            this.grpDocChild.Controls.Add(this.txtPersentResponse3);
            this.grpDocChild.Controls.Add(this.txtPersentResponse2);
            this.grpDocChild.Controls.Add(this.txtNumericResponse1);
            this.grpDocChild.Controls.Add(this.txtDollarAmount1);
            this.grpDocChild.Controls.Add(this.txtPersentResponse1);
            this.grpDocChild.Controls.Add(this.dtpDateResponse1);
            this.grpDocChild.Controls.Add(this.label56);
            this.grpDocChild.Controls.Add(this.txtAlphanumeric10);
            this.grpDocChild.Controls.Add(this.txtAlphanumeric9);
            this.grpDocChild.Controls.Add(this.txtAlphanumeric8);
            this.grpDocChild.Controls.Add(this.txtAlphanumeric7);
            this.grpDocChild.Controls.Add(this.txtAlphanumeric6);
            this.grpDocChild.Controls.Add(this.txtAlphanumeric5);
            this.grpDocChild.Controls.Add(this.txtAlphanumeric4);
            this.grpDocChild.Controls.Add(this.txtAlphanumeric3);
            this.grpDocChild.Controls.Add(this.txtAlphanumeric2);
            this.grpDocChild.Controls.Add(this.txtAlphanumeric1);
            this.grpDocChild.Controls.Add(this.txtQuestionNumber10);
            this.grpDocChild.Controls.Add(this.txtQuestionNumber9);
            this.grpDocChild.Controls.Add(this.txtQuestionNumber8);
            this.grpDocChild.Controls.Add(this.txtQuestionNumber7);
            this.grpDocChild.Controls.Add(this.txtQuestionNumber6);
            this.grpDocChild.Controls.Add(this.txtQuestionNumber5);
            this.grpDocChild.Controls.Add(this.txtQuestionNumber4);
            this.grpDocChild.Controls.Add(this.txtQuestionNumber3);
            this.grpDocChild.Controls.Add(this.txtQuestionNumber2);
            this.grpDocChild.Controls.Add(this.txtQuestionNumber1);
            this.grpDocChild.Controls.Add(this.label57);
            this.grpDocChild.Controls.Add(this.label58);
            this.grpDocChild.Controls.Add(this.label59);
            this.grpDocChild.Controls.Add(this.label60);
            this.grpDocChild.Controls.Add(this.label62);
            this.grpDocChild.ForeColor = System.Drawing.Color.SteelBlue;
            this.grpDocChild.Location = new System.Drawing.Point(11, 236);
            this.grpDocChild.Name = "grpDocChild";
            this.grpDocChild.Size = new System.Drawing.Size(595, 337);
            this.grpDocChild.TabIndex = 286;
            this.grpDocChild.Text = "Add Document Detail Info";
            // 
            // txtNumericResponse10
            // 
            this.txtNumericResponse10.BackColor = System.Drawing.Color.Transparent;
            this.txtNumericResponse10.IsValidateFired = true;
            this.txtNumericResponse10.Location = new System.Drawing.Point(296, 306);
            this.txtNumericResponse10.MinValue = 0L;
            this.txtNumericResponse10.Name = "txtNumericResponse10";
            this.txtNumericResponse10.Size = new System.Drawing.Size(72, 22);
            this.txtNumericResponse10.TabIndex = 307;
            // 
            // txtDollarAmount10
            // 
            this.txtDollarAmount10.BackColor = System.Drawing.Color.Transparent;
            this.txtDollarAmount10.IsValidateFired = true;
            this.txtDollarAmount10.Location = new System.Drawing.Point(214, 306);
            this.txtDollarAmount10.MinValue = 0L;
            this.txtDollarAmount10.Name = "txtDollarAmount10";
            this.txtDollarAmount10.Size = new System.Drawing.Size(72, 22);
            this.txtDollarAmount10.TabIndex = 306;
            // 
            // txtNumericResponse9
            // 
            this.txtNumericResponse9.BackColor = System.Drawing.Color.Transparent;
            this.txtNumericResponse9.IsValidateFired = true;
            this.txtNumericResponse9.Location = new System.Drawing.Point(296, 277);
            this.txtNumericResponse9.MinValue = 0L;
            this.txtNumericResponse9.Name = "txtNumericResponse9";
            this.txtNumericResponse9.Size = new System.Drawing.Size(72, 22);
            this.txtNumericResponse9.TabIndex = 305;
            // 
            // txtDollarAmount9
            // 
            this.txtDollarAmount9.BackColor = System.Drawing.Color.Transparent;
            this.txtDollarAmount9.IsValidateFired = true;
            this.txtDollarAmount9.Location = new System.Drawing.Point(214, 277);
            this.txtDollarAmount9.MinValue = 0L;
            this.txtDollarAmount9.Name = "txtDollarAmount9";
            this.txtDollarAmount9.Size = new System.Drawing.Size(72, 22);
            this.txtDollarAmount9.TabIndex = 304;
            // 
            // txtNumericResponse8
            // 
            this.txtNumericResponse8.BackColor = System.Drawing.Color.Transparent;
            this.txtNumericResponse8.IsValidateFired = true;
            this.txtNumericResponse8.Location = new System.Drawing.Point(296, 248);
            this.txtNumericResponse8.MinValue = 0L;
            this.txtNumericResponse8.Name = "txtNumericResponse8";
            this.txtNumericResponse8.Size = new System.Drawing.Size(72, 22);
            this.txtNumericResponse8.TabIndex = 303;
            // 
            // txtDollarAmount8
            // 
            this.txtDollarAmount8.BackColor = System.Drawing.Color.Transparent;
            this.txtDollarAmount8.IsValidateFired = true;
            this.txtDollarAmount8.Location = new System.Drawing.Point(214, 248);
            this.txtDollarAmount8.MinValue = 0L;
            this.txtDollarAmount8.Name = "txtDollarAmount8";
            this.txtDollarAmount8.Size = new System.Drawing.Size(72, 22);
            this.txtDollarAmount8.TabIndex = 302;
            // 
            // txtNumericResponse7
            // 
            this.txtNumericResponse7.BackColor = System.Drawing.Color.Transparent;
            this.txtNumericResponse7.IsValidateFired = true;
            this.txtNumericResponse7.Location = new System.Drawing.Point(296, 219);
            this.txtNumericResponse7.MinValue = 0L;
            this.txtNumericResponse7.Name = "txtNumericResponse7";
            this.txtNumericResponse7.Size = new System.Drawing.Size(72, 22);
            this.txtNumericResponse7.TabIndex = 301;
            // 
            // txtDollarAmount7
            // 
            this.txtDollarAmount7.BackColor = System.Drawing.Color.Transparent;
            this.txtDollarAmount7.IsValidateFired = true;
            this.txtDollarAmount7.Location = new System.Drawing.Point(214, 219);
            this.txtDollarAmount7.MinValue = 0L;
            this.txtDollarAmount7.Name = "txtDollarAmount7";
            this.txtDollarAmount7.Size = new System.Drawing.Size(72, 22);
            this.txtDollarAmount7.TabIndex = 300;
            // 
            // txtNumericResponse6
            // 
            this.txtNumericResponse6.BackColor = System.Drawing.Color.Transparent;
            this.txtNumericResponse6.IsValidateFired = true;
            this.txtNumericResponse6.Location = new System.Drawing.Point(296, 190);
            this.txtNumericResponse6.MinValue = 0L;
            this.txtNumericResponse6.Name = "txtNumericResponse6";
            this.txtNumericResponse6.Size = new System.Drawing.Size(72, 22);
            this.txtNumericResponse6.TabIndex = 299;
            // 
            // txtDollarAmount6
            // 
            this.txtDollarAmount6.BackColor = System.Drawing.Color.Transparent;
            this.txtDollarAmount6.IsValidateFired = true;
            this.txtDollarAmount6.Location = new System.Drawing.Point(214, 190);
            this.txtDollarAmount6.MinValue = 0L;
            this.txtDollarAmount6.Name = "txtDollarAmount6";
            this.txtDollarAmount6.Size = new System.Drawing.Size(72, 22);
            this.txtDollarAmount6.TabIndex = 298;
            // 
            // txtNumericResponse5
            // 
            this.txtNumericResponse5.BackColor = System.Drawing.Color.Transparent;
            this.txtNumericResponse5.IsValidateFired = true;
            this.txtNumericResponse5.Location = new System.Drawing.Point(296, 161);
            this.txtNumericResponse5.MinValue = 0L;
            this.txtNumericResponse5.Name = "txtNumericResponse5";
            this.txtNumericResponse5.Size = new System.Drawing.Size(72, 22);
            this.txtNumericResponse5.TabIndex = 297;
            // 
            // txtDollarAmount5
            // 
            this.txtDollarAmount5.BackColor = System.Drawing.Color.Transparent;
            this.txtDollarAmount5.IsValidateFired = true;
            this.txtDollarAmount5.Location = new System.Drawing.Point(214, 161);
            this.txtDollarAmount5.MinValue = 0L;
            this.txtDollarAmount5.Name = "txtDollarAmount5";
            this.txtDollarAmount5.Size = new System.Drawing.Size(72, 22);
            this.txtDollarAmount5.TabIndex = 296;
            // 
            // txtNumericResponse4
            // 
            this.txtNumericResponse4.BackColor = System.Drawing.Color.Transparent;
            this.txtNumericResponse4.IsValidateFired = true;
            this.txtNumericResponse4.Location = new System.Drawing.Point(296, 132);
            this.txtNumericResponse4.MinValue = 0L;
            this.txtNumericResponse4.Name = "txtNumericResponse4";
            this.txtNumericResponse4.Size = new System.Drawing.Size(72, 22);
            this.txtNumericResponse4.TabIndex = 295;
            // 
            // txtDollarAmount4
            // 
            this.txtDollarAmount4.BackColor = System.Drawing.Color.Transparent;
            this.txtDollarAmount4.IsValidateFired = true;
            this.txtDollarAmount4.Location = new System.Drawing.Point(214, 132);
            this.txtDollarAmount4.MinValue = 0L;
            this.txtDollarAmount4.Name = "txtDollarAmount4";
            this.txtDollarAmount4.Size = new System.Drawing.Size(72, 22);
            this.txtDollarAmount4.TabIndex = 294;
            // 
            // txtNumericResponse3
            // 
            this.txtNumericResponse3.BackColor = System.Drawing.Color.Transparent;
            this.txtNumericResponse3.IsValidateFired = true;
            this.txtNumericResponse3.Location = new System.Drawing.Point(296, 103);
            this.txtNumericResponse3.MinValue = 0L;
            this.txtNumericResponse3.Name = "txtNumericResponse3";
            this.txtNumericResponse3.Size = new System.Drawing.Size(72, 22);
            this.txtNumericResponse3.TabIndex = 293;
            // 
            // txtDollarAmount3
            // 
            this.txtDollarAmount3.BackColor = System.Drawing.Color.Transparent;
            this.txtDollarAmount3.IsValidateFired = true;
            this.txtDollarAmount3.Location = new System.Drawing.Point(214, 103);
            this.txtDollarAmount3.MinValue = 0L;
            this.txtDollarAmount3.Name = "txtDollarAmount3";
            this.txtDollarAmount3.Size = new System.Drawing.Size(72, 22);
            this.txtDollarAmount3.TabIndex = 292;
            // 
            // txtNumericResponse2
            // 
            this.txtNumericResponse2.BackColor = System.Drawing.Color.Transparent;
            this.txtNumericResponse2.IsValidateFired = true;
            this.txtNumericResponse2.Location = new System.Drawing.Point(296, 74);
            this.txtNumericResponse2.MinValue = 0L;
            this.txtNumericResponse2.Name = "txtNumericResponse2";
            this.txtNumericResponse2.Size = new System.Drawing.Size(72, 22);
            this.txtNumericResponse2.TabIndex = 291;
            // 
            // txtDollarAmount2
            // 
            this.txtDollarAmount2.BackColor = System.Drawing.Color.Transparent;
            this.txtDollarAmount2.IsValidateFired = true;
            this.txtDollarAmount2.Location = new System.Drawing.Point(214, 74);
            this.txtDollarAmount2.MinValue = 0L;
            this.txtDollarAmount2.Name = "txtDollarAmount2";
            this.txtDollarAmount2.Size = new System.Drawing.Size(72, 22);
            this.txtDollarAmount2.TabIndex = 290;
            // 
            // dtpDateResponse10
            // 
            this.dtpDateResponse10.Checked = false;
            this.dtpDateResponse10.CustomFormat = "MM/dd/yyyy";
            this.dtpDateResponse10.Direction = "right";
            this.dtpDateResponse10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtpDateResponse10.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDateResponse10.Location = new System.Drawing.Point(103, 306);
            this.dtpDateResponse10.Name = "dtpDateResponse10";
            this.dtpDateResponse10.ShowCheckBox = true;
            this.dtpDateResponse10.Size = new System.Drawing.Size(106, 20);
            this.dtpDateResponse10.TabIndex = 289;
            // 
            // dtpDateResponse9
            // 
            this.dtpDateResponse9.Checked = false;
            this.dtpDateResponse9.CustomFormat = "MM/dd/yyyy";
            this.dtpDateResponse9.Direction = "right";
            this.dtpDateResponse9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtpDateResponse9.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDateResponse9.Location = new System.Drawing.Point(103, 277);
            this.dtpDateResponse9.Name = "dtpDateResponse9";
            this.dtpDateResponse9.ShowCheckBox = true;
            this.dtpDateResponse9.Size = new System.Drawing.Size(106, 20);
            this.dtpDateResponse9.TabIndex = 288;
            // 
            // dtpDateResponse8
            // 
            this.dtpDateResponse8.Checked = false;
            this.dtpDateResponse8.CustomFormat = "MM/dd/yyyy";
            this.dtpDateResponse8.Direction = "right";
            this.dtpDateResponse8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtpDateResponse8.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDateResponse8.Location = new System.Drawing.Point(103, 248);
            this.dtpDateResponse8.Name = "dtpDateResponse8";
            this.dtpDateResponse8.ShowCheckBox = true;
            this.dtpDateResponse8.Size = new System.Drawing.Size(106, 20);
            this.dtpDateResponse8.TabIndex = 2;
            // 
            // dtpDateResponse7
            // 
            this.dtpDateResponse7.Checked = false;
            this.dtpDateResponse7.CustomFormat = "MM/dd/yyyy";
            this.dtpDateResponse7.Direction = "right";
            this.dtpDateResponse7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtpDateResponse7.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDateResponse7.Location = new System.Drawing.Point(103, 219);
            this.dtpDateResponse7.Name = "dtpDateResponse7";
            this.dtpDateResponse7.ShowCheckBox = true;
            this.dtpDateResponse7.Size = new System.Drawing.Size(106, 20);
            this.dtpDateResponse7.TabIndex = 286;
            // 
            // dtpDateResponse6
            // 
            this.dtpDateResponse6.Checked = false;
            this.dtpDateResponse6.CustomFormat = "MM/dd/yyyy";
            this.dtpDateResponse6.Direction = "right";
            this.dtpDateResponse6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtpDateResponse6.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDateResponse6.Location = new System.Drawing.Point(103, 190);
            this.dtpDateResponse6.Name = "dtpDateResponse6";
            this.dtpDateResponse6.ShowCheckBox = true;
            this.dtpDateResponse6.Size = new System.Drawing.Size(106, 20);
            this.dtpDateResponse6.TabIndex = 285;
            // 
            // dtpDateResponse5
            // 
            this.dtpDateResponse5.Checked = false;
            this.dtpDateResponse5.CustomFormat = "MM/dd/yyyy";
            this.dtpDateResponse5.Direction = "right";
            this.dtpDateResponse5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtpDateResponse5.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDateResponse5.Location = new System.Drawing.Point(103, 161);
            this.dtpDateResponse5.Name = "dtpDateResponse5";
            this.dtpDateResponse5.ShowCheckBox = true;
            this.dtpDateResponse5.Size = new System.Drawing.Size(106, 20);
            this.dtpDateResponse5.TabIndex = 284;
            // 
            // dtpDateResponse4
            // 
            this.dtpDateResponse4.Checked = false;
            this.dtpDateResponse4.CustomFormat = "MM/dd/yyyy";
            this.dtpDateResponse4.Direction = "right";
            this.dtpDateResponse4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtpDateResponse4.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDateResponse4.Location = new System.Drawing.Point(103, 132);
            this.dtpDateResponse4.Name = "dtpDateResponse4";
            this.dtpDateResponse4.ShowCheckBox = true;
            this.dtpDateResponse4.Size = new System.Drawing.Size(106, 20);
            this.dtpDateResponse4.TabIndex = 283;
            // 
            // dtpDateResponse3
            // 
            this.dtpDateResponse3.Checked = false;
            this.dtpDateResponse3.CustomFormat = "MM/dd/yyyy";
            this.dtpDateResponse3.Direction = "right";
            this.dtpDateResponse3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtpDateResponse3.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDateResponse3.Location = new System.Drawing.Point(103, 103);
            this.dtpDateResponse3.Name = "dtpDateResponse3";
            this.dtpDateResponse3.ShowCheckBox = true;
            this.dtpDateResponse3.Size = new System.Drawing.Size(106, 20);
            this.dtpDateResponse3.TabIndex = 282;
            // 
            // dtpDateResponse2
            // 
            this.dtpDateResponse2.Checked = false;
            this.dtpDateResponse2.CustomFormat = "MM/dd/yyyy";
            this.dtpDateResponse2.Direction = "right";
            this.dtpDateResponse2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtpDateResponse2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDateResponse2.Location = new System.Drawing.Point(103, 74);
            this.dtpDateResponse2.Name = "dtpDateResponse2";
            this.dtpDateResponse2.ShowCheckBox = true;
            this.dtpDateResponse2.Size = new System.Drawing.Size(106, 20);
            this.dtpDateResponse2.TabIndex = 281;
            // 
            // txtPersentResponse10
            // 
            this.txtPersentResponse10.BackColor = System.Drawing.Color.Transparent;
            this.txtPersentResponse10.IsValidateFired = true;
            this.txtPersentResponse10.Location = new System.Drawing.Point(55, 306);
            this.txtPersentResponse10.MinValue = 0L;
            this.txtPersentResponse10.Name = "txtPersentResponse10";
            this.txtPersentResponse10.Size = new System.Drawing.Size(40, 22);
            this.txtPersentResponse10.TabIndex = 280;
            // 
            // txtPersentResponse9
            // 
            this.txtPersentResponse9.BackColor = System.Drawing.Color.Transparent;
            this.txtPersentResponse9.IsValidateFired = true;
            this.txtPersentResponse9.Location = new System.Drawing.Point(55, 277);
            this.txtPersentResponse9.MinValue = 0L;
            this.txtPersentResponse9.Name = "txtPersentResponse9";
            this.txtPersentResponse9.Size = new System.Drawing.Size(40, 22);
            this.txtPersentResponse9.TabIndex = 279;
            // 
            // txtPersentResponse8
            // 
            this.txtPersentResponse8.BackColor = System.Drawing.Color.Transparent;
            this.txtPersentResponse8.IsValidateFired = true;
            this.txtPersentResponse8.Location = new System.Drawing.Point(55, 248);
            this.txtPersentResponse8.MinValue = 0L;
            this.txtPersentResponse8.Name = "txtPersentResponse8";
            this.txtPersentResponse8.Size = new System.Drawing.Size(40, 22);
            this.txtPersentResponse8.TabIndex = 278;
            // 
            // txtPersentResponse7
            // 
            this.txtPersentResponse7.BackColor = System.Drawing.Color.Transparent;
            this.txtPersentResponse7.IsValidateFired = true;
            this.txtPersentResponse7.Location = new System.Drawing.Point(55, 219);
            this.txtPersentResponse7.MinValue = 0L;
            this.txtPersentResponse7.Name = "txtPersentResponse7";
            this.txtPersentResponse7.Size = new System.Drawing.Size(40, 22);
            this.txtPersentResponse7.TabIndex = 277;
            // 
            // txtPersentResponse6
            // 
            this.txtPersentResponse6.BackColor = System.Drawing.Color.Transparent;
            this.txtPersentResponse6.IsValidateFired = true;
            this.txtPersentResponse6.Location = new System.Drawing.Point(55, 190);
            this.txtPersentResponse6.MinValue = 0L;
            this.txtPersentResponse6.Name = "txtPersentResponse6";
            this.txtPersentResponse6.Size = new System.Drawing.Size(40, 22);
            this.txtPersentResponse6.TabIndex = 276;
            // 
            // txtPersentResponse5
            // 
            this.txtPersentResponse5.BackColor = System.Drawing.Color.Transparent;
            this.txtPersentResponse5.IsValidateFired = true;
            this.txtPersentResponse5.Location = new System.Drawing.Point(55, 161);
            this.txtPersentResponse5.MinValue = 0L;
            this.txtPersentResponse5.Name = "txtPersentResponse5";
            this.txtPersentResponse5.Size = new System.Drawing.Size(40, 22);
            this.txtPersentResponse5.TabIndex = 275;
            // 
            // txtPersentResponse4
            // 
            this.txtPersentResponse4.BackColor = System.Drawing.Color.Transparent;
            this.txtPersentResponse4.IsValidateFired = true;
            this.txtPersentResponse4.Location = new System.Drawing.Point(55, 132);
            this.txtPersentResponse4.MinValue = 0L;
            this.txtPersentResponse4.Name = "txtPersentResponse4";
            this.txtPersentResponse4.Size = new System.Drawing.Size(40, 22);
            this.txtPersentResponse4.TabIndex = 274;
            // 
            // txtPersentResponse3
            // 
            this.txtPersentResponse3.BackColor = System.Drawing.Color.Transparent;
            this.txtPersentResponse3.IsValidateFired = true;
            this.txtPersentResponse3.Location = new System.Drawing.Point(55, 103);
            this.txtPersentResponse3.MinValue = 0L;
            this.txtPersentResponse3.Name = "txtPersentResponse3";
            this.txtPersentResponse3.Size = new System.Drawing.Size(40, 22);
            this.txtPersentResponse3.TabIndex = 273;
            // 
            // txtPersentResponse2
            // 
            this.txtPersentResponse2.BackColor = System.Drawing.Color.Transparent;
            this.txtPersentResponse2.IsValidateFired = true;
            this.txtPersentResponse2.Location = new System.Drawing.Point(55, 74);
            this.txtPersentResponse2.MinValue = 0L;
            this.txtPersentResponse2.Name = "txtPersentResponse2";
            this.txtPersentResponse2.Size = new System.Drawing.Size(40, 22);
            this.txtPersentResponse2.TabIndex = 272;
            // 
            // txtNumericResponse1
            // 
            this.txtNumericResponse1.BackColor = System.Drawing.Color.Transparent;
            this.txtNumericResponse1.IsValidateFired = true;
            this.txtNumericResponse1.Location = new System.Drawing.Point(296, 45);
            this.txtNumericResponse1.MinValue = 0L;
            this.txtNumericResponse1.Name = "txtNumericResponse1";
            this.txtNumericResponse1.Size = new System.Drawing.Size(72, 22);
            this.txtNumericResponse1.TabIndex = 271;
            // 
            // txtDollarAmount1
            // 
            this.txtDollarAmount1.BackColor = System.Drawing.Color.Transparent;
            this.txtDollarAmount1.IsValidateFired = true;
            this.txtDollarAmount1.Location = new System.Drawing.Point(214, 45);
            this.txtDollarAmount1.MinValue = 0L;
            this.txtDollarAmount1.Name = "txtDollarAmount1";
            this.txtDollarAmount1.Size = new System.Drawing.Size(72, 22);
            this.txtDollarAmount1.TabIndex = 270;
            // 
            // txtPersentResponse1
            // 
            this.txtPersentResponse1.BackColor = System.Drawing.Color.Transparent;
            this.txtPersentResponse1.IsValidateFired = true;
            this.txtPersentResponse1.Location = new System.Drawing.Point(55, 45);
            this.txtPersentResponse1.MinValue = 0L;
            this.txtPersentResponse1.Name = "txtPersentResponse1";
            this.txtPersentResponse1.Size = new System.Drawing.Size(40, 22);
            this.txtPersentResponse1.TabIndex = 269;
            // 
            // dtpDateResponse1
            // 
            this.dtpDateResponse1.Checked = false;
            this.dtpDateResponse1.CustomFormat = "MM/dd/yyyy";
            this.dtpDateResponse1.Direction = "right";
            this.dtpDateResponse1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtpDateResponse1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDateResponse1.Location = new System.Drawing.Point(103, 45);
            this.dtpDateResponse1.Name = "dtpDateResponse1";
            this.dtpDateResponse1.ShowCheckBox = true;
            this.dtpDateResponse1.Size = new System.Drawing.Size(106, 20);
            this.dtpDateResponse1.TabIndex = 268;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.ForeColor = System.Drawing.Color.Black;
            this.label56.Location = new System.Drawing.Point(438, 12);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(71, 13);
            this.label56.TabIndex = 249;
            this.label56.Text = "Alphanumeric";
            // 
            // txtAlphanumeric10
            // 
            this.txtAlphanumeric10.BackColor = System.Drawing.Color.White;
            this.txtAlphanumeric10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAlphanumeric10.Location = new System.Drawing.Point(380, 306);
            this.txtAlphanumeric10.MaxLength = 30;
            this.txtAlphanumeric10.Name = "txtAlphanumeric10";
            this.txtAlphanumeric10.Size = new System.Drawing.Size(207, 20);
            this.txtAlphanumeric10.TabIndex = 69;
            this.txtAlphanumeric10.Leave += new System.EventHandler(this.txtAlphanumeric10_Leave);
            // 
            // txtAlphanumeric9
            // 
            this.txtAlphanumeric9.BackColor = System.Drawing.Color.White;
            this.txtAlphanumeric9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAlphanumeric9.Location = new System.Drawing.Point(380, 277);
            this.txtAlphanumeric9.MaxLength = 30;
            this.txtAlphanumeric9.Name = "txtAlphanumeric9";
            this.txtAlphanumeric9.Size = new System.Drawing.Size(207, 20);
            this.txtAlphanumeric9.TabIndex = 63;
            // 
            // txtAlphanumeric8
            // 
            this.txtAlphanumeric8.BackColor = System.Drawing.Color.White;
            this.txtAlphanumeric8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAlphanumeric8.Location = new System.Drawing.Point(380, 248);
            this.txtAlphanumeric8.MaxLength = 30;
            this.txtAlphanumeric8.Name = "txtAlphanumeric8";
            this.txtAlphanumeric8.Size = new System.Drawing.Size(207, 20);
            this.txtAlphanumeric8.TabIndex = 57;
            // 
            // txtAlphanumeric7
            // 
            this.txtAlphanumeric7.BackColor = System.Drawing.Color.White;
            this.txtAlphanumeric7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAlphanumeric7.Location = new System.Drawing.Point(380, 219);
            this.txtAlphanumeric7.MaxLength = 30;
            this.txtAlphanumeric7.Name = "txtAlphanumeric7";
            this.txtAlphanumeric7.Size = new System.Drawing.Size(207, 20);
            this.txtAlphanumeric7.TabIndex = 51;
            // 
            // txtAlphanumeric6
            // 
            this.txtAlphanumeric6.BackColor = System.Drawing.Color.White;
            this.txtAlphanumeric6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAlphanumeric6.Location = new System.Drawing.Point(380, 190);
            this.txtAlphanumeric6.MaxLength = 30;
            this.txtAlphanumeric6.Name = "txtAlphanumeric6";
            this.txtAlphanumeric6.Size = new System.Drawing.Size(207, 20);
            this.txtAlphanumeric6.TabIndex = 45;
            // 
            // txtAlphanumeric5
            // 
            this.txtAlphanumeric5.BackColor = System.Drawing.Color.White;
            this.txtAlphanumeric5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAlphanumeric5.Location = new System.Drawing.Point(380, 161);
            this.txtAlphanumeric5.MaxLength = 30;
            this.txtAlphanumeric5.Name = "txtAlphanumeric5";
            this.txtAlphanumeric5.Size = new System.Drawing.Size(207, 20);
            this.txtAlphanumeric5.TabIndex = 39;
            // 
            // txtAlphanumeric4
            // 
            this.txtAlphanumeric4.BackColor = System.Drawing.Color.White;
            this.txtAlphanumeric4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAlphanumeric4.Location = new System.Drawing.Point(380, 132);
            this.txtAlphanumeric4.MaxLength = 30;
            this.txtAlphanumeric4.Name = "txtAlphanumeric4";
            this.txtAlphanumeric4.Size = new System.Drawing.Size(207, 20);
            this.txtAlphanumeric4.TabIndex = 33;
            // 
            // txtAlphanumeric3
            // 
            this.txtAlphanumeric3.BackColor = System.Drawing.Color.White;
            this.txtAlphanumeric3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAlphanumeric3.Location = new System.Drawing.Point(380, 103);
            this.txtAlphanumeric3.MaxLength = 30;
            this.txtAlphanumeric3.Name = "txtAlphanumeric3";
            this.txtAlphanumeric3.Size = new System.Drawing.Size(207, 20);
            this.txtAlphanumeric3.TabIndex = 27;
            // 
            // txtAlphanumeric2
            // 
            this.txtAlphanumeric2.BackColor = System.Drawing.Color.White;
            this.txtAlphanumeric2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAlphanumeric2.Location = new System.Drawing.Point(380, 74);
            this.txtAlphanumeric2.MaxLength = 30;
            this.txtAlphanumeric2.Name = "txtAlphanumeric2";
            this.txtAlphanumeric2.Size = new System.Drawing.Size(207, 20);
            this.txtAlphanumeric2.TabIndex = 21;
            // 
            // txtAlphanumeric1
            // 
            this.txtAlphanumeric1.BackColor = System.Drawing.Color.White;
            this.txtAlphanumeric1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAlphanumeric1.Location = new System.Drawing.Point(380, 45);
            this.txtAlphanumeric1.MaxLength = 30;
            this.txtAlphanumeric1.Name = "txtAlphanumeric1";
            this.txtAlphanumeric1.Size = new System.Drawing.Size(207, 20);
            this.txtAlphanumeric1.TabIndex = 15;
            // 
            // txtQuestionNumber10
            // 
            this.txtQuestionNumber10.BackColor = System.Drawing.Color.White;
            this.txtQuestionNumber10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQuestionNumber10.Location = new System.Drawing.Point(17, 306);
            this.txtQuestionNumber10.MaxLength = 3;
            this.txtQuestionNumber10.Name = "txtQuestionNumber10";
            this.txtQuestionNumber10.Size = new System.Drawing.Size(25, 20);
            this.txtQuestionNumber10.TabIndex = 64;
            // 
            // txtQuestionNumber9
            // 
            this.txtQuestionNumber9.BackColor = System.Drawing.Color.White;
            this.txtQuestionNumber9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQuestionNumber9.Location = new System.Drawing.Point(17, 277);
            this.txtQuestionNumber9.MaxLength = 3;
            this.txtQuestionNumber9.Name = "txtQuestionNumber9";
            this.txtQuestionNumber9.Size = new System.Drawing.Size(25, 20);
            this.txtQuestionNumber9.TabIndex = 58;
            // 
            // txtQuestionNumber8
            // 
            this.txtQuestionNumber8.BackColor = System.Drawing.Color.White;
            this.txtQuestionNumber8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQuestionNumber8.Location = new System.Drawing.Point(17, 248);
            this.txtQuestionNumber8.MaxLength = 3;
            this.txtQuestionNumber8.Name = "txtQuestionNumber8";
            this.txtQuestionNumber8.Size = new System.Drawing.Size(25, 20);
            this.txtQuestionNumber8.TabIndex = 52;
            // 
            // txtQuestionNumber7
            // 
            this.txtQuestionNumber7.BackColor = System.Drawing.Color.White;
            this.txtQuestionNumber7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQuestionNumber7.Location = new System.Drawing.Point(17, 219);
            this.txtQuestionNumber7.MaxLength = 3;
            this.txtQuestionNumber7.Name = "txtQuestionNumber7";
            this.txtQuestionNumber7.Size = new System.Drawing.Size(25, 20);
            this.txtQuestionNumber7.TabIndex = 46;
            // 
            // txtQuestionNumber6
            // 
            this.txtQuestionNumber6.BackColor = System.Drawing.Color.White;
            this.txtQuestionNumber6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQuestionNumber6.Location = new System.Drawing.Point(17, 190);
            this.txtQuestionNumber6.MaxLength = 3;
            this.txtQuestionNumber6.Name = "txtQuestionNumber6";
            this.txtQuestionNumber6.Size = new System.Drawing.Size(25, 20);
            this.txtQuestionNumber6.TabIndex = 40;
            // 
            // txtQuestionNumber5
            // 
            this.txtQuestionNumber5.BackColor = System.Drawing.Color.White;
            this.txtQuestionNumber5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQuestionNumber5.Location = new System.Drawing.Point(17, 161);
            this.txtQuestionNumber5.MaxLength = 3;
            this.txtQuestionNumber5.Name = "txtQuestionNumber5";
            this.txtQuestionNumber5.Size = new System.Drawing.Size(25, 20);
            this.txtQuestionNumber5.TabIndex = 34;
            // 
            // txtQuestionNumber4
            // 
            this.txtQuestionNumber4.BackColor = System.Drawing.Color.White;
            this.txtQuestionNumber4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQuestionNumber4.Location = new System.Drawing.Point(17, 132);
            this.txtQuestionNumber4.MaxLength = 3;
            this.txtQuestionNumber4.Name = "txtQuestionNumber4";
            this.txtQuestionNumber4.Size = new System.Drawing.Size(25, 20);
            this.txtQuestionNumber4.TabIndex = 28;
            // 
            // txtQuestionNumber3
            // 
            this.txtQuestionNumber3.BackColor = System.Drawing.Color.White;
            this.txtQuestionNumber3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQuestionNumber3.Location = new System.Drawing.Point(17, 103);
            this.txtQuestionNumber3.MaxLength = 3;
            this.txtQuestionNumber3.Name = "txtQuestionNumber3";
            this.txtQuestionNumber3.Size = new System.Drawing.Size(25, 20);
            this.txtQuestionNumber3.TabIndex = 22;
            // 
            // txtQuestionNumber2
            // 
            this.txtQuestionNumber2.BackColor = System.Drawing.Color.White;
            this.txtQuestionNumber2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQuestionNumber2.Location = new System.Drawing.Point(17, 74);
            this.txtQuestionNumber2.MaxLength = 3;
            this.txtQuestionNumber2.Name = "txtQuestionNumber2";
            this.txtQuestionNumber2.Size = new System.Drawing.Size(25, 20);
            this.txtQuestionNumber2.TabIndex = 16;
            // 
            // txtQuestionNumber1
            // 
            this.txtQuestionNumber1.BackColor = System.Drawing.Color.White;
            this.txtQuestionNumber1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQuestionNumber1.Location = new System.Drawing.Point(17, 45);
            this.txtQuestionNumber1.MaxLength = 3;
            this.txtQuestionNumber1.Name = "txtQuestionNumber1";
            this.txtQuestionNumber1.Size = new System.Drawing.Size(25, 20);
            this.txtQuestionNumber1.TabIndex = 10;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.ForeColor = System.Drawing.Color.Black;
            this.label57.Location = new System.Drawing.Point(306, 12);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(55, 26);
            this.label57.TabIndex = 178;
            this.label57.Text = " Numeric\r\nResponse";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.ForeColor = System.Drawing.Color.Black;
            this.label58.Location = new System.Drawing.Point(230, 12);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(46, 26);
            this.label58.TabIndex = 177;
            this.label58.Text = "  Dollar\r\nAmount ";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.ForeColor = System.Drawing.Color.Black;
            this.label59.Location = new System.Drawing.Point(124, 12);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(55, 26);
            this.label59.TabIndex = 176;
            this.label59.Text = "  Date\r\nResponse";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.ForeColor = System.Drawing.Color.Black;
            this.label60.Location = new System.Drawing.Point(51, 12);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(55, 26);
            this.label60.TabIndex = 175;
            this.label60.Text = "  Percent\r\nResponse";
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.ForeColor = System.Drawing.Color.Black;
            this.label62.Location = new System.Drawing.Point(10, 12);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(47, 26);
            this.label62.TabIndex = 173;
            this.label62.Text = "Number \r\n Letter";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label54);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtLengthofNeed);
            this.groupBox1.Controls.Add(this.dtpBeginDate);
            this.groupBox1.Controls.Add(this.dtpSignedDate);
            this.groupBox1.Controls.Add(this.dtpRevisedDate);
            this.groupBox1.Controls.Add(this.txtSupportingDoc);
            this.groupBox1.Controls.Add(this.txtNarrativeMessage);
            this.groupBox1.Controls.Add(this.cmbNeedQualifier);
            this.groupBox1.Controls.Add(this.cmbRequestStatus);
            this.groupBox1.Controls.Add(this.cmbTypeId);
            this.groupBox1.Controls.Add(this.label47);
            this.groupBox1.Controls.Add(this.label48);
            this.groupBox1.Controls.Add(this.label49);
            this.groupBox1.Controls.Add(this.label50);
            this.groupBox1.Controls.Add(this.label51);
            this.groupBox1.Controls.Add(this.label52);
            this.groupBox1.Controls.Add(this.label53);
            this.groupBox1.Controls.Add(this.label55);
            this.groupBox1.ForeColor = System.Drawing.Color.SteelBlue;
            this.groupBox1.Location = new System.Drawing.Point(11, 13);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(595, 215);
            this.groupBox1.TabIndex = 292;
            this.groupBox1.Text = "Additional Document Info";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.ForeColor = System.Drawing.Color.Black;
            this.label54.Location = new System.Drawing.Point(400, 42);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(72, 13);
            this.label54.TabIndex = 293;
            this.label54.Text = "BEGIN DATE";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(198, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(226, 13);
            this.label1.TabIndex = 26323;
            this.label1.Text = "RX DOCUMENTATION INFORMATION";
            // 
            // txtLengthofNeed
            // 
            this.txtLengthofNeed.BackColor = System.Drawing.Color.Transparent;
            this.txtLengthofNeed.IsValidateFired = true;
            this.txtLengthofNeed.Location = new System.Drawing.Point(501, 67);
            this.txtLengthofNeed.MinValue = 0L;
            this.txtLengthofNeed.Name = "txtLengthofNeed";
            this.txtLengthofNeed.Size = new System.Drawing.Size(88, 24);
            this.txtLengthofNeed.TabIndex = 6;
            // 
            // dtpBeginDate
            // 
            this.dtpBeginDate.Checked = false;
            this.dtpBeginDate.CustomFormat = "MM/dd/yyyy";
            this.dtpBeginDate.Direction = "right";
            this.dtpBeginDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtpBeginDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpBeginDate.Location = new System.Drawing.Point(479, 40);
            this.dtpBeginDate.Name = "dtpBeginDate";
            this.dtpBeginDate.ShowCheckBox = true;
            this.dtpBeginDate.Size = new System.Drawing.Size(109, 20);
            this.dtpBeginDate.TabIndex = 3;
            // 
            // dtpSignedDate
            // 
            this.dtpSignedDate.Checked = false;
            this.dtpSignedDate.CustomFormat = "MM/dd/yyyy";
            this.dtpSignedDate.Direction = "right";
            this.dtpSignedDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtpSignedDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSignedDate.Location = new System.Drawing.Point(116, 107);
            this.dtpSignedDate.Name = "dtpSignedDate";
            this.dtpSignedDate.ShowCheckBox = true;
            this.dtpSignedDate.Size = new System.Drawing.Size(118, 20);
            this.dtpSignedDate.TabIndex = 7;
            // 
            // dtpRevisedDate
            // 
            this.dtpRevisedDate.Checked = false;
            this.dtpRevisedDate.CustomFormat = "MM/dd/yyyy";
            this.dtpRevisedDate.Direction = "right";
            this.dtpRevisedDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtpRevisedDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpRevisedDate.Location = new System.Drawing.Point(287, 39);
            this.dtpRevisedDate.Name = "dtpRevisedDate";
            this.dtpRevisedDate.ShowCheckBox = true;
            this.dtpRevisedDate.Size = new System.Drawing.Size(109, 20);
            this.dtpRevisedDate.TabIndex = 2;
            // 
            // txtSupportingDoc
            // 
            this.txtSupportingDoc.BackColor = System.Drawing.Color.White;
            this.txtSupportingDoc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSupportingDoc.Location = new System.Drawing.Point(324, 107);
            this.txtSupportingDoc.Multiline = true;
            this.txtSupportingDoc.Name = "txtSupportingDoc";
            this.txtSupportingDoc.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtSupportingDoc.Size = new System.Drawing.Size(262, 38);
            this.txtSupportingDoc.TabIndex = 8;
            // 
            // txtNarrativeMessage
            // 
            this.txtNarrativeMessage.BackColor = System.Drawing.Color.White;
            this.txtNarrativeMessage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNarrativeMessage.Location = new System.Drawing.Point(119, 151);
            this.txtNarrativeMessage.Multiline = true;
            this.txtNarrativeMessage.Name = "txtNarrativeMessage";
            this.txtNarrativeMessage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNarrativeMessage.Size = new System.Drawing.Size(467, 54);
            this.txtNarrativeMessage.TabIndex = 9;
            this.txtNarrativeMessage.Leave += new System.EventHandler(this.txtNarrativeMessage_Leave);
            // 
            // cmbNeedQualifier
            // 
            this.cmbNeedQualifier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNeedQualifier.FormattingEnabled = true;
            this.cmbNeedQualifier.Location = new System.Drawing.Point(316, 67);
            this.cmbNeedQualifier.Name = "cmbNeedQualifier";
            this.cmbNeedQualifier.Size = new System.Drawing.Size(97, 21);
            this.cmbNeedQualifier.TabIndex = 5;
            // 
            // cmbRequestStatus
            // 
            this.cmbRequestStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRequestStatus.FormattingEnabled = true;
            this.cmbRequestStatus.Location = new System.Drawing.Point(116, 71);
            this.cmbRequestStatus.Name = "cmbRequestStatus";
            this.cmbRequestStatus.Size = new System.Drawing.Size(102, 21);
            this.cmbRequestStatus.TabIndex = 4;
            // 
            // cmbTypeId
            // 
            this.cmbTypeId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTypeId.FormattingEnabled = true;
            this.cmbTypeId.Location = new System.Drawing.Point(75, 38);
            this.cmbTypeId.Name = "cmbTypeId";
            this.cmbTypeId.Size = new System.Drawing.Size(102, 21);
            this.cmbTypeId.TabIndex = 1;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.ForeColor = System.Drawing.Color.Black;
            this.label47.Location = new System.Drawing.Point(42, 153);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(69, 26);
            this.label47.TabIndex = 303;
            this.label47.Text = "NARRATIVE\r\nMESSAGE\r\n";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.ForeColor = System.Drawing.Color.Black;
            this.label48.Location = new System.Drawing.Point(243, 110);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(81, 26);
            this.label48.TabIndex = 301;
            this.label48.Text = "SUPPORTING \r\n             DOCS";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.ForeColor = System.Drawing.Color.Black;
            this.label49.Location = new System.Drawing.Point(23, 107);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(88, 26);
            this.label49.TabIndex = 300;
            this.label49.Text = "PRE SUPPLIER \r\nDATE SIGNED";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.ForeColor = System.Drawing.Color.Black;
            this.label50.Location = new System.Drawing.Point(416, 71);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(78, 13);
            this.label50.TabIndex = 298;
            this.label50.Text = "LEN OF NEED";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.ForeColor = System.Drawing.Color.Black;
            this.label51.Location = new System.Drawing.Point(234, 71);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(78, 26);
            this.label51.TabIndex = 296;
            this.label51.Text = "LEN OF NEED\r\n             QUAF";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.ForeColor = System.Drawing.Color.Black;
            this.label52.Location = new System.Drawing.Point(0, 75);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(105, 13);
            this.label52.TabIndex = 295;
            this.label52.Text = "REQUEST STATUS";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.ForeColor = System.Drawing.Color.Black;
            this.label53.Location = new System.Drawing.Point(191, 42);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(86, 13);
            this.label53.TabIndex = 294;
            this.label53.Text = "REVISED DATE";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.ForeColor = System.Drawing.Color.Black;
            this.label55.Location = new System.Drawing.Point(20, 41);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(49, 13);
            this.label55.TabIndex = 291;
            this.label55.Text = "TYPE ID";
            // 
            // btn2
            // 
            this.btn2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn2.Location = new System.Drawing.Point(230, 580);
            this.btn2.Name = "btn2";
            this.btn2.Size = new System.Drawing.Size(75, 24);
            this.btn2.TabIndex = 309;
            this.btn2.Text = "&Ok";
            this.btn2.UseVisualStyleBackColor = true;
            this.btn2.MouseLeave += new System.EventHandler(this.btn2_MouseLeave);
            this.btn2.Click += new System.EventHandler(this.button2_Click);
            this.btn2.Leave += new System.EventHandler(this.btn2_Leave);
            this.btn2.Enter += new System.EventHandler(this.btn2_Enter);
            this.btn2.MouseEnter += new System.EventHandler(this.btn2_MouseEnter);
            // 
            // btn1
            // 
            this.btn1.Location = new System.Drawing.Point(311, 580);
            this.btn1.Name = "btn1";
            this.btn1.Size = new System.Drawing.Size(75, 24);
            this.btn1.TabIndex = 310;
            this.btn1.Text = "&Clear";
            this.btn1.UseVisualStyleBackColor = true;
            this.btn1.MouseLeave += new System.EventHandler(this.btn2_MouseLeave);
            this.btn1.Click += new System.EventHandler(this.button1_Click);
            this.btn1.Leave += new System.EventHandler(this.btn2_Leave);
            this.btn1.Enter += new System.EventHandler(this.btn2_Enter);
            this.btn1.MouseEnter += new System.EventHandler(this.btn2_MouseEnter);
            // 
            // Rx_DocInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn2;
            this.ClientSize = new System.Drawing.Size(616, 610);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.grpDocChild);
            this.Controls.Add(this.btn1);
            this.Controls.Add(this.btn2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Rx_DocInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.Rx_DocInfo_Load);
            this.grpDocChild.ResumeLayout(false);
            this.grpDocChild.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.Panel grpDocChild;
        public GARLADOR.Controls.NumGARLADORCtrl txtNumericResponse10;
        public GARLADOR.Controls.NumGARLADORCtrl txtDollarAmount10;
        public GARLADOR.Controls.NumGARLADORCtrl txtNumericResponse9;
        public GARLADOR.Controls.NumGARLADORCtrl txtDollarAmount9;
        public GARLADOR.Controls.NumGARLADORCtrl txtNumericResponse8;
        public GARLADOR.Controls.NumGARLADORCtrl txtDollarAmount8;
        public GARLADOR.Controls.NumGARLADORCtrl txtNumericResponse7;
        public GARLADOR.Controls.NumGARLADORCtrl txtDollarAmount7;
        public GARLADOR.Controls.NumGARLADORCtrl txtNumericResponse6;
        public GARLADOR.Controls.NumGARLADORCtrl txtDollarAmount6;
        public GARLADOR.Controls.NumGARLADORCtrl txtNumericResponse5;
        public GARLADOR.Controls.NumGARLADORCtrl txtDollarAmount5;
        public GARLADOR.Controls.NumGARLADORCtrl txtNumericResponse4;
        public GARLADOR.Controls.NumGARLADORCtrl txtDollarAmount4;
        public GARLADOR.Controls.NumGARLADORCtrl txtNumericResponse3;
        public GARLADOR.Controls.NumGARLADORCtrl txtDollarAmount3;
        public GARLADOR.Controls.NumGARLADORCtrl txtNumericResponse2;
        public GARLADOR.Controls.NumGARLADORCtrl txtDollarAmount2;
        public Date dtpDateResponse10;
        public Date dtpDateResponse9;
        public Date dtpDateResponse8;
        public Date dtpDateResponse7;
        public Date dtpDateResponse6;
        public Date dtpDateResponse5;
        public Date dtpDateResponse4;
        public Date dtpDateResponse3;
        public Date dtpDateResponse2;
        public GARLADOR.Controls.NumGARLADORCtrl txtPersentResponse10;
        public GARLADOR.Controls.NumGARLADORCtrl txtPersentResponse9;
        public GARLADOR.Controls.NumGARLADORCtrl txtPersentResponse8;
        public GARLADOR.Controls.NumGARLADORCtrl txtPersentResponse7;
        public GARLADOR.Controls.NumGARLADORCtrl txtPersentResponse6;
        public GARLADOR.Controls.NumGARLADORCtrl txtPersentResponse5;
        public GARLADOR.Controls.NumGARLADORCtrl txtPersentResponse4;
        public GARLADOR.Controls.NumGARLADORCtrl txtPersentResponse3;
        public GARLADOR.Controls.NumGARLADORCtrl txtPersentResponse2;
        public GARLADOR.Controls.NumGARLADORCtrl txtNumericResponse1;
        public GARLADOR.Controls.NumGARLADORCtrl txtDollarAmount1;
        public GARLADOR.Controls.NumGARLADORCtrl txtPersentResponse1;
        public Date dtpDateResponse1;
        public System.Windows.Forms.Label label56;
        public System.Windows.Forms.TextBox txtAlphanumeric10;
        public System.Windows.Forms.TextBox txtAlphanumeric9;
        public System.Windows.Forms.TextBox txtAlphanumeric8;
        public System.Windows.Forms.TextBox txtAlphanumeric7;
        public System.Windows.Forms.TextBox txtAlphanumeric6;
        public System.Windows.Forms.TextBox txtAlphanumeric5;
        public System.Windows.Forms.TextBox txtAlphanumeric4;
        public System.Windows.Forms.TextBox txtAlphanumeric3;
        public System.Windows.Forms.TextBox txtAlphanumeric2;
        public System.Windows.Forms.TextBox txtAlphanumeric1;
        public System.Windows.Forms.TextBox txtQuestionNumber10;
        public System.Windows.Forms.TextBox txtQuestionNumber9;
        public System.Windows.Forms.TextBox txtQuestionNumber8;
        public System.Windows.Forms.TextBox txtQuestionNumber7;
        public System.Windows.Forms.TextBox txtQuestionNumber6;
        public System.Windows.Forms.TextBox txtQuestionNumber5;
        public System.Windows.Forms.TextBox txtQuestionNumber4;
        public System.Windows.Forms.TextBox txtQuestionNumber3;
        public System.Windows.Forms.TextBox txtQuestionNumber2;
        public System.Windows.Forms.TextBox txtQuestionNumber1;
        public System.Windows.Forms.Label label57;
        public System.Windows.Forms.Label label58;
        public System.Windows.Forms.Label label59;
        public System.Windows.Forms.Label label60;
        public System.Windows.Forms.Label label62;
        public System.Windows.Forms.Panel groupBox1;
        public GARLADOR.Controls.NumGARLADORCtrl txtLengthofNeed;
        public Date dtpBeginDate;
        public Date dtpSignedDate;
        public Date dtpRevisedDate;
        public System.Windows.Forms.TextBox txtSupportingDoc;
        public System.Windows.Forms.TextBox txtNarrativeMessage;
        public System.Windows.Forms.ComboBox cmbNeedQualifier;
        public System.Windows.Forms.ComboBox cmbRequestStatus;
        public System.Windows.Forms.ComboBox cmbTypeId;
        public System.Windows.Forms.Label label47;
        public System.Windows.Forms.Label label48;
        public System.Windows.Forms.Label label49;
        public System.Windows.Forms.Label label50;
        public System.Windows.Forms.Label label51;
        public System.Windows.Forms.Label label52;
        public System.Windows.Forms.Label label53;
        public System.Windows.Forms.Label label54;
        public System.Windows.Forms.Label label55;
        public System.Windows.Forms.Button btn2;
        public System.Windows.Forms.Button btn1;
        public System.Windows.Forms.Label label1;
    }
}
