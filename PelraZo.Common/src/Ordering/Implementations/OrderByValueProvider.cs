/*
 * Orders elements by the text of the value ValueProvider returns for each and returns a new list.
 * Null values become empty strings and sort first, and as text "10" sorts before "9".
 */
using Autodesk.Revit.DB;
using PelraZo.Common.Ordering.Interfaces;
using System.Collections.Generic;
using System.Linq;
using PelraZo.Common.ValueProviders.Interfaces;

namespace PelraZo.Common.Ordering.Implementations
{
    public class OrderByValueProvider : IOrderBy<List<Element>>
    {
        public string Name { get; set; }

        public string Guid { get; set; }

        public IValueProvider<Element, object> ValueProvider { get; set; }

        public List<Element> Order (List<Element> items)
        {
            return items?.OrderBy(x => ValueProvider.Provide(x)?.ToString() ?? "").ToList();
        }
    }
}
