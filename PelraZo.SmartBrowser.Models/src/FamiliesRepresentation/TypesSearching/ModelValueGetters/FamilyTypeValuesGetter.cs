/*
 * Flattens an oType value getter over a family: the wrapped getter runs on each type in order and
 * all its values are yielded in sequence, duplicates kept.
 */
using System;
using System.Collections.Generic;
using PelraZo.Repository.Data.Factory.Interfaces;
using PelraZo.SmartBrowser.Models.FamilyLibrary;

namespace PelraZo.SmartBrowser.Models.FamiliesRepresentation.TypesSearching.ModelValueGetters
{
    public class FamilyTypeValuesGetter : IManyFactory<object, oFamily>
    {
        private IManyFactory<object, oType> _valueGetter;

        public FamilyTypeValuesGetter(IManyFactory<object, oType> valueGetter)
        {
            _valueGetter = valueGetter ?? throw new ArgumentNullException(nameof(valueGetter));
        }

        /// <summary>
        /// The wrapped getter runs on each type only as the result is enumerated.
        /// </summary>
        public IEnumerable<object> Construct(oFamily helper)
        {
            foreach (var type in helper.Types)
            {
                foreach (var value in _valueGetter.Construct(type))
                {
                    yield return value;
                }
            }
        }
    }
}
