/*
 * WPF user control code-behind whose only logic is loading its XAML-defined content when
 * constructed.
 */
using System.Windows;
using System.Windows.Controls;

namespace PelraZo.BimTreeCore.UI.Model
{
    /// <summary>
    /// Interaction logic for NavigationTreeView.xaml
    /// </summary>
    public partial class NavigationTreeView : UserControl
    {
        public NavigationTreeView()
        {
            // Loads the markup; any XAML-named element fields stay null until this call runs.
            InitializeComponent();
        }
    }
}
