using System.Windows.Controls;

namespace PelraZo.SmartBrowser.UI.Views.FamiliesBrowses
{
    /// <summary>
    /// Logique d'interaction pour TagView.xaml
    /// </summary>
    public partial class TagView : UserControl
    {
        public TagView()
        {
            // Loads the XAML layout; the view holds only an empty Grid.
            InitializeComponent();
        }
    }
}
