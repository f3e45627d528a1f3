namespace BelmeRix.Drug
{
    partial class DrugPlanRef
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.txtRxPrice = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtCost = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtPseudoDin = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtpackSize = new System.Windows.Forms.TextBox();
            this.cmbPlan = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblPackSelValue = new System.Windows.Forms.Label();
            this.lblPackageSelected = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnExit = new System.Windows.Forms.Button();
            this.dgvPlans = new System.Windows.Forms.DataGridView();
            this.btnRemove = new System.Windows.Forms.Button();
            this.btnAddPlan = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPlans)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Lavender;
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.txtRxPrice);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.txtCost);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.txtPseudoDin);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.txtpackSize);
            this.panel1.Controls.Add(this.cmbPlan);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.lblPackSelValue);
            this.panel1.Controls.Add(this.lblPackageSelected);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(492, 121);
            this.panel1.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(423, 73);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(45, 13);
            this.label6.TabIndex = 492;
            this.label6.Text = "Rx Price";
            // 
            // txtRxPrice
            // 
            this.txtRxPrice.BackColor = System.Drawing.Color.White;
            this.txtRxPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRxPrice.Location = new System.Drawing.Point(403, 91);
            this.txtRxPrice.MaxLength = 15;
            this.txtRxPrice.Name = "txtRxPrice";
            this.txtRxPrice.Size = new System.Drawing.Size(86, 20);
            this.txtRxPrice.TabIndex = 491;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(342, 73);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(28, 13);
            this.label5.TabIndex = 490;
            this.label5.Text = "Cost";
            // 
            // txtCost
            // 
            this.txtCost.BackColor = System.Drawing.Color.White;
            this.txtCost.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCost.Location = new System.Drawing.Point(316, 91);
            this.txtCost.MaxLength = 15;
            this.txtCost.Name = "txtCost";
            this.txtCost.Size = new System.Drawing.Size(85, 20);
            this.txtCost.TabIndex = 489;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(239, 73);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(64, 13);
            this.label4.TabIndex = 488;
            this.label4.Text = "Pseudo DIN";
            // 
            // txtPseudoDin
            // 
            this.txtPseudoDin.BackColor = System.Drawing.Color.White;
            this.txtPseudoDin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPseudoDin.Location = new System.Drawing.Point(229, 91);
            this.txtPseudoDin.MaxLength = 15;
            this.txtPseudoDin.Name = "txtPseudoDin";
            this.txtPseudoDin.Size = new System.Drawing.Size(85, 20);
            this.txtPseudoDin.TabIndex = 487;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(159, 73);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 13);
            this.label3.TabIndex = 486;
            this.label3.Text = "Pack Size";
            // 
            // txtpackSize
            // 
            this.txtpackSize.BackColor = System.Drawing.Color.White;
            this.txtpackSize.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtpackSize.Location = new System.Drawing.Point(142, 91);
            this.txtpackSize.MaxLength = 15;
            this.txtpackSize.Name = "txtpackSize";
            this.txtpackSize.Size = new System.Drawing.Size(85, 20);
            this.txtpackSize.TabIndex = 485;
            // 
            // cmbPlan
            // 
            this.cmbPlan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPlan.FormattingEnabled = true;
            this.cmbPlan.Location = new System.Drawing.Point(11, 91);
            this.cmbPlan.Name = "cmbPlan";
            this.cmbPlan.Size = new System.Drawing.Size(127, 21);
            this.cmbPlan.TabIndex = 483;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(9, 53);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(215, 13);
            this.label2.TabIndex = 377;
            this.label2.Text = "For selected plan use following package size";
            // 
            // lblPackSelValue
            // 
            this.lblPackSelValue.AutoSize = true;
            this.lblPackSelValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPackSelValue.Location = new System.Drawing.Point(107, 31);
            this.lblPackSelValue.Name = "lblPackSelValue";
            this.lblPackSelValue.Size = new System.Drawing.Size(10, 13);
            this.lblPackSelValue.TabIndex = 376;
            this.lblPackSelValue.Text = "-";
            // 
            // lblPackageSelected
            // 
            this.lblPackageSelected.AutoSize = true;
            this.lblPackageSelected.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPackageSelected.Location = new System.Drawing.Point(9, 31);
            this.lblPackageSelected.Name = "lblPackageSelected";
            this.lblPackageSelected.Size = new System.Drawing.Size(92, 13);
            this.lblPackageSelected.TabIndex = 375;
            this.lblPackageSelected.Text = "Package Selected";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(8, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(338, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Customising Packaging and DIN Per Plan";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Orange;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(507, 376);
            this.panel2.TabIndex = 2;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Controls.Add(this.panel1);
            this.panel3.Controls.Add(this.btnExit);
            this.panel3.Controls.Add(this.dgvPlans);
            this.panel3.Controls.Add(this.btnRemove);
            this.panel3.Controls.Add(this.btnAddPlan);
            this.panel3.Controls.Add(this.btnClear);
            this.panel3.Location = new System.Drawing.Point(2, 1);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(500, 370);
            this.panel3.TabIndex = 3;
            // 
            // btnExit
            // 
            this.btnExit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnExit.Location = new System.Drawing.Point(354, 339);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(98, 24);
            this.btnExit.TabIndex = 485;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // dgvPlans
            // 
            this.dgvPlans.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPlans.Location = new System.Drawing.Point(5, 126);
            this.dgvPlans.Name = "dgvPlans";
            this.dgvPlans.Size = new System.Drawing.Size(490, 205);
            this.dgvPlans.TabIndex = 5;
            this.dgvPlans.TabStop = false;
            this.dgvPlans.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPlans_CellClick);
            // 
            // btnRemove
            // 
            this.btnRemove.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnRemove.Location = new System.Drawing.Point(148, 339);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(98, 24);
            this.btnRemove.TabIndex = 484;
            this.btnRemove.Text = "Remove";
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnAddPlan
            // 
            this.btnAddPlan.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnAddPlan.Location = new System.Drawing.Point(45, 339);
            this.btnAddPlan.Name = "btnAddPlan";
            this.btnAddPlan.Size = new System.Drawing.Size(98, 24);
            this.btnAddPlan.TabIndex = 482;
            this.btnAddPlan.Text = "Add";
            this.btnAddPlan.UseVisualStyleBackColor = true;
            this.btnAddPlan.Click += new System.EventHandler(this.btnAddPlan_Click);
            // 
            // btnClear
            // 
            this.btnClear.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnClear.Location = new System.Drawing.Point(251, 339);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(98, 24);
            this.btnClear.TabIndex = 483;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnEditPlan_Click);
            // 
            // DrugPlanRef
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(507, 376);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DrugPlanRef";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ViewAndUpdateQOH";
            this.Load += new System.EventHandler(this.DrugPlanRef_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPlans)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.DataGridView dgvPlans;
        private System.Windows.Forms.Button btnRemove;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnAddPlan;
        private System.Windows.Forms.Label lblPackageSelected;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblPackSelValue;
        private System.Windows.Forms.ComboBox cmbPlan;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.TextBox txtCost;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox txtPseudoDin;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox txtpackSize;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.TextBox txtRxPrice;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Panel panel3;
    }
}
