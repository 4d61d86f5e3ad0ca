/*
 * Ordering option that sorts elements by the text of their built-in Mark parameter, by giving
 * OrderByValueProvider the value provider that its Order reads.
 */
using Autodesk.Revit.DB;
using PelraZo.Common.Ordering.Interfaces;
using PelraZo.Common.ValueProviders.Implementations.Parameters;
using PelraZo.Common.ValueProviders.Implementations.ParameterValues.String;
using Ac.Mui;

namespace PelraZo.Common.Ordering.Implementations
{
    public class OrderByElementMark : OrderByValueProvider
    {
        public OrderByElementMark()
        {
            // Fixed identifier that OrderByViewModel.SetSelected compares against when choosing
            // the selected option.
            Guid = "E9D720E5-CEC5-456D-A418-2C43CBC08930";
            Name = Localization.GetString("globalCaptionOrderByMark", "Mark");
            ValueProvider = new StringByParamValueProvider(new ParameterByBuiltInProvider(BuiltInParameter.ALL_MODEL_MARK));
        }
    }
}
