/*
 * WPF user control code-behind whose only behavior is loading its XAML layout.
 */
using System.Windows.Controls;

namespace PelraZo.SmartBrowser.UI.Views.OptionsView.CloudLibraryRepository
{
    /// <summary>
    /// Interaction logic for CloudLibraryRepositoryView.xaml
    /// </summary>
    public partial class CloudLibraryRepositoryView : UserControl
    {
        public CloudLibraryRepositoryView()
        {
            // Skipping this call leaves the control empty.
            InitializeComponent();
        }
    }
}
