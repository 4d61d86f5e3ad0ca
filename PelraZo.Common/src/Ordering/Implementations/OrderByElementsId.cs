/*
 * Ordering option that sorts elements ascending by the key that x.Id.IntOrLong() gives and returns
 * a new list; a null list gives null, and elements with equal keys keep their order.
 */
using PelraZo.Utilities.Extensions;
using Autodesk.Revit.DB;
using PelraZo.Common.Ordering.Interfaces;
using System.Collections.Generic;
using System.Linq;
using Ac.Mui;

namespace PelraZo.Common.Ordering.Implementations
{
    public class OrderByElementsId : IOrderBy<List<Element>>
    {
        public List<Element> Order (List<Element> items)
        {
            return items?.OrderBy(x => x.Id.IntOrLong()).ToList();
        }

        public string Name { get; set; } = Localization.GetString("globalCaptionOrderByID", "ID");

        public string Guid { get; set; } = "7ED87C8E-D77D-470C-8C4D-5C4E72BBACC6";
    }
}
