/*
 * Pairs an element with one parameter. Value has no cache: every get reads through
 * ParameterProvider and ValueConverterFromApi, and every set converts with ValueConverterToApi and
 * writes through SetValue. A null P makes the get return null and the set do nothing.
 */
using PelraZo.BimCore.Models.BimElement;
using PelraZo.BimCore.Models.Parameters;
using PelraZo.Common.ValueConverter.Interfaces;
using PelraZo.Common.ValueProviders;
using PelraZo.Common.ValueProviders.Interfaces;
using Autodesk.Revit.DB;
using System.Text;

namespace PelraZo.BimTreeCore.Models.ModelPropertiesViewModels
{
    public class ParamValueElement
    {
        private object _value;

        public IBimElement BimElement
        {
            get;
            set;
        }

        public ParamInfo P
        {
            get;
            set;
        }

        public object Value
        {
            get
            {
                return P?.ValueConverterFromApi?.Convert(P.ParameterProvider.Provide(BimElement?.E));
            }
            set
            {
                P?.ParameterProvider?.SetValue(BimElement?.E, P?.ValueConverterToApi?.Convert(value));
            }
        }
    }
}
