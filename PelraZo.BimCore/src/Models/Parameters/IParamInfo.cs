using Autodesk.Revit.DB;
using PelraZo.Common.ValueConverter.Interfaces;
using PelraZo.Common.ValueProviders.Interfaces;

namespace PelraZo.BimCore.Models.Parameters
{
    /// <summary>
    /// Describes one parameter column: how to read and write it on an element and how to convert
    /// its value between API and display form.
    /// </summary>
    public interface IParamInfo
    {
        string Uid { get; }
        IValueGeterAndSetter<Element, Parameter, object> ParameterProvider { get; }
        IValueConverter<object, object> ValueConverterFromApi { get; }
        IValueConverter<object, object> ValueConverterToApi { get; }
    }
}
