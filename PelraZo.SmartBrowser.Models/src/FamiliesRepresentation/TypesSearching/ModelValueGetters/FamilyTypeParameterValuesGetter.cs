/*
 * Maps every parameter of every type in a family through a supplied function. It yields one value
 * per parameter in type order, duplicates included, so two types with three parameters each give
 * six values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PelraZo.Repository.Data.Factory.Interfaces;
using PelraZo.SmartBrowser.Models.FamilyLibrary;

namespace PelraZo.SmartBrowser.Models.FamiliesRepresentation.TypesSearching.ModelValueGetters
{
    public class FamilyTypeParameterValuesGetter : IManyFactory<object, oFamily>
    {
        private Func<ParameterData, object> _valueGetter;

        public FamilyTypeParameterValuesGetter(Func<ParameterData, object> valueGetter)
        {
            _valueGetter = valueGetter ?? throw new ArgumentNullException(nameof(valueGetter));
        }

        /// <summary>
        /// Nothing runs until enumeration, and each enumeration calls the function again.
        /// </summary>
        public IEnumerable<object> Construct(oFamily helper)
        {
            foreach (var parameter in helper.Types.SelectMany(t => t.Parameters))
            {
                yield return _valueGetter(parameter);
            }
        }
    }
}
