using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using HarmonyLib;

namespace GARLADOR
{
    /// <summary>
    /// Lets a list control take SelectedValue as the screens give it (mostly as text, e.g. a
    /// record id read from a row with ToString) whatever the type of its value column, the way
    /// the .NET Framework's binding finds the item. Mono's list controls compare the value
    /// as given, so "2001" never matches the number 2001; this converts the value to the
    /// column's type first; a value that does not convert throws, as the Framework's does.
    /// Install once at start.
    /// </summary>
    public static class ComboValueMatch
    {
        static bool installed;

        public static void Install()
        {
            if (installed)
            {
                return;
            }
            installed = true;
            new Harmony("GARLADOR.ComboValueMatch").Patch(AccessTools.PropertySetter(typeof(ListControl), "SelectedValue"),
                new HarmonyMethod(typeof(ComboValueMatch), "BeforeSelectedValue"));
        }

        static void BeforeSelectedValue(ListControl __instance, ref object value)
        {
            if (value == null || value is DBNull || string.IsNullOrEmpty(__instance.ValueMember) || __instance.DataSource == null || __instance.BindingContext == null)
            {
                return;
            }
            CurrencyManager manager = __instance.BindingContext[__instance.DataSource] as CurrencyManager;
            PropertyDescriptor column = manager == null ? null : manager.GetItemProperties().Find(__instance.ValueMember, true);
            if (column == null || column.PropertyType.IsInstanceOfType(value))
            {
                return;
            }
            // A value that is no value of the column (say "" for a number) throws here, as the
            // Framework's search of a table's rows does, and the selection stays as it was.
            try
            {
                value = column.Converter.CanConvertFrom(value.GetType())
                    ? column.Converter.ConvertFrom(null, CultureInfo.InvariantCulture, value)
                    : Convert.ChangeType(value, column.PropertyType, CultureInfo.InvariantCulture);
            }
            catch when (!(manager.List is System.Data.DataView))
            {
                // Other lists are searched by the value as given, which matches no item.
            }
        }
    }
}
