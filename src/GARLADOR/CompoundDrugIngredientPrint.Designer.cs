using System.Windows.Forms;

namespace GARLADOR
{
    partial class CompoundDrugIngredientPrint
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
            this.components = new System.ComponentModel.Container();
            this.txtGetRx = new System.Windows.Forms.TextBox();
            this.btnGetStatus = new System.Windows.Forms.Button();
            this.dgvGetRx = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnPrint = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btnExport = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGetRx)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtGetRx
            // 
            this.txtGetRx.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGetRx.Location = new System.Drawing.Point(486, 7);
            this.txtGetRx.MaxLength = 15;
            this.txtGetRx.Name = "txtGetRx";
            this.txtGetRx.Size = new System.Drawing.Size(143, 20);
            this.txtGetRx.TabIndex = 0;
            this.txtGetRx.TextChanged += new System.EventHandler(this.txtGetRx_TextChanged);
            this.txtGetRx.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtGetRx.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // btnGetStatus
            // 
            this.btnGetStatus.Location = new System.Drawing.Point(637, 5);
            this.btnGetStatus.Name = "btnGetStatus";
            this.btnGetStatus.Size = new System.Drawing.Size(102, 24);
            this.btnGetStatus.TabIndex = 1;
            this.btnGetStatus.Text = "Serch";
            this.toolTip1.SetToolTip(this.btnGetStatus, "Get Rx Status\r\nAlt + G");
            this.btnGetStatus.UseVisualStyleBackColor = true;
            this.btnGetStatus.Click += new System.EventHandler(this.btnGetStatus_Click);
            // 
            // dgvGetRx
            // 
            this.dgvGetRx.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGetRx.Location = new System.Drawing.Point(10, 60);
            this.dgvGetRx.Name = "dgvGetRx";
            this.dgvGetRx.Size = new System.Drawing.Size(1095, 538);
            this.dgvGetRx.TabIndex = 2;
            this.dgvGetRx.TabStop = false;
            this.dgvGetRx.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvGetRx_ColumnHeaderMouseClick);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnPrint);
            this.panel1.Controls.Add(this.progressBar1);
            this.panel1.Controls.Add(this.btnExport);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.txtGetRx);
            this.panel1.Controls.Add(this.btnGetStatus);
            this.panel1.Location = new System.Drawing.Point(10, 11);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1095, 47);
            this.panel1.TabIndex = 3;
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(745, 5);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(99, 24);
            this.btnPrint.TabIndex = 564294;
            this.btnPrint.Text = "Print";
            this.toolTip1.SetToolTip(this.btnPrint, "Get Rx Status\r\nAlt + G");
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(3, 32);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(1089, 12);
            this.progressBar1.TabIndex = 564293;
            this.progressBar1.Visible = false;
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(850, 5);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(124, 24);
            this.btnExport.TabIndex = 4;
            this.btnExport.Text = "&Export";
            this.toolTip1.SetToolTip(this.btnExport, "Excel Export\r\nAlt + E");
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(450, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Rx #";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(7, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(202, 20);
            this.label1.TabIndex = 2;
            this.label1.Text = "Compound Drug Ingredient";
            // 
            // CompoundDrugIngredientPrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1117, 610);
            this.Controls.Add(this.dgvGetRx);
            this.Controls.Add(this.panel1);
            this.Name = "CompoundDrugIngredientPrint";
            this.Text = "Compound Drug Ingredient";
            this.Load += new System.EventHandler(this.CompoundDrugIngredientPrint_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvGetRx)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private TextBox txtGetRx;
        private Button btnGetStatus;
        private DataGridView dgvGetRx;
        private Panel panel1;
        private Label label1;
        private Label label2;
        private ToolTip toolTip1;
        private Button btnExport;
        private ProgressBar progressBar1;
        private Button btnPrint;
        private System.Drawing.Printing.PrintDocument printDocument1;
    }
}
