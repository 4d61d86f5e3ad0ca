/*
 * Subclasses DataGrid and adds two boolean dependency properties, both defaulting to false. It
 * also points default-style lookup at its own type, so its template comes from the theme
 * dictionary that the assembly-level ThemeInfo places in this assembly rather than from the stock
 * DataGrid style.
 */
using System.Windows;
using System.Windows.Controls;

[assembly: ThemeInfo(ResourceDictionaryLocation.None, ResourceDictionaryLocation.SourceAssembly)]

namespace PelraZo.Wpf.Styles.CustomTemplates.DataGrids
{
    public class BaseDataGrid : DataGrid
    {
        public static readonly DependencyProperty NoScrollProperty = DependencyProperty.Register("NoScroll", typeof(bool), typeof(BaseDataGrid), new PropertyMetadata(false));
        public bool NoScroll
        {
            get => (bool)GetValue(NoScrollProperty);
            set => SetValue(NoScrollProperty, value);
        }

        public static readonly DependencyProperty RowHeadersVisibleProperty = DependencyProperty.Register("RowHeadersVisible", typeof(bool), typeof(BaseDataGrid), new PropertyMetadata(false));
        public bool RowHeadersVisible
        {
            get => (bool)GetValue(RowHeadersVisibleProperty);
            set => SetValue(RowHeadersVisibleProperty, value);
        }

        static BaseDataGrid()
        {
            // Without this override, WPF would keep resolving the style keyed by typeof(DataGrid),
            // and any template defined for BaseDataGrid would be ignored.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(BaseDataGrid), new FrameworkPropertyMetadata(typeof(BaseDataGrid)));
        }
    }
}
