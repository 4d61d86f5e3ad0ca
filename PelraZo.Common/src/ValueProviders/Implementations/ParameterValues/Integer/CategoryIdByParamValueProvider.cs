/*
 * Resolves an element's category-id parameter into the Category object itself rather than the id,
 * and writes raw values back through ParameterUtilsAc.
 */
using PelraZo.Common.ValueProviders.Interfaces;
using PelraZo.ElementUtils;
using Autodesk.Revit.DB;
using System;

namespace PelraZo.Common.ValueProviders.Implementations.ParameterValues.Integer
{
    public class CategoryIdByParamValueProvider : IValueGeterAndSetter<Element, Parameter, object>
    {
        public IValueProvider<Element, Parameter> ParameterProvider { get; set; }
        public CategoryIdByParamValueProvider(IValueProvider<Element, Parameter> parameterProvider)
        {
            ParameterProvider = parameterProvider;
        }

        /// <summary>
        /// ParameterProvider is left null here and has to be set before either method runs.
        /// </summary>
        public CategoryIdByParamValueProvider()
        {

        }

        /// <summary>
        /// Returns null when no parameter is found, when its value is not a valid ElementId, or
        /// when any step throws, because the empty catch swallows every exception.
        /// </summary>
        public object Provide(Element item)
        {
            Category cat = default!;
            try
            {
                var param = ParameterProvider.Provide(item);
                if(param is not null)
                {
                    // A value that is not an ElementId becomes InvalidElementId through the as
                    // cast and ??, which skips the category lookup.
                    var id = ParameterUtilsAc.GetParameterValue(param) as ElementId ?? ElementId.InvalidElementId;
                    if (id != ElementId.InvalidElementId)
                    {
                        // The category is resolved in the document of the element passed in.
                        cat = Category.GetCategory(item.Document, id);
                    }
                }
            }
            catch (Exception)
            {
            }
            return cat;
        }

        public bool SetValue(Element item, object value)
        {
            return ParameterUtilsAc.SetParameterValue(ParameterProvider.Provide(item), value);
        }
    }
}
