/*
 * Accepts elements for which ValueProvider returns a non-null parameter. Any exception yields
 * false, including one from a null ValueProvider, so a failing lookup counts as a rejection rather
 * than a match.
 */
using PelraZo.Common.Filtering.Interfaces;
using PelraZo.Common.ValueProviders.Interfaces;
using Autodesk.Revit.DB;

namespace PelraZo.Common.Filtering.Implementations.Filters.ParameterFilters
{
    public class NotNullParameterFilter : IFilter<Element>
    {
        public string Name { get; set; }
        public string Guid { get; set; }
        public IValueProvider<Element, Parameter> ValueProvider { get; set; }

        /// <summary>
        /// The provider can be replaced later through the public property.
        /// </summary>
        public NotNullParameterFilter(IValueProvider<Element, Parameter> valueProvider)
        {
            ValueProvider = valueProvider;
        }

        public bool Belongs(Element item)
        {
            try
            {
                var value = ValueProvider.Provide(item);
                return (value != null);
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
