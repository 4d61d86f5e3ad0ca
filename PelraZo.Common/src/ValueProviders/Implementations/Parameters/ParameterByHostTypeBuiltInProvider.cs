/*
 * Finds a built-in parameter on the type of an element's host. The host comes from
 * ElementInfoCS.GetHostData, its type from ElementInfoUtils.GetObjectTypeAsElement, and the lookup
 * from ParameterUtilsAc.GetParameter.
 */
using PelraZo.Common.ValueProviders.Interfaces;
using PelraZo.ElementExtentions;
using PelraZo.ElementUtils;
using Autodesk.Revit.DB;

namespace PelraZo.Common.ValueProviders.Implementations.Parameters
{
    public class ParameterByHostTypeBuiltInProvider : IValueProvider<Element, Parameter>
    {

        private BuiltInParameter _parameter;

        public ParameterByHostTypeBuiltInProvider(BuiltInParameter parameter)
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
                    elem = ElementInfoUtils.GetObjectTypeAsElement(elemInfo.HostElement);
                }
            }
            catch
            {

            }

            // A missing host, a missing type or a thrown exception leaves elem null, and the
            // lookup still runs with that null outside the try block.
            return ParameterUtilsAc.GetParameter(elem, _parameter);
        }
    }
}
