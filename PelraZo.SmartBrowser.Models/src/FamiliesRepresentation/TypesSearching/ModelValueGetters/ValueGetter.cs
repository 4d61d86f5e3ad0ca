/*
 * Adapts a function into a one-value sequence; the function runs lazily on each enumeration, so
 * enumerating twice calls it twice.
 */
using System;
using System.Collections.Generic;
using PelraZo.Repository.Data.Factory.Interfaces;

namespace PelraZo.SmartBrowser.Models.FamiliesRepresentation.TypesSearching.ModelValueGetters
{
    public class ValueGetter<T> : IManyFactory<object, T>
    {
        private Func<T, object> _valueGetter;

        public ValueGetter(Func<T, object> valueGetter)
        {
            _valueGetter = valueGetter ?? throw new ArgumentNullException(nameof(valueGetter));
        }

        public IEnumerable<object> Construct(T helper)
        {
            yield return _valueGetter(helper);
        }
    }
}
