/*
 * Supplies BIM elements for a fixed set of built-in categories. The list is captured at
 * construction and handed to an injected by-categories provider on every Provide call. Neither
 * constructor argument is validated.
 */
using Autodesk.Revit.DB;
using PelraZo.BimCore.Models.BimElement;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics.CodeAnalysis;

namespace PelraZo.BimCore.Services.ElementProviders
{
    public class BimElementsByCategoriesProvider : IIBimElementsProvider
    {
        private List<BuiltInCategory> Categories;
        private IIBimElementsByCategoriesProvider _elementsProviderByCategories;

        public BimElementsByCategoriesProvider(
            List<BuiltInCategory> categories,
            IIBimElementsByCategoriesProvider elementsProviderByCategories
            )
        {
            Categories = categories;
            _elementsProviderByCategories = elementsProviderByCategories;
        }

        public IEnumerable<IBimElement> Provide()
        {
            // The same list instance is passed each time, so later changes the caller makes to
            // that list change what is requested.
            return _elementsProviderByCategories.Provide(Categories);
        }
    }
}
