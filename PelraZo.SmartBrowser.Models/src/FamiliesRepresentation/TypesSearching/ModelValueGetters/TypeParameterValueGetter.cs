/*
 * Reads one named parameter from a family type, yielding nothing when no parameter matches and
 * exactly one value otherwise.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PelraZo.Repository.Data.Factory.Interfaces;
using PelraZo.Revit.UnitUtilities;
using PelraZo.SmartBrowser.Models.FamilyLibrary;
using PelraZo.Utilities.Extensions;

namespace PelraZo.SmartBrowser.Models.FamiliesRepresentation.TypesSearching.ModelValueGetters
{
    public class TypeParameterValueGetter : IManyFactory<object, oType>
    {
        private string _parameterName;

        public TypeParameterValueGetter(string parameterName)
        {
            _parameterName = parameterName ?? throw new ArgumentNullException(nameof(parameterName));
        }

        public IEnumerable<object> Construct(oType helper)
        {
            // Only the first parameter matched by CaseNotSensitiveEquality is used, and later
            // parameters with the same name are ignored.
            var parameter = helper.Parameters.FirstOrDefault(p => p.ParameterName.CaseNotSensitiveEquality(_parameterName));
            if (parameter == null)
            {
                yield break;
            }
            yield return GetParameterValue(parameter);
        }

        private object GetParameterValue(ParameterData model)
        {
            // Double parameters are converted from the API value using their display unit, then
            // rounded to four decimals, so a converted 2.718281 becomes 2.7183. Other parameters
            // return ParameterValue unchanged.
            if (model.ParameterIsDouble)
            {
                return Math.Round(MyUnit.CovertFromAPI(model.DisplayUnitTypeParameter, model.ParameterApiValue), 4);
            }
            return model.ParameterValue;
        }
    }
}
