/*
 * Finds a parameter by name and requires its shared flag to match, optionally falling back to a
 * name-only match. SearchByNameIfNone is a fluent switch that changes and returns this same
 * instance, so it must be called before Provide to take effect.
 */
using PelraZo.Common.ValueProviders.Interfaces;
using Autodesk.Revit.DB;
using System.Linq;

namespace PelraZo.Common.ValueProviders.Implementations.Parameters
{
    public class ParameterByParameterNameProviderAndSharedOrNot : IValueProvider<Element, Parameter>
    {
        private readonly string _parameterName;
        private readonly bool _isShared;
        private bool _searchByNameIfNone;
        public ParameterByParameterNameProviderAndSharedOrNot(string parameterName, bool isShared)
        {
            _parameterName = parameterName;
            _isShared = isShared;
        }
        public ParameterByParameterNameProviderAndSharedOrNot SearchByNameIfNone()
        {
            _searchByNameIfNone = true;
            return this;
        }
        public Parameter Provide(Element item)
        {
            try
            {
                // If LookupParameter finds nothing, null is returned without scanning other
                // same-named parameters.
                var p = item?.LookupParameter(_parameterName);
                if (p is not null && p.IsShared != _isShared)
                {
                    // Example: asking for a shared "Mark" when only a non-shared one exists gives
                    // null, or the non-shared one after SearchByNameIfNone.
                    p = item?.GetParameters(_parameterName)?.FirstOrDefault(x => x.IsShared == _isShared) ?? (_searchByNameIfNone ? p : default);
                }
                return p;
            }
            catch
            {
            }
            return null;
        }
    }
}
