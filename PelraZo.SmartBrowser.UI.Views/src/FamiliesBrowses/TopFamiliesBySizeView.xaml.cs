/*
 * WPF user control whose code-behind just loads the layout declared in its XAML.
 */
using System.Windows.Controls;

namespace PelraZo.SmartBrowser.UI.Views.FamiliesBrowses
{
    /// <summary>
    /// Logique d'interaction pour TopFamiliesBySizeView.xaml
    /// </summary>
    public partial class TopFamiliesBySizeView : UserControl
    {
        public TopFamiliesBySizeView()
        {
            // Code that touches named markup elements must come after this call.
            InitializeComponent();
        }
    }
}
