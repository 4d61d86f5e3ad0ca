/*
 * Ordering option that leaves the list as it is: Order returns the same list instance it was
 * given, including null.
 */
using System.Collections.Generic;
using PelraZo.Common.Ordering.Interfaces;
using Autodesk.Revit.DB;
using Ac.Mui;

namespace PelraZo.Common.Ordering.Implementations
{
    public class OrderByElementsEmpty : IOrderBy<List<Element>>
    {
        public List<Element> Order (List<Element> items)
        {
            return items;
        }

        public string Name { get; set; } = Localization.GetString("globalCaptionOrderByEmpty", "none");

        public string Guid { get; set; } = "F44B0DCA-5214-41BA-9697-B65A1672A223";
    }
}
