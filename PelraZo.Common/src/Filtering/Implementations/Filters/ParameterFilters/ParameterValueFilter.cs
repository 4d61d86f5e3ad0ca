/*
 * Tests one element against a single criterion: Criteria is converted by
 * CriteriaValueConverterToApi, then CriteriaComparer checks it against the value read through
 * ValueProvider.
 */
using PelraZo.Common.Filtering.Interfaces;
using PelraZo.Common.ValueConverter.Implementations;
using PelraZo.Common.ValueConverter.Interfaces;
using PelraZo.Common.ValueProviders.Interfaces;

namespace PelraZo.Common.Filtering.Implementations.Filters.ParameterFilters
{
    public class ParameterValueFilter<TElement, TParameter> : IFilter<TElement>
    {
        public string Name { get; set; }
        public string Guid { get; set; }
        public string Criteria { get; set; }

        public IValueGeterAndSetter<TElement, TParameter, object> ValueProvider { get; set; }
        public ICriteriaComparer<TElement, TParameter, object> CriteriaComparer { get; set; }

        public bool Belongs(TElement item)
        {
            // With CriteriaComparer null, the conversion is not run and every item passes.
            // Exceptions from the converter or the comparer propagate to the caller.
            return CriteriaComparer?.MeetsCriteria(item, ValueProvider, CriteriaValueConverterToApi.Convert(Criteria, true)) ?? true;
        }

        public void Reset()
        {

        }

        public IValueConverter<object, object> CriteriaValueConverterToApi { get; set; } = new EmptyValueConverter();
    }
}
