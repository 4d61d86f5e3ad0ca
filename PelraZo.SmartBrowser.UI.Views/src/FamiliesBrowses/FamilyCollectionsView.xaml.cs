/*
 * WPF user control whose code-behind just loads the layout declared in its XAML.
 */
using System.Windows.Controls;

namespace PelraZo.SmartBrowser.UI.Views.FamiliesBrowses
{
    /// <summary>
    /// Logique d'interaction pour FamilyCollectionsView.xaml
    /// </summary>
    public partial class FamilyCollectionsView : UserControl
    {
        public FamilyCollectionsView()
        {
            // Named elements from the markup stay null until this call runs.
            InitializeComponent();
        }
    }
}
