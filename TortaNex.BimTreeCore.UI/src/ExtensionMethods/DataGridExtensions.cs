using System;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Input;

namespace TortaNex.Common.ExtensionMethods
{
    public static class DataGridExtensions
    {
        /// <summary>
        /// A letter key selects, and scrolls to, the next row after the selected one (wrapping
        /// round) whose text starts with that letter; other keys do nothing.
        /// </summary>
        public static void SelectRowByKeyPress(this DataGrid dataGrid, Key key)
        {
            if (key < Key.A || key > Key.Z)
            {
                return;
            }

            var rows = dataGrid.Items.Cast<object>().ToList();
            for (int step = 1; step <= rows.Count; step++)
            {
                var row = rows[(dataGrid.SelectedIndex + step) % rows.Count];
                if (row?.ToString().StartsWith(key.ToString(), StringComparison.OrdinalIgnoreCase) == true)
                {
                    dataGrid.SelectedItem = row;
                    dataGrid.ScrollIntoView(row);
                    return;
                }
            }
        }
    }
}
