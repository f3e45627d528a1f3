/*
 * Shows one XML message as a fully expanded tree and can print that tree as pages of image tiles.
 * The caller sets XmlData and the public labels before Load. Load normalises the text, parses it,
 * and has AddNode mirror the nodes recursively. Printing first captures the whole tree into
 * controlImage through PrepareTreeImage and GetImage. PrintDocPrintPage then cuts that image into
 * margin-sized tiles, one per page. It carries lastPrintPosition, currentDir, pageNumber and
 * nodeHeight from one page to the next, so button1_Click must reset them before each print.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Globalization;
using System.Runtime.InteropServices;


using static GARLADOR.Validation;
using GARLADOR.BLL;
using GlobalData;
using GARLADOR.ClaimProcess;


namespace BelmeRix.RxProcess
{
    public class ShowSureScriptMessageTree : Form
    {
        /// <summary>
        /// Native calls that GetImage uses to render the tree into a bitmap off screen.
        /// </summary>
        [DllImport("gdi32.dll")]
        private static extern IntPtr CreateCompatibleBitmap(IntPtr hDC, int width, int height);

        [DllImport("user32.dll")]
        private static extern IntPtr GetDC(IntPtr hWnd);

        [DllImport("user32.dll")]
        private static extern int ReleaseDC(IntPtr hWnd, IntPtr hDC);

        [DllImport("user32.dll")]
        private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, int lParam);

        /// <summary>
        /// Records whether the last step moved along a row of tiles (Horizontal) or down to the
        /// next row (Vertical).
        /// </summary>
        enum PrintDirection { Horizontal, Vertical };
        private readonly PrintDocument printDoc;
        private Image controlImage;
        private PrintDirection currentDir;
        /// <summary>
        /// Top-left corner of the next tile, in image pixels.
        /// </summary>
        private Point lastPrintPosition;
        /// <summary>
        /// Height of one tree row. Tile heights are trimmed to a multiple of it so a row is not
        /// split across pages.
        /// </summary>
        private int nodeHeight;
        private int pageNumber;
        /// <summary>
        /// Outer size of the tree minus its client size. This is subtracted from the image bounds
        /// when deciding whether more pages remain.
        /// </summary>
        private int scrollBarHeight;
        private int scrollBarWidth;
        public string XmlData = "";
        /// <summary>
        /// The first-page header is printed only when this is non-empty.
        /// </summary>
        private string title = string.Empty;
        private System.ComponentModel.IContainer components = null;

        public ShowSureScriptMessageTree()
        {
            InitializeComponent();

            lastPrintPosition = new Point(0, 0);

            printDoc = new PrintDocument();
            printDoc.PrintPage += new PrintPageEventHandler(PrintDocPrintPage);
        }

        private void ShowSureScriptMessageTree_Load(object sender, EventArgs e)
        {
            try
            {
                XmlDataDocument myDoc = new XmlDataDocument();
                myDoc.XmlResolver = null;
                // Every double quote becomes a single quote, including quotes in text content, so
                // the displayed text shows ' where the message had ".
                XmlData = XmlData.Replace("\"", "'");
                // A message without any declaration gets one prepended, whatever the existing
                // declaration's encoding spelling.
                if (!XmlData.Contains("<?xml version"))
                {
                    XmlData = "<?xml version='1.0' encoding='utf-8'?> " + XmlData;
                }
                myDoc.LoadXml(XmlData);

                // Index 0 is the declaration. Index 1 is the root element as long as nothing sits
                // between the declaration and the root. The tree's top label comes from
                // DocumentElement, but its children come from this node.
                XmlNode root = myDoc.ChildNodes[1];
                treeView1.Nodes.Clear();
                treeView1.Nodes.Add(new TreeNode(myDoc.DocumentElement.Name));
                TreeNode xmlRoot = treeView1.Nodes[0];
                AddNode(root, xmlRoot);
                // Expanding every node lets PrepareTreeImage reach all rows by walking
                // NextVisibleNode.
                treeView1.ExpandAll();
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("ShowSureScriptMessages", "ShowSureScriptMessageTree_Load", ex.Message, ex);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }




        /// <summary>
        /// Works depth first. Each XML child becomes a tree node labelled with its Name, and a node
        /// without children takes its InnerText as its label. For example,
        /// &lt;Name&gt;Aspirin&lt;/Name&gt; gives Name &gt; Aspirin, because its #text child is
        /// relabelled. An empty &lt;Note/&gt; ends up with an empty label.
        /// </summary>
        private void AddNode(XmlNode inXmlNode, TreeNode inTreeNode)
        {
            try
            {
                int count = 0;
                XmlNode xNode;
                TreeNode tNode;
                XmlNodeList nodeList;
                if (inXmlNode.HasChildNodes)
                {
                    nodeList = inXmlNode.ChildNodes;
                    for (count = 0; count <= nodeList.Count - 1; count++)
                    {
                        xNode = inXmlNode.ChildNodes[count];
                        inTreeNode.Nodes.Add(new TreeNode(xNode.Name));
                        // Nodes[count] is the node just added only because inTreeNode had no
                        // children before this loop.
                        tNode = inTreeNode.Nodes[count];
                        AddNode(xNode, tNode);
                    }
                }
                else
                {
                    inTreeNode.Text = inXmlNode.InnerText.ToString();
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("ShowSureScriptMessages", "AddNode", ex.Message, ex);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                PrintDialog pDlg = new PrintDialog();
                if (pDlg.ShowDialog() == DialogResult.OK)
                {
                    PrintDocument pdDocument = new PrintDocument();
                    // The capture must happen before Print, since PrintPage reads controlImage and
                    // nodeHeight. The position, direction and page counter are reset so every
                    // print starts at the top-left as page 1.
                    PrepareTreeImage(treeView1);
                    lastPrintPosition = new Point(0, 0);
                    currentDir = PrintDirection.Horizontal;
                    pageNumber = 0;

                    pdDocument.PrintPage += new PrintPageEventHandler(PrintDocPrintPage);
                    pdDocument.PrinterSettings.PrinterName = pDlg.PrinterSettings.PrinterName;
                    pdDocument.Print();


                    // The captured image is disposed once Print returns.
                    controlImage.Dispose();
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("ShowSureScriptMessages : Button1_click", "PrintImage", ex.Message, ex);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        private void ShowSureScriptMessageTree_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 27)
            {
                this.Close();
            }
        }
        #region Print Tree

        /// <summary>
        /// Makes a bitmap compatible with the screen and wraps it in an Image. It then sends the
        /// control a paint request for its client area, non-client area and child windows, targeted
        /// at the image's device context, so rows that are off screen are drawn as well.
        /// </summary>
        private Image GetImage(IntPtr handle, int width, int height)
        {
            const int PRF_CLIENT = 0x00000004;
            const int PRF_CHILDREN = 0x00000010;
            const int PRF_NONCLIENT = 0x00000002;

            IntPtr printDC = GetDC(IntPtr.Zero);
            IntPtr hBmp = CreateCompatibleBitmap(printDC, width, height);

            Image image = Image.FromHbitmap(hBmp);

            Graphics gFromImage = Graphics.FromImage(image);
            IntPtr hdcDest = gFromImage.GetHdc();

            SendMessage(handle, 0x0318, hdcDest, PRF_CHILDREN | PRF_CLIENT | PRF_NONCLIENT);

            gFromImage.ReleaseHdc(hdcDest);
            ReleaseDC(IntPtr.Zero, printDC);
            return image;
        }

        private void PrepareTreeImage(TreeView tree)
        {
            // Scrollbar sizes are measured before the tree is resized.
            scrollBarWidth = tree.Width - tree.ClientSize.Width;
            scrollBarHeight = tree.Height - tree.ClientSize.Height;

            // Scrolling the root into view makes the node bounds start from the top. The loop then
            // sums every visible row height and tracks the widest row's right edge.
            tree.Nodes[0].EnsureVisible();
            int height = tree.Nodes[0].Bounds.Height;
            nodeHeight = height;
            int right = tree.Nodes[0].Bounds.Right;
            TreeNode node = tree.Nodes[0].NextVisibleNode;
            while (node != null)
            {
                height += node.Bounds.Height;
                if (node.Bounds.Right > right)
                    right = node.Bounds.Right;
                node = node.NextVisibleNode;
            }

            int width = tree.Width;
            int height1 = tree.Height;
            BorderStyle borderKeeper = tree.BorderStyle;
            bool scrollableKeeper = tree.Scrollable;
            TreeNode selectedKeeper = tree.SelectedNode;
            // Clearing the selection keeps the highlight out of the captured image.
            tree.SelectedNode = null;
            DockStyle dockKeeper = tree.Dock;
            // The tree is temporarily resized to its full content and undocked, with no border, so
            // one capture holds every row. The saved values are restored right after.
            tree.Height = height + scrollBarHeight;
            tree.Width = right + scrollBarWidth;
            tree.BorderStyle = BorderStyle.None;
            tree.Dock = DockStyle.None;

            controlImage = GetImage(tree.Handle, tree.Width, tree.Height);

            tree.BorderStyle = borderKeeper;
            tree.Width = width;
            tree.Height = height1;
            tree.Dock = dockKeeper;
            tree.Scrollable = scrollableKeeper;
            tree.SelectedNode = selectedKeeper;

            // Lets pending messages run, such as repainting the tree at its restored size, before
            // printing begins.
            System.Windows.Forms.Application.DoEvents();
        }

        /// <summary>
        /// Worked example with scrollbars of 0: a 1200x2000 image and 650x896 tiles. The pages
        /// start at (0,0), (651,0), (0,897), (651,897), (0,1794) and (651,1794). On the sixth page
        /// the tile reaches bottom 2690 and right 1301, both past the image, so HasMorePages stays
        /// false. The +1 steps move past each tile's edge.
        /// </summary>
        private void PrintDocPrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                pageNumber++;
                Graphics g = e.Graphics;
                Rectangle partImage = new Rectangle(lastPrintPosition, e.MarginBounds.Size);
                Rectangle destRect = e.MarginBounds;
                // For example, a margin height of 900 with 16-pixel rows trims the tile to 896. A
                // nodeHeight of 0 makes this modulo throw, and the outer catch reports it.
                if (partImage.Height % nodeHeight > 0)
                    partImage.Height -= partImage.Height % nodeHeight;

                try
                {
                    // If drawing a tile fails, the error is ignored and paging carries on.
                    g.DrawImage(controlImage, destRect, partImage, GraphicsUnit.Pixel);
                }
                catch
                {
                }

                // This check uses the tile just drawn, before the position moves, so any image
                // left below or to the right requests another page.
                if ((controlImage.Height - scrollBarHeight > partImage.Bottom)
                    || (controlImage.Width - scrollBarWidth > partImage.Right))
                {
                    e.HasMorePages = true;
                }

                if (currentDir == PrintDirection.Horizontal)
                {
                    if (partImage.Right < controlImage.Width - scrollBarWidth)
                        lastPrintPosition.X += partImage.Width + 1;
                    else
                    {
                        lastPrintPosition.X = 0;
                        lastPrintPosition.Y += partImage.Height + 1;
                        currentDir = PrintDirection.Vertical;
                    }
                }
                else if (currentDir == PrintDirection.Vertical)
                {
                    if (currentDir == PrintDirection.Vertical && partImage.Right < controlImage.Width - scrollBarWidth)
                    {
                        currentDir = PrintDirection.Horizontal;
                        lastPrintPosition.X += partImage.Width + 1;
                    }
                    else
                    {
                        lastPrintPosition.Y += partImage.Height + 1;
                    }
                }

                Brush brush = new SolidBrush(Color.Black);
                String pageString = pageNumber.ToString(NumberFormatInfo.CurrentInfo);
                Font footerFont = new Font(FontFamily.GenericSansSerif, 10);
                SizeF sizeString = g.MeasureString(pageString, footerFont);


                // The page number is centred horizontally and placed halfway between the margin
                // bottom and the page bottom. For example, with a margin bottom of 1000 and a page
                // bottom of 1100, y is 1050.
                PointF pageLocation = new PointF(e.PageBounds.Width / 2, e.MarginBounds.Bottom + (e.PageBounds.Bottom - e.MarginBounds.Bottom) / 2);

                PointF stringLocation = new PointF(pageLocation.X - (sizeString.Width / 2), pageLocation.Y - (sizeString.Height / 2));

                g.DrawString(pageString, footerFont, brush, stringLocation);

                if (pageNumber == 1 && title.Length > 0)
                {
                    Font headerFont = new Font(FontFamily.GenericSansSerif, 24, FontStyle.Bold, GraphicsUnit.Point);
                    SizeF sizeHeader = g.MeasureString(title, headerFont);
                    // The title is centred vertically within the top margin, starting at the left
                    // margin.
                    PointF headerLocation = new PointF(e.MarginBounds.Left, ((e.MarginBounds.Top - e.PageBounds.Top) / 2) - (sizeHeader.Height / 2));

                    g.DrawString(title, headerFont, brush, headerLocation);
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("ShowSureScriptMessages", "PrintDocPrintPage", ex.Message, ex);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);            
        } 

        #endregion


        #region Designer Code
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        public System.Windows.Forms.TreeView treeView1;
        private Label label1;
        private Label label2;
        private Label lblMessageType;
        public Label lblRxValue;
        public Label lblMessageTypeValue;

        private void InitializeComponent()
        {
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblRxValue = new System.Windows.Forms.Label();
            this.lblMessageType = new System.Windows.Forms.Label();
            this.lblMessageTypeValue = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // treeView1
            // 
            this.treeView1.Location = new System.Drawing.Point(13, 46);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(714, 440);
            this.treeView1.TabIndex = 0;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(251, 492);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(110, 23);
            this.button1.TabIndex = 1;
            this.button1.Text = "Print";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(367, 492);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(110, 23);
            this.button2.TabIndex = 2;
            this.button2.Text = "Cancel";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(13, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(155, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "View Sure Script Message";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(198, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Rx#    :";
            // 
            // lblRxValue
            // 
            this.lblRxValue.AutoSize = true;
            this.lblRxValue.Location = new System.Drawing.Point(245, 25);
            this.lblRxValue.Name = "lblRxValue";
            this.lblRxValue.Size = new System.Drawing.Size(27, 13);
            this.lblRxValue.TabIndex = 5;
            this.lblRxValue.Text = "Rx#";
            // 
            // lblMessageType
            // 
            this.lblMessageType.AutoSize = true;
            this.lblMessageType.Location = new System.Drawing.Point(409, 25);
            this.lblMessageType.Name = "lblMessageType";
            this.lblMessageType.Size = new System.Drawing.Size(95, 13);
            this.lblMessageType.TabIndex = 6;
            this.lblMessageType.Text = "Message Type     :";
            // 
            // lblMessageTypeValue
            // 
            this.lblMessageTypeValue.AutoSize = true;
            this.lblMessageTypeValue.Location = new System.Drawing.Point(512, 25);
            this.lblMessageTypeValue.Name = "lblMessageTypeValue";
            this.lblMessageTypeValue.Size = new System.Drawing.Size(27, 13);
            this.lblMessageTypeValue.TabIndex = 7;
            this.lblMessageTypeValue.Text = "Rx#";
            // 
            // ShowSureScriptMessageTree
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(739, 527);
            this.Controls.Add(this.lblMessageTypeValue);
            this.Controls.Add(this.lblMessageType);
            this.Controls.Add(this.lblRxValue);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.treeView1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ShowSureScriptMessageTree";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ShowSureScriptMessageTree";
            this.Load += new System.EventHandler(this.ShowSureScriptMessageTree_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ShowSureScriptMessageTree_KeyPress);
            this.ResumeLayout(false);
            this.PerformLayout();

        } 
        #endregion
    }
}
