/*
 * Finds a built-in parameter on an element's host, getting the host from ElementInfoCS.GetHostData
 * and doing the lookup with ParameterUtilsAc.GetParameter.
 */
using PelraZo.Common.ValueProviders.Interfaces;
using PelraZo.ElementExtentions;
using PelraZo.ElementUtils;
using Autodesk.Revit.DB;

namespace PelraZo.Common.ValueProviders.Implementations.Parameters
{
    public class ParameterByHostBuiltInProvider : IValueProvider<Element, Parameter>
    {

        private BuiltInParameter _parameter;

        public ParameterByHostBuiltInProvider(BuiltInParameter parameter)
        {
            _parameter = parameter;
        }

        public Parameter Provide(Element item)
        {
            Element? elem = null;

            try
            {
                var elemInfo = ElementInfoCS.GetHostData(item);

                if (elemInfo?.HostElement != null)
                {
                    elem = elemInfo?.HostElement;
                }
            }
            catch
            {

            }

            // When there is no host or the host lookup throws, elem is still null, and that null
            // is passed to GetParameter outside the try block.
            return ParameterUtilsAc.GetParameter(elem, _parameter);
        }
    }
}
