/*
 * Dims the screen with a maximized, borderless form at 70% opacity, and once loaded shows the form
 * held in frm as a modal dialog in front of it. It closes itself when that dialog returns.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GARLADOR
{
    public class BackGroundPopup : Form
    {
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // BackGroundPopup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(601, 517);
            this.ControlBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "BackGroundPopup";
            this.Opacity = 0.7D;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;

        public Form frm = null;

        public BackGroundPopup()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            try
            {
                if (this.Visible)
                {
                    // ShowDialog blocks until frm closes, so the backdrop stays up exactly as long
                    // as the dialog. frm must be set before this form is shown: a null frm throws
                    // here, the error is shown through MsgBox, and the backdrop stays open.
                    frm.ShowDialog();
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
        }
    }
}
