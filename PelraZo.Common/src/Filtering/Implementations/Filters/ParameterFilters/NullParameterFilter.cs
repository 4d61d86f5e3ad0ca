/*
 * Accepts elements for which ValueProvider returns a null parameter. Any exception yields false,
 * so an element whose lookup throws is rejected here and also by NotNullParameterFilter with the
 * same provider.
 */
using PelraZo.Common.Filtering.Interfaces;
using PelraZo.Common.ValueProviders.Interfaces;
using Autodesk.Revit.DB;

namespace PelraZo.Common.Filtering.Implementations.Filters.ParameterFilters
{
    public class NullParameterFilter : IFilter<Element>
    {
        public string Name { get; set; }
        public string Guid { get; set; }
        public IValueProvider<Element, Parameter> ValueProvider { get; set; }

        public NullParameterFilter(IValueProvider<Element, Parameter> valueProvider)
        {
            ValueProvider = valueProvider;
        }

        public bool Belongs(Element item)
        {
            try
            {
                var value = ValueProvider.Provide(item);
                // Only a returned null counts; a thrown exception is not treated as a missing
                // parameter.
                return (value == null);
            }
            catch
            {
                //element didnot have parameter set 
            }
            return false;
        }

        public void Reset()
        {

        }
    }
}
