namespace GARLADOR
{
    partial class ProcessRx
    {
        private void InitializeComponentPart7()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProcessRx));
            this.addPrescriberToolStripMenuItem1.MouseLeave += new System.EventHandler(this.refillRequestToolStripMenuItem1_MouseLeave);
            this.addPrescriberToolStripMenuItem1.MouseEnter += new System.EventHandler(this.refillRequestToolStripMenuItem1_MouseEnter);
            this.addPrescriberToolStripMenuItem1.Click += new System.EventHandler(this.addPrescriberToolStripMenuItem1_Click);
            // 
            // sureToolStripMenuItem
            // 
            this.sureToolStripMenuItem.Name = "sureToolStripMenuItem";
            this.sureToolStripMenuItem.Size = new System.Drawing.Size(290, 22);
            this.sureToolStripMenuItem.Text = "View Filled Rx";
            this.sureToolStripMenuItem.MouseLeave += new System.EventHandler(this.refillRequestToolStripMenuItem1_MouseLeave);
            this.sureToolStripMenuItem.MouseEnter += new System.EventHandler(this.refillRequestToolStripMenuItem1_MouseEnter);
            this.sureToolStripMenuItem.Click += new System.EventHandler(this.sureToolStripMenuItem_Click);
            // 
            // tempRequestToolStripMenuItem1
            // 
            this.tempRequestToolStripMenuItem1.Name = "tempRequestToolStripMenuItem1";
            this.tempRequestToolStripMenuItem1.Size = new System.Drawing.Size(290, 22);
            this.tempRequestToolStripMenuItem1.Text = "Temp Request";
            this.tempRequestToolStripMenuItem1.Visible = false;
            this.tempRequestToolStripMenuItem1.MouseLeave += new System.EventHandler(this.refillRequestToolStripMenuItem1_MouseLeave);
            this.tempRequestToolStripMenuItem1.MouseEnter += new System.EventHandler(this.refillRequestToolStripMenuItem1_MouseEnter);
            this.tempRequestToolStripMenuItem1.Click += new System.EventHandler(this.tempRequestToolStripMenuItem1_Click);
            // 
            // tlpTimer
            // 
            this.tlpTimer.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.eMarToolStripMenuItem,
            this.viewEMarSentMessagesToolStripMenuItem});
            this.tlpTimer.ForeColor = System.Drawing.Color.White;
            this.tlpTimer.Name = "tlpTimer";
            this.tlpTimer.Size = new System.Drawing.Size(57, 17);
            this.tlpTimer.Text = "e-Mar";
            this.tlpTimer.Visible = false;
            this.tlpTimer.MouseLeave += new System.EventHandler(this.tlstripMenuFile_MouseLeave);
            this.tlpTimer.MouseEnter += new System.EventHandler(this.tlstripMenuFile_MouseEnter);
            this.tlpTimer.DropDownOpened += new System.EventHandler(this.tlstripMenuFile_DropDownOpened);
            this.tlpTimer.DropDownClosed += new System.EventHandler(this.tlstripMenuFile_DropDownClosed);
            this.tlpTimer.Click += new System.EventHandler(this.tlpTimer_Click);
            // 
            // eMarToolStripMenuItem
            // 
            this.eMarToolStripMenuItem.Name = "eMarToolStripMenuItem";
            this.eMarToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            this.eMarToolStripMenuItem.Text = "e-Mar Q";
            this.eMarToolStripMenuItem.Click += new System.EventHandler(this.eMarToolStripMenuItem_Click);
            // 
            // viewEMarSentMessagesToolStripMenuItem
            // 
            this.viewEMarSentMessagesToolStripMenuItem.Name = "viewEMarSentMessagesToolStripMenuItem";
            this.viewEMarSentMessagesToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            this.viewEMarSentMessagesToolStripMenuItem.Text = "View History";
            this.viewEMarSentMessagesToolStripMenuItem.Click += new System.EventHandler(this.viewEMarSentMessagesToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem1
            // 
            this.helpToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpToolStripMenuItem,
            this.ticketToolStripMenuItem,
            this.quickSupportToolStripMenuItem});
            this.helpToolStripMenuItem1.ForeColor = System.Drawing.Color.White;
            this.helpToolStripMenuItem1.Name = "helpToolStripMenuItem1";
            this.helpToolStripMenuItem1.Size = new System.Drawing.Size(48, 17);
            this.helpToolStripMenuItem1.Text = "Help";
            this.helpToolStripMenuItem1.MouseLeave += new System.EventHandler(this.tlstripMenuFile_MouseLeave);
            this.helpToolStripMenuItem1.MouseEnter += new System.EventHandler(this.tlstripMenuFile_MouseEnter);
            this.helpToolStripMenuItem1.DropDownOpened += new System.EventHandler(this.tlstripMenuFile_DropDownOpened);
            this.helpToolStripMenuItem1.DropDownClosed += new System.EventHandler(this.tlstripMenuFile_DropDownClosed);
            this.helpToolStripMenuItem1.Click += new System.EventHandler(this.helpToolStripMenuItem1_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.helpToolStripMenuItem.Text = "Help";
            this.helpToolStripMenuItem.Click += new System.EventHandler(this.helpToolStripMenuItem_Click);
            // 
            // ticketToolStripMenuItem
            // 
            this.ticketToolStripMenuItem.Name = "ticketToolStripMenuItem";
            this.ticketToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.ticketToolStripMenuItem.Text = "Ticket";
            this.ticketToolStripMenuItem.Click += new System.EventHandler(this.ticketToolStripMenuItem_Click);
            // 
            // quickSupportToolStripMenuItem
            // 
            this.quickSupportToolStripMenuItem.Name = "quickSupportToolStripMenuItem";
            this.quickSupportToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.quickSupportToolStripMenuItem.Text = "Quick Support";
            this.quickSupportToolStripMenuItem.Click += new System.EventHandler(this.quickSupportToolStripMenuItem_Click);
            // 
            // printScreenToolStripMenuItem
            // 
            this.printScreenToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.printScreenToolStripMenuItem.Name = "printScreenToolStripMenuItem";
            this.printScreenToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F1 | System.Windows.Forms.Keys.Control)));
            this.printScreenToolStripMenuItem.Size = new System.Drawing.Size(99, 17);
            this.printScreenToolStripMenuItem.Text = "print Screen";
            this.printScreenToolStripMenuItem.Visible = false;
            this.printScreenToolStripMenuItem.MouseLeave += new System.EventHandler(this.tlstripMenuFile_MouseLeave);
            this.printScreenToolStripMenuItem.MouseEnter += new System.EventHandler(this.tlstripMenuFile_MouseEnter);
            this.printScreenToolStripMenuItem.DropDownOpened += new System.EventHandler(this.tlstripMenuFile_DropDownOpened);
            this.printScreenToolStripMenuItem.DropDownClosed += new System.EventHandler(this.tlstripMenuFile_DropDownClosed);
            this.printScreenToolStripMenuItem.Click += new System.EventHandler(this.printScreenToolStripMenuItem_Click);
            // 
            // testToolStripMenuItem
            // 
            this.testToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewFacilityReceivedMessagesToolStripMenuItem,
            this.elderMarkTestRequestToolStripMenuItem,
            this.iVRTestingToolStripMenuItem1,
            this.iVRReceivedMessageaToolStripMenuItem,
            this.rxProductBarcodeMatchToolStripMenuItem,
            this.eldermarkRxToolStripMenuItem,
            this.wiaScannerTestToolStripMenuItem,
            this.reconcile835ToolStripMenuItem});
            this.testToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.testToolStripMenuItem.Name = "testToolStripMenuItem";
            this.testToolStripMenuItem.Size = new System.Drawing.Size(47, 17);
            this.testToolStripMenuItem.Text = "Test";
            this.testToolStripMenuItem.Visible = false;
            this.testToolStripMenuItem.MouseLeave += new System.EventHandler(this.tlstripMenuFile_MouseLeave);
            this.testToolStripMenuItem.MouseEnter += new System.EventHandler(this.tlstripMenuFile_MouseEnter);
            this.testToolStripMenuItem.DropDownOpened += new System.EventHandler(this.tlstripMenuFile_DropDownOpened);
            this.testToolStripMenuItem.DropDownClosed += new System.EventHandler(this.tlstripMenuFile_DropDownClosed);
            // 
            // viewFacilityReceivedMessagesToolStripMenuItem
            // 
            this.viewFacilityReceivedMessagesToolStripMenuItem.Name = "viewFacilityReceivedMessagesToolStripMenuItem";
            this.viewFacilityReceivedMessagesToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
            this.viewFacilityReceivedMessagesToolStripMenuItem.Text = "View Facility Received Messages";
            this.viewFacilityReceivedMessagesToolStripMenuItem.Click += new System.EventHandler(this.viewFacilityReceivedMessagesToolStripMenuItem_Click);
            // 
            // elderMarkTestRequestToolStripMenuItem
            // 
            this.elderMarkTestRequestToolStripMenuItem.Name = "elderMarkTestRequestToolStripMenuItem";
            this.elderMarkTestRequestToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
            this.elderMarkTestRequestToolStripMenuItem.Text = "ElderMark Test Request";
            this.elderMarkTestRequestToolStripMenuItem.Click += new System.EventHandler(this.elderMarkTestRequestToolStripMenuItem_Click);
            // 
            // iVRTestingToolStripMenuItem1
            // 
            this.iVRTestingToolStripMenuItem1.Name = "iVRTestingToolStripMenuItem1";
            this.iVRTestingToolStripMenuItem1.Size = new System.Drawing.Size(286, 22);
            this.iVRTestingToolStripMenuItem1.Text = "IVR Testing";
            this.iVRTestingToolStripMenuItem1.Click += new System.EventHandler(this.iVRTestingToolStripMenuItem1_Click);
            // 
            // iVRReceivedMessageaToolStripMenuItem
            // 
            this.iVRReceivedMessageaToolStripMenuItem.Name = "iVRReceivedMessageaToolStripMenuItem";
            this.iVRReceivedMessageaToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
            this.iVRReceivedMessageaToolStripMenuItem.Text = "IVR Messages";
            this.iVRReceivedMessageaToolStripMenuItem.Click += new System.EventHandler(this.iVRReceivedMessageaToolStripMenuItem_Click);
            // 
            // rxProductBarcodeMatchToolStripMenuItem
            // 
            this.rxProductBarcodeMatchToolStripMenuItem.Name = "rxProductBarcodeMatchToolStripMenuItem";
            this.rxProductBarcodeMatchToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
            this.rxProductBarcodeMatchToolStripMenuItem.Text = "Rx Product Barcode Match";
            this.rxProductBarcodeMatchToolStripMenuItem.Click += new System.EventHandler(this.rxProductBarcodeMatchToolStripMenuItem_Click);
            // 
            // eldermarkRxToolStripMenuItem
            // 
            this.eldermarkRxToolStripMenuItem.Name = "eldermarkRxToolStripMenuItem";
            this.eldermarkRxToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
            this.eldermarkRxToolStripMenuItem.Text = "Eldermark Rx";
            this.eldermarkRxToolStripMenuItem.Click += new System.EventHandler(this.eldermarkRxToolStripMenuItem_Click);
            // 
            // wiaScannerTestToolStripMenuItem
            // 
            this.wiaScannerTestToolStripMenuItem.Name = "wiaScannerTestToolStripMenuItem";
            this.wiaScannerTestToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
            this.wiaScannerTestToolStripMenuItem.Text = "Wia Scanner Test";
            this.wiaScannerTestToolStripMenuItem.Click += new System.EventHandler(this.wiaScannerTestToolStripMenuItem_Click);
            // 
            // reconcile835ToolStripMenuItem
            // 
            this.reconcile835ToolStripMenuItem.Name = "reconcile835ToolStripMenuItem";
            this.reconcile835ToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
            this.reconcile835ToolStripMenuItem.Text = "Reconcile 835";
            this.reconcile835ToolStripMenuItem.Click += new System.EventHandler(this.reconcile835ToolStripMenuItem_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.White;
            this.menuStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.menuStrip1.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.GripMargin = new System.Windows.Forms.Padding(0);
            this.menuStrip1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tlstripMenuFile,
            this.tlstripMenuRxProfile,
            this.tlStripMenuItem49,
            this.tlstripMenuReports,
            this.tlstripMenuBilling,
            this.tlstripMenuInventory,
            this.tlstripMenuAccountReceivables,
            this.tlstripMenuDispenseDriver,
            this.tlstripMenuNurHomeManagement,
            this.tlstripMenuAdminstration,
            this.toolStripMenuItem40,
            this.tlpTimer,
            this.helpToolStripMenuItem1,
            this.printScreenToolStripMenuItem,
            this.testToolStripMenuItem});
            this.menuStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.menuStrip1.ShowItemToolTips = true;
            this.menuStrip1.Size = new System.Drawing.Size(1257, 21);
            this.menuStrip1.TabIndex = 510;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // ProcessRx
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1257, 693);
            this.Controls.Add(this.pannelRightTool);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.panelContainer);
            this.Controls.Add(this.panelRx);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MaximizeBox = false;
            this.Name = "ProcessRx";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Rx Processing";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.ProcessRx_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ProcessRx_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ProcessRx_FormClosing);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picEduPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDrugImage)).EndInit();
            this.panelRx.ResumeLayout(false);
            this.panelRx.PerformLayout();
            this.grpHeader.ResumeLayout(false);
            this.grpHeader.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRefillHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxScanRx)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGVsearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            this.pannelRightTool.ResumeLayout(false);
            this.pannelRightTool.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
