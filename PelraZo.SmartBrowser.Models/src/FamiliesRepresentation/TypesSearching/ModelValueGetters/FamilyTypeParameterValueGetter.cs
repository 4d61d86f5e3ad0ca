/*
 * Gathers values across all types of a family by running an oType value getter on each type, but
 * only when the family's first type has a parameter with the given name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PelraZo.Repository.Data.Factory.Interfaces;
using PelraZo.SmartBrowser.Models.FamilyLibrary;
using PelraZo.Utilities.Extensions;

namespace PelraZo.SmartBrowser.Models.FamiliesRepresentation.TypesSearching.ModelValueGetters
{
    public class FamilyTypeParameterValueGetter : IManyFactory<object, oFamily>
    {
        private IManyFactory<object, oType> _typeParameterGetter;
        private string _parameterName;
        private IEnumerable<object> _empty;

        public FamilyTypeParameterValueGetter(IManyFactory<object, oType> typeParameterGetter, string parameterName)
        {
            _typeParameterGetter = typeParameterGetter ?? throw new ArgumentNullException(nameof(typeParameterGetter));
            _parameterName = parameterName;
            _empty = Enumerable.Empty<object>();
        }

        public IEnumerable<object> Construct(oFamily helper)
        {
            // Only the first type is checked. On a match every type goes to the wrapped getter,
            // which decides what a type without the parameter yields. A family with no types gets
            // the shared empty sequence.
            if (!ContainsParameter(helper))
            {
                return _empty;
            }
            // SelectMany is deferred, so the types are read only when the result is enumerated.
            return helper.Types.SelectMany(t => _typeParameterGetter.Construct(t));
        }

        private bool ContainsParameter(oFamily model)
        {
            var firstType = model.Types.FirstOrDefault();
            return firstType != null && firstType.Parameters.Any(p => p.ParameterName.CaseNotSensitiveEquality(_parameterName));
        }
    }
}
