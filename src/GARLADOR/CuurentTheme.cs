using System.Drawing;

namespace GARLADOR
{
    /// <summary>The colours of buttons and grids that ClsGeneral paints with.</summary>
    public class CuurentTheme
    {
        public Color ButtonBackColor = Color.Empty;
        public Color ButtonForeColor = Color.Black;
        public Color ButtonDisabledBackColor = Color.Gainsboro;
        public Color ButtonSelectedBackColor = Color.LightBlue;
        public Color GridAlternateBackColor = Color.AliceBlue;
    }
}
