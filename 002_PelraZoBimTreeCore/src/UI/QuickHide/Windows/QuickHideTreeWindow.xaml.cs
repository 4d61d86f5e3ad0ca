using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using PelraZo.BimTreeCore.UI.QuickHide.Handlers;
using PelraZo.BimTreeCore.UI.QuickHide.Models;
using System.Windows;

namespace PelraZo.BimTreeCore.UI.QuickHide.Windows
{
    /// <summary>
    /// Modeless window listing the active view's elements by category; unticking a node hides its
    /// elements in that view, ticking shows them again (through an external event).
    /// </summary>
    public partial class QuickHideTreeWindow : Window
    {
        private static QuickHideTreeWindow _instance;

        private readonly QuickHideHandler _handler = new QuickHideHandler();
        private readonly ExternalEvent _externalEvent;
        private View _view;

        public UIApplication UiApp { get; private set; }

        private QuickHideTreeWindow()
        {
            InitializeComponent();
            _externalEvent = ExternalEvent.Create(_handler);
            Closed += (s, e) => _instance = null;
        }

        /// <summary>
        /// The open window, or a new one when none is open.
        /// </summary>
        public static QuickHideTreeWindow GetInstance()
        {
            return _instance ??= new QuickHideTreeWindow();
        }

        public void Show(UIApplication uiApp)
        {
            UiApp = uiApp;
            _view = UiApp.ActiveUIDocument?.Document.ActiveView;
            NavigationTree.ElementFilterTreeView.ItemsSource = _view == null ? null : QuickHideTreeBuilder.Build(_view, OnCheckedChanged);

            Show();
            Activate();
        }

        private void OnCheckedChanged(QuickHideNode node)
        {
            _handler.Request(_view, node.ElementIds, !node.IsChecked);
            _externalEvent.Raise();
        }
    }
}
