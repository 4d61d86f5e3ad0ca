using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using PelraZo.BimTreeCore.UI.QuickHide.Handlers;
using PelraZo.BimTreeCore.UI.QuickHide.Models;

namespace PelraZo.BimTreeCore.UI.QuickHide.Windows
{
    /// <summary>
    /// Quick Hide's modeless window listing the active view's elements by category; unticking a
    /// node hides its elements in that view, ticking shows them again (through an external event).
    /// The WPF window itself (<see cref="QuickHideTreeView"/>) is only touched in Show.
    /// </summary>
    public class QuickHideTreeWindow
    {
        private static QuickHideTreeWindow _instance;

        private readonly QuickHideHandler _handler = new QuickHideHandler();
        private ExternalEvent _externalEvent;
        private View _view;

        public UIApplication UiApp { get; private set; }

        public static QuickHideTreeWindow GetInstance()
        {
            return _instance ??= new QuickHideTreeWindow();
        }

        public void Show(UIApplication uiApp)
        {
            UiApp = uiApp;
            _externalEvent ??= ExternalEvent.Create(_handler);
            _view = UiApp.ActiveUIDocument?.Document.ActiveView;
            QuickHideTreeView.ShowTree(_view == null ? null : QuickHideTreeBuilder.Build(_view, OnCheckedChanged));
        }

        private void OnCheckedChanged(QuickHideNode node)
        {
            _handler.Request(_view, node.ElementIds, !node.IsChecked);
            _externalEvent.Raise();
        }
    }
}
