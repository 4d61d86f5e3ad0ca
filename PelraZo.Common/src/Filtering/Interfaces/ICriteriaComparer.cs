/*
 * Tests whether an item's value, read through the given getter-setter, meets a criteria value of
 * the same type.
 */
using PelraZo.Common.ValueProviders.Interfaces;

namespace PelraZo.Common.Filtering.Interfaces
{
    public interface ICriteriaComparer<TElement, TParameter, TValue>
    {
        bool MeetsCriteria(TElement item, IValueGeterAndSetter<TElement, TParameter, TValue> valueProvider, TValue criteria);
    }
}
