using Autodesk.Revit.DB;
using PelraZo.BimCore.Models.BimElement;
using System.Collections.Generic;

namespace PelraZo.BimCore.Services.ElementProviders
{
    /// <summary>
    /// Gathers the model's elements of the given categories.
    /// </summary>
    public interface IIBimElementsByCategoriesProvider
    {
        IEnumerable<IBimElement> Provide(List<BuiltInCategory> categories);
    }
}
