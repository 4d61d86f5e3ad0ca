using Autodesk.Revit.DB;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PelraZo.BimTreeCore.UI.QuickHide.Models
{
    public static class QuickHideTreeBuilder
    {
        /// <summary>
        /// Groups the elements of the view by category: those it shows and those hidden in it,
        /// which the view's collector leaves out. Elements that cannot be hidden or have no
        /// category are skipped. Each node is ticked when none of its elements is hidden.
        /// </summary>
        public static List<QuickHideNode> Build(View view, Action<QuickHideNode> checkedChanged)
        {
            var doc = view.Document;
            var shown = new FilteredElementCollector(doc, view.Id).WhereElementIsNotElementType();
            var hidden = new FilteredElementCollector(doc).WhereElementIsNotElementType().Where(e => e.IsHidden(view));

            var nodes = new List<QuickHideNode>();

            foreach (var group in shown.Concat(hidden)
                         .Where(e => e.Category != null && e.CanBeHidden(view))
                         .GroupBy(e => e.Category.Name)
                         .OrderBy(g => g.Key))
            {
                var elements = group.OrderBy(e => e.Name).ToList();
                var node = new QuickHideNode(group.Key, elements.Select(e => e.Id).ToList(), elements.All(e => !e.IsHidden(view)));

                foreach (var e in elements)
                {
                    var child = new QuickHideNode(e.Name + " [" + e.Id + "]", new List<ElementId> { e.Id }, !e.IsHidden(view));
                    child.CheckedChanged += checkedChanged;
                    node.Children.Add(child);
                }

                node.CheckedChanged += checkedChanged;
                nodes.Add(node);
            }

            return nodes;
        }
    }
}
