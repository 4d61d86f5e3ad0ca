/*
 * Filter that matches BIM elements for which the injected value provider yields no parameter.
 * Belongs passes the item's underlying Element to the provider, or null when the item is null.
 * Reset does nothing.
 */
using PelraZo.BimCore.Models.BimElement;
using PelraZo.Common.Filtering.Interfaces;
using PelraZo.Common.ValueProviders.Interfaces;
using Autodesk.Revit.DB;
using System;

namespace PelraZo.BimCore.Filtering
{
    public class NullParameterIBimElemFilter : IFilter<IBimElement>
    {
        public string Name { get; set; }
        public string Guid { get; set; }
        public IValueProvider<Element, Parameter> ValueProvider { get; set; }

        public NullParameterIBimElemFilter(IValueProvider<Element, Parameter> valueProvider)
        {
            ValueProvider = valueProvider;
        }


        public bool Belongs(IBimElement item)
        {
            // If the provider returns null for an element lacking the parameter, Belongs is true.
            // If the provider throws, or ValueProvider is null, Belongs is false.
            try { return ValueProvider.Provide(item?.E) == null; }
            catch {}
            return false;
        }

        public void Reset() { }
    }
}
