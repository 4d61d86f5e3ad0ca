/*
 * Looks up a named parameter whose shared flag matches, trying the element first and its type
 * second. A same-named instance parameter of the wrong kind does not stop the search, so a
 * matching type parameter can still be returned.
 */
using PelraZo.Common.ValueProviders.Interfaces;
using PelraZo.ElementUtils;
using Autodesk.Revit.DB;
using System.Linq;

namespace PelraZo.Common.ValueProviders.Implementations.Parameters
{
    public class ParameterInstanceOrTypeByParameterNameProviderAndSharedOrNot : IValueProvider<Element, Parameter>
    {
        private string _parameterName;
        private bool _isShared;
        public ParameterInstanceOrTypeByParameterNameProviderAndSharedOrNot(string parameterName, bool isShared)
        {
            _parameterName = parameterName;
            _isShared = isShared;
        }

        public Parameter Provide(Element item)
        {
            try
            {
                var p = item?.GetParameters(_parameterName)?.FirstOrDefault(x => x.IsShared == _isShared);
                if (p is null)
                {
                    p = ElementInfoUtils.GetElementType(item)?.GetParameters(_parameterName)?.FirstOrDefault(x => x.IsShared == _isShared);
                }
                return p;
            }
            catch
            {
            }
            return default!;
        }
    }
}
