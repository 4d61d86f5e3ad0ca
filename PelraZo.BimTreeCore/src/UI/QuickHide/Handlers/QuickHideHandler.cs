using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using System.Collections.Generic;

namespace PelraZo.BimTreeCore.UI.QuickHide.Handlers
{
    /// <summary>
    /// Hides or shows elements in a view when Revit runs the external event; requests made while
    /// the event is pending are queued and all run in order, each in its own transaction.
    /// </summary>
    public class QuickHideHandler : IExternalEventHandler
    {
        private readonly Queue<(View View, List<ElementId> Ids, bool Hide)> _requests = new Queue<(View, List<ElementId>, bool)>();

        public void Request(View view, List<ElementId> ids, bool hide)
        {
            _requests.Enqueue((view, ids, hide));
        }

        public void Execute(UIApplication app)
        {
            while (_requests.Count > 0)
            {
                var r = _requests.Dequeue();

                using (var t = new Transaction(r.View.Document, GetName()))
                {
                    t.Start();

                    if (r.Hide)
                    {
                        r.View.HideElements(r.Ids);
                    }
                    else
                    {
                        r.View.UnhideElements(r.Ids);
                    }

                    t.Commit();
                }
            }
        }

        public string GetName()
        {
            return "Quick Hide";
        }
    }
}
