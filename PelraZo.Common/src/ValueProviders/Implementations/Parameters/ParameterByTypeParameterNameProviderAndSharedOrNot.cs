/*
 * Finds a parameter by name on an element's type, taking the first whose shared flag matches
 * isShared, and can optionally fall back to the element itself.
 */
using PelraZo.Common.ValueProviders.Interfaces;
using PelraZo.ElementUtils;
using Autodesk.Revit.DB;
using System.Linq;

namespace PelraZo.Common.ValueProviders.Implementations.Parameters
{
    public class ParameterByTypeParameterNameProviderAndSharedOrNot : IValueProvider<Element, Parameter>
    {
        private string _parameterName;
        private bool _isShared;
        /// <summary>
        /// Off by default; SearchByNameIfNone turns it on and returns this, so the call can be
        /// chained after the constructor.
        /// </summary>
        private bool _searchByNameIfNone = false;


        public ParameterByTypeParameterNameProviderAndSharedOrNot(string parameterName, bool isShared)
        {
            _parameterName = parameterName;
            _isShared = isShared;
        }

        public ParameterByTypeParameterNameProviderAndSharedOrNot SearchByNameIfNone()
        {
            _searchByNameIfNone = true;
            return this;
        }

        public Parameter Provide(Element item)
        {
            // The type lookup sits outside the try block, so an exception from it reaches the
            // caller.
            var typeItem = ElementInfoUtils.GetElementType(item);

            try
            {
                var par = typeItem?.GetParameters(_parameterName)?.FirstOrDefault(x => x.IsShared == _isShared);

                if(par == null && _searchByNameIfNone)
                {
                    // The fallback matches on name only and takes the first instance parameter,
                    // whether it is shared or not.
                    par = item?.GetParameters(_parameterName)?.FirstOrDefault();
                }

                return par;
            }
            catch
            {
            }

            return null;
        }
    }
}
