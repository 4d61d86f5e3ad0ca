/*
 * Finds a named parameter on the Family behind a family instance, choosing among same-named
 * parameters the first whose shared flag matches the one given at construction.
 */
using PelraZo.Common.ValueProviders.Interfaces;
using Autodesk.Revit.DB;
using System.Linq;

namespace PelraZo.Common.ValueProviders.Implementations.Parameters
{
    public class ParameterByFamilyParameterNameProvider : IValueProvider<Element, Parameter>
    {
        private bool _isShared;
        private string _parameterName;
        public ParameterByFamilyParameterNameProvider(string parameterName, bool isShared)
        {
            _parameterName = parameterName;
            _isShared = isShared;
        }

        public Parameter Provide(Element item)
        {
            // Elements that are not family instances, or have no symbol, give null.
            if (item is FamilyInstance fi)
            {
                if (fi.Symbol?.Family is Element elem)
                {
                    var ps = elem.GetParameters(_parameterName);
                    // Returns null when no parameter of that name has the wanted shared flag; a
                    // match of the other kind is never used instead.
                    return ps?.FirstOrDefault(x => x.IsShared == _isShared) ?? default;
                    
                }
            }
            return default;
        }
    }
}
