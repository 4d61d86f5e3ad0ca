using PelraZo.Common.Filtering.Interfaces;
using PelraZo.Common.ValueProviders.Interfaces;

namespace PelraZo.Common.Filtering.Implementations.CriteriaComparers.StringComparers
{
    /// <summary>
    /// Met when the provided value has non-empty text; the criteria is not used.
    /// </summary>
    public class IsStringNotEmpty<TElement, TParameter> : ICriteriaComparer<TElement, TParameter, object>
    {
        public bool MeetsCriteria(TElement item, IValueGeterAndSetter<TElement, TParameter, object> valueProvider, object criteria)
        {
            return !string.IsNullOrEmpty(valueProvider?.Provide(item)?.ToString());
        }
    }
}
