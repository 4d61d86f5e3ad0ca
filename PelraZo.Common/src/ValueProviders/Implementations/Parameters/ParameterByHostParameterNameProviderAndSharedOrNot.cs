/*
 * Finds a parameter by name on an element's host, choosing the first whose shared flag matches
 * isShared from the constructor. Returns null when there is no host or no match, or when any step
 * throws.
 */
using PelraZo.Common.ValueProviders.Interfaces;
using PelraZo.ElementExtentions;
using PelraZo.ElementUtils;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI.Selection;
using System.Linq;

namespace PelraZo.Common.ValueProviders.Implementations.Parameters
{
    public class ParameterByHostParameterNameProviderAndSharedOrNot : IValueProvider<Element, Parameter>
    {

        private string _parameterName;
        private bool _isShared;

        public ParameterByHostParameterNameProviderAndSharedOrNot(string parameterName, bool isShared)
        {
            _parameterName = parameterName;
            _isShared = isShared;
        }

        public Parameter? Provide(Element item)
        {
            try
            {
                var elemInfo = ElementInfoCS.GetHostData(item);

                if (elemInfo?.HostElement != null)
                {
                    // Example: the name "Mark" with isShared false picks the first non-shared
                    // "Mark" on the host and skips a shared parameter of the same name.
                    return elemInfo?.HostElement?.GetParameters(_parameterName)?.FirstOrDefault(x => x.IsShared == _isShared);
                }
            }
            catch
            {
            }

            return null;
        }
    }
}
