using System.Windows.Controls;

namespace PelraZo.SmartBrowser.UI.Views.FamiliesBrowses
{
    /// <summary>
    /// Logique d'interaction pour TagsListView.xaml
    /// </summary>
    public partial class TagsListView : UserControl
    {
        public TagsListView()
        {
            // Loads the XAML layout and assigns listBox, which is an ItemsControl despite its
            // name.
            InitializeComponent();
        }
    }
}
