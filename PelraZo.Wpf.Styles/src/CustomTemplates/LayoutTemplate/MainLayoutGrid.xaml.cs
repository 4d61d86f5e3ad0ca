using System.Windows.Controls;

namespace PelraZo.Wpf.Styles.CustomTemplates.LayoutTemplate
{
    /// <summary>
    /// Interaction logic for MainLayoutGrid.xaml
    /// </summary>
    public partial class MainLayoutGrid : UserControl
    {
        /// <summary>
        /// InitializeComponent loads the markup content; without it the control renders empty.
        /// </summary>
        public MainLayoutGrid() => InitializeComponent();
    }
}
