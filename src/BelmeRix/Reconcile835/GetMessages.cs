/*
 * Shows a form where a user pastes reconciliation message text into a multiline box and presses a
 * button that hands that text to GetRequestMessage on a Process object.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using GARLADOR;
using static GARLADOR.Validation;


namespace BelmeRix.Reconcile835
{
    public class GetMessages : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Button btnGetResponse;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtMessage;
        private System.ComponentModel.IContainer components = null;
        public GetMessages()
        {
            this.Tag = true;
            InitializeComponent();
        }


        private void btnGetResponse_Click(object sender, EventArgs e)
        {
            // A fresh Process is built on each click, so no state carries over between requests
            // from this form; the box's text is passed as is, even when empty.
            Process oDrownObject = new Process();
            oDrownObject.GetRequestMessage(txtMessage.Text.ToString());
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal; the base call runs
            // either way.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            this.btnGetResponse = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txtMessage = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // btnGetResponse
            // 
            this.btnGetResponse.Location = new System.Drawing.Point(247, 359);
            this.btnGetResponse.Name = "btnGetResponse";
            this.btnGetResponse.Size = new System.Drawing.Size(186, 23);
            this.btnGetResponse.TabIndex = 0;
            this.btnGetResponse.Text = "Get Response";
            this.btnGetResponse.UseVisualStyleBackColor = true;
            this.btnGetResponse.Click += new System.EventHandler(this.btnGetResponse_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(112, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Reconcile Messages :";
            // 
            // txtMessage
            // 
            this.txtMessage.Location = new System.Drawing.Point(10, 24);
            this.txtMessage.Multiline = true;
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.Size = new System.Drawing.Size(658, 319);
            this.txtMessage.TabIndex = 2;
            // 
            // GetMessages
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(677, 390);
            this.Controls.Add(this.txtMessage);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnGetResponse);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "GetMessages";
            this.Text = "GetMessages";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
