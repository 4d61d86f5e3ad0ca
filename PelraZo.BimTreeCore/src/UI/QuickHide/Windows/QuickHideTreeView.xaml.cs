using System.Collections;
using System.Windows;

namespace PelraZo.BimTreeCore.UI.QuickHide.Windows
{
    /// <summary>
    /// The WPF window of <see cref="QuickHideTreeWindow"/>: one modeless window at a time, made again
    /// after it was closed.
    /// </summary>
    public partial class QuickHideTreeView : Window
    {
        private static QuickHideTreeView _open;

        private QuickHideTreeView()
        {
            InitializeComponent();
            Closed += (s, e) => _open = null;
        }

        public static void ShowTree(IEnumerable nodes)
        {
            _open ??= new QuickHideTreeView();
            _open.NavigationTree.ElementFilterTreeView.ItemsSource = nodes;
            _open.Show();
            _open.Activate();
        }
    }
}
