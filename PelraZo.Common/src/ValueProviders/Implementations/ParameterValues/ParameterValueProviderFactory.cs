/*
 * Chooses a getter and setter for a Revit parameter by its storage type, with a few built-in
 * parameters singled out. Construct(Parameter) works out the built-in id only where it matters and
 * then defers to Construct(StorageType, BuiltInParameter), which maps each storage type to a
 * provider. A null parameter or an unhandled storage type yields the no-op EmptyValueProvider.
 * Every provider is built with its parameterless constructor, so the caller must set
 * ParameterProvider before use.
 */
using PelraZo.Repository.Data.Factory.Interfaces;
using PelraZo.Common.ValueProviders.Implementations.ParameterValues.Double;
using PelraZo.Common.ValueProviders.Implementations.ParameterValues.Integer;
using PelraZo.Common.ValueProviders.Implementations.ParameterValues.String;
using PelraZo.Common.ValueProviders.Interfaces;
using PelraZo.ElementUtils;
using PelraZo.ElementUtils.ExtensionMethods;
using Autodesk.Revit.DB;
using System;

namespace PelraZo.Common.ValueProviders.Implementations.ParameterValues
{
    public class ParameterValueProviderFactory : IFactory<IValueGeterAndSetter<Element, Parameter, object>, Parameter>
    {
        public IValueGeterAndSetter<Element, Parameter, object> Construct(Parameter p)
        {
            if(p is not null)
            {
                // Stays INVALID for Double, String and other Integer parameters, since only the
                // ElementId branch below reads bip.
                BuiltInParameter bip = BuiltInParameter.INVALID;
                if(p.StorageType == StorageType.ElementId)
                {
                    bip = ParameterUtilsAc.GetBuiltInParameterEnum(p);
                }
                else if(p.StorageType == StorageType.Integer)
                {
                    // The rebar hook style is stored as an integer but mapped to a text label, so
                    // it gets StringFromEnumIntValueProvider instead of the plain integer
                    // provider.
                    if(p.GetBuiltInParameter() == BuiltInParameter.REBAR_ELEM_HOOK_STYLE_DEF)
                    {
                        return new StringFromEnumIntValueProvider();
                    }
                }

                return Construct(p.StorageType, bip);
            }
            return new EmptyValueProvider<Element, Parameter, object>();
        }

        public IValueGeterAndSetter<Element, Parameter, object> Construct(StorageType storageType, BuiltInParameter bip)
        {
            switch(storageType)
            {
                case StorageType.Double:
                    return new DoubleByParamValueProvider();
                case StorageType.Integer:
                    return new IntegerByParamValueProvider();
                case StorageType.ElementId:
                    // Category parameters yield Category objects, host ids stay raw values, and
                    // any other id parameter is resolved to its element.
                    if(bip == BuiltInParameter.ELEM_CATEGORY_PARAM)
                    {
                        return new CategoryIdByParamValueProvider();
                    }
                    else if (bip == BuiltInParameter.HOST_ID_PARAM)
                    {
                        return new ElementIdByParamValueProvider();
                    }
                    return new ElementIdAsElementByParamValueProvider();
                case StorageType.String:
                    return new StringByParamValueProvider();
                default:
                    // Reached for StorageType.None, the one storage type not listed above.
                    return new EmptyValueProvider<Element, Parameter, object>();
            }
        }
    }
}
