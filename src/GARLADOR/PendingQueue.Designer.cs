namespace GARLADOR
{
    partial class PendingQueue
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
            this.btnEdit = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.txtSNo = new System.Windows.Forms.TextBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnComplete = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.btnUnselectall = new System.Windows.Forms.Button();
            this.dgvSearch = new System.Windows.Forms.DataGridView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnEdit);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.txtSNo);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnComplete);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btnSelectAll);
            this.panel1.Controls.Add(this.btnUnselectall);
            this.panel1.Location = new System.Drawing.Point(13, 7);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1089, 42);
            this.panel1.TabIndex = 0;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(619, 7);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(100, 29);
            this.btnEdit.TabIndex = 3;
            this.btnEdit.Text = "&Edit";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.MouseLeave += new System.EventHandler(this.btnSelectAll_MouseLeave);
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click_1);
            this.btnEdit.Leave += new System.EventHandler(this.btnSelectAll_Leave);
            this.btnEdit.Enter += new System.EventHandler(this.btnSelectAll_Enter);
            this.btnEdit.MouseEnter += new System.EventHandler(this.btnSelectAll_MouseEnter);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(831, 14);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(27, 13);
            this.label3.TabIndex = 767564921;
            this.label3.Text = "Find";
            this.label3.Visible = false;
            // 
            // txtSNo
            // 
            this.txtSNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSNo.Location = new System.Drawing.Point(864, 11);
            this.txtSNo.Name = "txtSNo";
            this.txtSNo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtSNo.Size = new System.Drawing.Size(90, 20);
            this.txtSNo.TabIndex = 0;
            this.txtSNo.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtSNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSNo_KeyPress);
            this.txtSNo.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(725, 7);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 29);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Ca&ncel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnSelectAll_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Leave += new System.EventHandler(this.btnSelectAll_Leave);
            this.btnCancel.Enter += new System.EventHandler(this.btnSelectAll_Enter);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnSelectAll_MouseEnter);
            // 
            // btnComplete
            // 
            this.btnComplete.Location = new System.Drawing.Point(513, 7);
            this.btnComplete.Name = "btnComplete";
            this.btnComplete.Size = new System.Drawing.Size(100, 29);
            this.btnComplete.TabIndex = 2;
            this.btnComplete.Text = "&Complete";
            this.btnComplete.UseVisualStyleBackColor = true;
            this.btnComplete.MouseLeave += new System.EventHandler(this.btnSelectAll_MouseLeave);
            this.btnComplete.Click += new System.EventHandler(this.btnEdit_Click);
            this.btnComplete.Leave += new System.EventHandler(this.btnSelectAll_Leave);
            this.btnComplete.Enter += new System.EventHandler(this.btnSelectAll_Enter);
            this.btnComplete.MouseEnter += new System.EventHandler(this.btnSelectAll_MouseEnter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(11, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(132, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Pending Queue";
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(301, 7);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(100, 29);
            this.btnSelectAll.TabIndex = 0;
            this.btnSelectAll.Text = "&SelectAll";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.MouseLeave += new System.EventHandler(this.btnSelectAll_MouseLeave);
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            this.btnSelectAll.Leave += new System.EventHandler(this.btnSelectAll_Leave);
            this.btnSelectAll.Enter += new System.EventHandler(this.btnSelectAll_Enter);
            this.btnSelectAll.MouseEnter += new System.EventHandler(this.btnSelectAll_MouseEnter);
            // 
            // btnUnselectall
            // 
            this.btnUnselectall.Location = new System.Drawing.Point(407, 7);
            this.btnUnselectall.Name = "btnUnselectall";
            this.btnUnselectall.Size = new System.Drawing.Size(100, 29);
            this.btnUnselectall.TabIndex = 1;
            this.btnUnselectall.Text = "&UnselectAll";
            this.btnUnselectall.UseVisualStyleBackColor = true;
            this.btnUnselectall.MouseLeave += new System.EventHandler(this.btnSelectAll_MouseLeave);
            this.btnUnselectall.Click += new System.EventHandler(this.btnUnselectall_Click);
            this.btnUnselectall.Leave += new System.EventHandler(this.btnSelectAll_Leave);
            this.btnUnselectall.Enter += new System.EventHandler(this.btnSelectAll_Enter);
            this.btnUnselectall.MouseEnter += new System.EventHandler(this.btnSelectAll_MouseEnter);
            // 
            // dgvSearch
            // 
            this.dgvSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSearch.Location = new System.Drawing.Point(13, 51);
            this.dgvSearch.Name = "dgvSearch";
            this.dgvSearch.Size = new System.Drawing.Size(1089, 531);
            this.dgvSearch.TabIndex = 1;
            this.dgvSearch.TabStop = false;
            this.dgvSearch.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSearch_ColumnHeaderMouseClick);
            this.dgvSearch.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSearch_CellClick);
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(13, 615);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(25, 29);
            this.panel2.TabIndex = 1;
            this.panel2.Visible = false;
            // 
            // PendingQueue
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1114, 683);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.dgvSearch);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PendingQueue";
            this.Padding = new System.Windows.Forms.Padding(9);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "PendingQueue";
            this.Load += new System.EventHandler(this.PendingQueue_Load);
            this.Enter += new System.EventHandler(this.PendingQueue_Enter);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PendingQueue_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dgvSearch;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnComplete;
        private System.Windows.Forms.Button btnUnselectall;
        private System.Windows.Forms.Button btnSelectAll;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox txtSNo;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnEdit;
    }
}
