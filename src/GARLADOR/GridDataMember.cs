using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using HarmonyLib;

namespace GARLADOR
{
    /// <summary>
    /// A grid's data member that names no list of the data source it is given is dropped, and so
    /// is any data member when the grid's source is set to null (the .NET Framework's
    /// DataGridView drops it then), so that the grid shows the source itself. The search grids'
    /// designers carry a data member ("PName") of a column; Mono's grid throws on such a member
    /// where the Framework's shows no rows until its source is next cleared.
    /// Install once at start.
    /// </summary>
    public static class GridDataMember
    {
        static bool installed;

        public static void Install()
        {
            if (installed)
            {
                return;
            }
            installed = true;
            Harmony harmony = new Harmony("GARLADOR.GridDataMember");
            harmony.Patch(AccessTools.PropertySetter(typeof(DataGridView), "DataSource"),
                prefix: new HarmonyMethod(typeof(GridDataMember), "BeforeDataSource"));
        }

        static void BeforeDataSource(DataGridView __instance, object __0)
        {
            string member = __instance.DataMember;
            if (string.IsNullOrEmpty(member) || member.Contains("."))
            {
                return;
            }
            if (__0 == null)
            {
                __instance.DataMember = "";
                return;
            }
            PropertyDescriptor property = ListBindingHelper.GetListItemProperties(__0).Find(member, true);
            if (property == null || !typeof(IList).IsAssignableFrom(property.PropertyType))
            {
                __instance.DataMember = "";
            }
        }
    }
}
