/*
 * Settable description of one parameter column. Besides the IParamInfo members, it carries the
 * name, origin, storage type, read-only flag, display grouping and built-in parameter.
 */
using Autodesk.Revit.DB;
using PelraZo.BimCore.Enumerations;
using PelraZo.BimCore.Enums;
using PelraZo.Common.ValueConverter.Interfaces;
using PelraZo.Common.ValueProviders.Interfaces;

namespace PelraZo.BimCore.Models.Parameters
{
    public class ParamInfo : IParamInfo
    {
        public string Uid { get; set; }
        public string Name { get; set; }
        public ParameterSource Source { get; set; }
        public StorageType ParamStorageType { get; set; }
        public bool IsReadOnly { get; set; }
        public DisplayGroupType DisplayGroup { get; set; }
        /// <summary>
        /// Fully qualified because the Autodesk.Revit.DB import also brings a BuiltInParameter,
        /// which would make the short name ambiguous.
        /// </summary>
        public PelraZo.BimCore.Enums.BuiltInParameter BiP { get; set; }

        public IValueGeterAndSetter<Element, Parameter, object> ParameterProvider { get; set; }
        public IValueConverter<object, object> ValueConverterFromApi { get; set; }
        public IValueConverter<object, object> ValueConverterToApi { get; set; }

        /// <summary>
        /// Leaves every property at its default: null references, an Unknown source and None
        /// grouping.
        /// </summary>
        public ParamInfo()
        {
        }

        public ParamInfo(string uid, string name)
        {
            Uid = uid;
            Name = name;
        }
    }
}
