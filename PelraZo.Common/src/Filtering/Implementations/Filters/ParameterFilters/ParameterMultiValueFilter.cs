/*
 * Accepts an element when at least one string in Criteria satisfies CriteriaComparer against the
 * value read through ValueProvider. Each string is first converted by CriteriaValueConverterToApi.
 */
using PelraZo.Common.Filtering.Interfaces;
using PelraZo.Common.ValueConverter.Implementations;
using PelraZo.Common.ValueConverter.Interfaces;
using PelraZo.Common.ValueProviders.Interfaces;
using Autodesk.Revit.DB;

namespace PelraZo.Common.Filtering.Implementations.Filters.ParameterFilters
{
    public class ParameterMultiValueFilter : IFilter<Element>
    {
        public string Name { get; set; }
        public string Guid { get; set; }
        public List<string> Criteria { get; set; }
        public IValueGeterAndSetter<Element, Parameter, object> ValueProvider { get; set; }
        public ICriteriaComparer<Element, Parameter, object> CriteriaComparer { get; set; }

        public bool Belongs(Element item)
        {
            // An empty Criteria list rejects every element. When CriteriaComparer is null, the
            // conversion is skipped and any non-empty list passes. Exceptions are not caught.
            return Criteria.Any(c => CriteriaComparer?.MeetsCriteria(item, ValueProvider, CriteriaValueConverterToApi.Convert(c, true)) ?? true);
        }

        public void Reset()
        {
        }

        public IValueConverter<object, object> CriteriaValueConverterToApi { get; set; } = new EmptyValueConverter();
    }
}
