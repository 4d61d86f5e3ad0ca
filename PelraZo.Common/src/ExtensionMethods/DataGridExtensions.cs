using System;
using System.Windows.Controls;
using System.Windows.Input;

namespace PelraZo.Common.ExtensionMethods
{
    public static class DataGridExtensions
    {
        /// <summary>
        /// On a letter or digit key, selects and scrolls to the next row after the selected one
        /// (wrapping) whose text starts with that character, case-insensitive. Other keys do
        /// nothing.
        /// </summary>
        public static void SelectRowByKeyPress(this DataGrid grid, Key key)
        {
            string start;
            if (key >= Key.A && key <= Key.Z)
            {
                start = ((char) ('A' + (key - Key.A))).ToString();
            }
            else if (key >= Key.D0 && key <= Key.D9)
            {
                start = ((char) ('0' + (key - Key.D0))).ToString();
            }
            else if (key >= Key.NumPad0 && key <= Key.NumPad9)
            {
                start = ((char) ('0' + (key - Key.NumPad0))).ToString();
            }
            else
            {
                return;
            }

            var count = grid.Items.Count;
            for (var i = 1; i <= count; i++)
            {
                var item = grid.Items[(grid.SelectedIndex + i) % count];
                if (item?.ToString()?.StartsWith(start, StringComparison.OrdinalIgnoreCase) == true)
                {
                    grid.SelectedItem = item;
                    grid.ScrollIntoView(item);
                    return;
                }
            }
        }
    }
}
