/*
 * Supplies the ordering choices ID then Mark, as a new list of new instances on each Provide call;
 * OrderByViewModel picks the first, ID, when neither the requested nor the default identifier
 * matches.
 */
using System.Collections.Generic;
using PelraZo.Common.Ordering.Implementations;
using PelraZo.Common.Ordering.Interfaces;
using PelraZo.Common.ValueProviders.Interfaces;
using Autodesk.Revit.DB;

namespace PelraZo.Common.Ordering.Providers
{
    public class ElementIdAndMarkOrderingProvider : IProvider<List<IOrderBy<List<Element>>>>
    {
        public List<IOrderBy<List<Element>>> Provide ()
        {
            return new List<IOrderBy<List<Element>>>
            {
                new OrderByElementsId(),
                new OrderByElementMark()
            };
        }
    }
}
