using System;

namespace GARLADOR
{
    public partial class profile : System.Windows.Forms.Form
    {
        /// <summary>
        /// Where the barcode of an MTS label page goes: its left edge and the top of the row
        /// under the last filled block (the page holds rowCount blocks, rowRemain of them empty,
        /// each verticalGap high).
        /// </summary>
        private double[] getbarcodeCoord(int rowCount, int page, int rowRemain, int verticalGap)
        {
            int filled = Math.Max(0, rowCount - rowRemain);
            return new double[] { 455, 20 + filled * verticalGap };
        }
    }
}
