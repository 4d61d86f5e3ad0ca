/*
 * WPF user control whose code-behind just loads the layout declared in its XAML.
 */
using System.Windows.Controls;

namespace PelraZo.SmartBrowser.UI.Views.FamiliesBrowses
{
    /// <summary>
    /// Logique d'interaction pour FamilyControlView.xaml
    /// </summary>
    public partial class FamilyControlView : UserControl
    {
        public FamilyControlView()
        {
            // Code that touches named markup elements must come after this call.
            InitializeComponent();
        }
    }
}
