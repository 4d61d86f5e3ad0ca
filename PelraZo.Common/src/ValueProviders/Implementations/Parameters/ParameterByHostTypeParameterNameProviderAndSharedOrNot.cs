/*
 * Finds a parameter by name on the type of an element's host, returning the first whose shared
 * flag equals isShared. The host comes from ElementInfoCS.GetHostData and its type from
 * ElementInfoUtils.GetObjectTypeAsElement; a failure at any step gives null.
 */
using PelraZo.Common.ValueProviders.Interfaces;
using PelraZo.ElementExtentions;
using PelraZo.ElementUtils;
using Autodesk.Revit.DB;
using System.Linq;

namespace PelraZo.Common.ValueProviders.Implementations.Parameters
{
    public class ParameterByHostTypeParameterNameProviderAndSharedOrNot : IValueProvider<Element, Parameter>
    {
        private string _parameterName;
        private bool _isShared;

        public ParameterByHostTypeParameterNameProviderAndSharedOrNot(string parameterName, bool isShared)
        {
            _parameterName = parameterName;
            _isShared = isShared;
        }

        public Parameter Provide(Element item)
        {
            try
            {
                var elemInfo = ElementInfoCS.GetHostData(item);

                if (elemInfo?.HostElement != null)
                {
                    var elem = ElementInfoUtils.GetObjectTypeAsElement(elemInfo.HostElement);

                    if (elem != null)
                    {
                        // Several parameters can share a name, so the shared flag chooses among
                        // them; when none matches, FirstOrDefault yields null.
                        return elem?.GetParameters(_parameterName)?.FirstOrDefault(x => x.IsShared == _isShared);
                    }
                }
            }
            catch
            {
            }

            return null;
        }
    }
}
