using System.Windows.Forms;

namespace GARLADOR.Controls
{
    /// <summary>
    /// The grid that a SearchComboNew drops its matches into (SetCtr) and that the main window
    /// places for it. The screens use the members of the DataGridView it is.
    /// </summary>
    public class MyDataGrivView : DataGridView
    {
    }
}
