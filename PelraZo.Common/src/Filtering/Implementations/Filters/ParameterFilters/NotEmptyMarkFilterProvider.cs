/*
 * Builds a filter that reads the element's Mark built-in parameter (ALL_MODEL_MARK) as a string
 * and tests it with IsStringNotEmpty.
 */
using PelraZo.Common.Filtering.Implementations.CriteriaComparers.StringComparers;
using PelraZo.Common.Filtering.Interfaces;
using PelraZo.Common.ValueConverter.Implementations;
using PelraZo.Common.ValueProviders.Implementations.ParameterValues.String;
using PelraZo.Common.ValueProviders.Implementations.Parameters;
using PelraZo.Repository.Data.Factory.Interfaces;
using Autodesk.Revit.DB;

namespace PelraZo.Common.Filtering.Implementations.Filters.ParameterFilters
{
    public class NotEmptyMarkFilterProvider : IFactory<IFilter<Element>>
    {

     

        public IFilter<Element> Construct()
        {
            // Each call returns a new instance with a fixed Guid and Name, so changing one result
            // leaves the others untouched. The empty Criteria passes through EmptyValueConverter
            // before it reaches the comparer.
            return new ParameterValueFilter<Element, Parameter>()
            {
                Guid = "B2CBD078-B5F7-4CE0-8BF1-7239A497F5E9",
                Name="Not empty Mark",
                Criteria = "",
                ValueProvider =
                    new StringByParamValueProvider(new ParameterByBuiltInProvider(
                        BuiltInParameter.ALL_MODEL_MARK)),
                CriteriaValueConverterToApi = new EmptyValueConverter(),
                CriteriaComparer = new IsStringNotEmpty<Element,Parameter>()
            };
        }
    }
}
