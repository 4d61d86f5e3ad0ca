/*
 * WPF user control whose code-behind just loads its XAML layout.
 */
using System.Windows.Controls;

namespace PelraZo.SmartBrowser.UI.Views.FamiliesBrowses
{
    /// <summary>
    /// Logique d'interaction pour FamilyTypeView.xaml
    /// </summary>
    public partial class FamilyTypeView : UserControl
    {
        public FamilyTypeView()
        {
            // Named elements from the markup stay null until this call runs.
            InitializeComponent();
        }
    }
}
