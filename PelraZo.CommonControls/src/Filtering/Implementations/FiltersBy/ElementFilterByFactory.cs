/*
 * Assembles ElementFilterBy descriptions for filtering Revit elements by a parameter, either from
 * a Parameter instance or from a BuiltInParameter plus an explicit storage type. Each description
 * bundles a display name and id, the comparison criteria allowed for the storage type, a value
 * provider that reads the parameter per element by built-in id or name, a value checker for
 * criteria input, and converters toward and from API values. The Parameter route inspects the
 * definition's data type to choose unit-aware checkers and converters. The built-in route has only
 * the storage type, so it gets integer checking at most and empty converters, but dedicated
 * providers for element-id parameters.
 */
using PelraZo.Common.Filtering.Implementations.CriteriaComparers;
using PelraZo.Common.Filtering.Implementations.FiltersBy;
using PelraZo.Common.Filtering.Interfaces;
using PelraZo.Common.ValueChecking.Implementations;
using PelraZo.Common.ValueChecking.Interfaces;
using PelraZo.Common.ValueConverter.Implementations;
using PelraZo.Common.ValueConverter.Interfaces;
using PelraZo.Common.ValueProviders.Implementations.ParameterValues;
using PelraZo.Common.ValueProviders.Implementations.ParameterValues.Double;
using PelraZo.Common.ValueProviders.Implementations.ParameterValues.Integer;
using PelraZo.Common.ValueProviders.Implementations.ParameterValues.String;
using PelraZo.Common.ValueProviders.Implementations.Parameters;
using PelraZo.Common.ValueProviders.Interfaces;
using PelraZo.ElementUtils.ExtensionMethods;
using PelraZo.Revit.UnitUtilities;
using Autodesk.Revit.DB;
using System;
using System.Collections.Generic;

namespace PelraZo.CommonControls.Filtering.Implementations.FiltersBy
{
    public static class ElementFilterByFactory
    {
        /// <summary>
        /// Built-in parameters singled out below: the first two get dedicated element-id providers,
        /// and the third is exempted from value checking.
        /// </summary>
        private const BuiltInParameter CategoryIdParameter = (BuiltInParameter)(-1140362);
        private const BuiltInParameter ElementIdParameter = (BuiltInParameter)(-1002100);
        private const BuiltInParameter FilterCategoriesParameter = (BuiltInParameter)(-1017026);

        public static ElementFilterBy<Element, Parameter> GetParameterFilter(Parameter parameter, Document doc, bool isTypeParameter = false)
        {
            return GetElementFilterByParameter(doc, parameter, isTypeParameter);
        }
        /// <summary>
        /// Entry point for a built-in parameter when no Parameter instance is at hand; the caller
        /// supplies the storage type and, optionally, the spec type.
        /// </summary>
        public static ElementFilterBy<Element, Parameter> GetBuiltinParameterFilter(BuiltInParameter bic, Document doc, StorageType storageType, ForgeTypeId pt = null, bool isTypeParameter = false)
        {
            // A missing spec type becomes an empty ForgeTypeId, so an integer parameter without a
            // spec gets the numeric criteria instead of the yes/no ones.
            if (pt == null) pt = new ForgeTypeId();
            return GetElementFilterByBuiltinParameter(doc, bic, storageType, pt, isTypeParameter);
        }

        private static ElementFilterBy<Element, Parameter> GetElementFilterByParameter(Document doc, Parameter par, bool isTypeParameter = false)
        {
            // Filters built from a Parameter use the definition name as both display name and id.
            return new ElementFilterBy<Element, Parameter>()
            {
                Name = par.Definition.Name,
                Guid = par.Definition.Name,
                Criterias = GetCriterias(par.StorageType, par.Definition.GetDataType()),
                ValueProvider = GetValueProvider(par, isTypeParameter),
                CriteriaValueChecker = GetValueChecker(doc, par),
                CriteriaValueConverterToApi = GetValueConverterToApi(doc, par),
                CriteriaValueConverterFromApi = GetValueConverterFromApi(doc, par),
            };
        }

        private static ElementFilterBy<Element, Parameter> GetElementFilterByBuiltinParameter(Document doc, BuiltInParameter bic, 
            StorageType storageType, ForgeTypeId pt, bool isTypeParameter = false)
        {
            return new ElementFilterBy<Element, Parameter>()
            {
                Name = LabelUtils.GetLabelFor(bic),
                Guid = ((int)bic).ToString(),
                Criterias = GetCriterias(storageType, pt),
                ValueProvider = GetValueProvider(bic, storageType, isTypeParameter),
                CriteriaValueChecker = GetValueChecker(doc, bic, storageType),
                CriteriaValueConverterToApi = GetValueConverterToApi(doc, bic, storageType),
                CriteriaValueConverterFromApi = GetValueConverterFromApi(doc, bic, storageType),
            };
        }

        /// <summary>
        /// Picks the comparers offered for a storage type. Double gives numeric comparers, and
        /// Integer gives yes/no comparers when the spec is YesNo and numeric ones otherwise.
        /// ElementId and String give string comparers, while None or any other value gives a single
        /// empty comparer.
        /// </summary>
        public static List<ICriteriaComparer<Element, Parameter, Object>> GetCriterias(StorageType storageType, ForgeTypeId pt)
        {
            // All three candidate lists are built on each call, though only one of them is
            // returned.
            var emptyCrits = new List<ICriteriaComparer<Element, Parameter, object>>()
            {
                new EmptyCriteriaComparer<Element, Parameter>(),
            };

            var strCrits = CriteriaProvider<Element, Parameter>.GetAllStringCriteriaComparers();

            var doubleCrits = CriteriaProvider<Element, Parameter>.GetAllDoubleCriteriaComparers();

            var yesNoCrits = CriteriaProvider<Element, Parameter>.GetAllYesNoCriterias();


            switch (storageType)
            {
                case StorageType.Double:
                    return doubleCrits;
                case StorageType.Integer:
                    if (pt == SpecTypeId.Boolean.YesNo) return yesNoCrits;
                    return doubleCrits;
                case StorageType.ElementId:
                    return strCrits;
                case StorageType.String:
                    return strCrits;
                case StorageType.None:
                    return emptyCrits;

            }
            return emptyCrits;
        }

        public static IValueGeterAndSetter<Element, Parameter, object> GetValueProvider(Parameter par, bool isTypeParameter = false)
        {
            var bip = BuiltInParameter.INVALID;
            // A built-in parameter's id is its enum value; for any other id bip stays INVALID and
            // the parameter is looked up by name.
            if (Enum.IsDefined(typeof(BuiltInParameter), par.Id.IntegerValue))
            {
                bip = (BuiltInParameter)par.Id.IntegerValue;
            }

            // Only Double, Integer and String storage get a real provider here, matching
            // IsValidParameterForFiltering; ElementId and None fall through to the empty provider.
            if (par.StorageType == StorageType.Double)
            {
                return new DoubleByParamValueProvider(GetParameterProvider(par.Definition.Name, bip, isTypeParameter));
            }

            if (par.StorageType == StorageType.Integer)
            {
                return new IntegerByParamValueProvider(GetParameterProvider(par.Definition.Name, bip, isTypeParameter));
            }

            if (par.StorageType == StorageType.String)
            {
                return new StringByParamValueProvider(GetParameterProvider(par.Definition.Name, bip, isTypeParameter));
            }

            return new EmptyValueProvider<Element, Parameter, object>();
        }
        /// <summary>
        /// Unlike the Parameter overload, this one also handles ElementId storage and chooses among
        /// three providers by which built-in parameter is requested.
        /// </summary>
        public static IValueGeterAndSetter<Element, Parameter, object> GetValueProvider(BuiltInParameter bic, StorageType storageType, bool isTypeParameter = false)
        {
            if (storageType == StorageType.Double)
            {
                return new DoubleByParamValueProvider(GetParameterProvider(bic, isTypeParameter));
            }

            if (storageType == StorageType.Integer)
            {
                return new IntegerByParamValueProvider(GetParameterProvider(bic, isTypeParameter));
            }

            if (storageType == StorageType.String)
            {
                return new StringByParamValueProvider(GetParameterProvider(bic, isTypeParameter));
            }

            if (storageType == StorageType.ElementId)
            {
                // Category id and element id parameters get their own providers; any other
                // element-id parameter goes to ElementIdAsElementByParamValueProvider.
                if (bic == CategoryIdParameter)
                {
                    return new CategoryIdByParamValueProvider(GetParameterProvider(bic, isTypeParameter));
                }
                else if(bic == ElementIdParameter)
                {
                    return new ElementIdByParamValueProvider(GetParameterProvider(bic, isTypeParameter));
                }
                else
                    return new ElementIdAsElementByParamValueProvider(GetParameterProvider(bic, isTypeParameter));
                
            }

            return new EmptyValueProvider<Element, Parameter, object>();
        }

        /// <summary>
        /// Chooses how criteria values are validated; the rules are tried in order and the first
        /// match wins.
        /// </summary>
        public static IValueCheckForObject GetValueChecker(Document doc, Parameter par)
        {
            // The filter-categories parameter gets EmptyValueChecker whatever its storage type.
            if (par.GetBuiltInParameter() == FilterCategoriesParameter) return new EmptyValueChecker();

            if (par.StorageType == StorageType.Double)
            {
                // A double whose data type MyUnit accepts gets an ApiValueChecker built from the
                // document and that data type; any other double gets DoubleValueChecker.
                if (MyUnit.IsValidUnitType(par.Definition.GetDataType()))
                {
                    return new ApiValueChecker(doc, par.Definition.GetDataType());
                }
                else
                    return new DoubleValueChecker();
            }

            if (par.StorageType == StorageType.Integer)
            {
                return new IntegerValueChecker();
            }

            return new EmptyValueChecker();
        }
        /// <summary>
        /// The built-in route knows only the storage type, so it gives integers an
        /// IntegerValueChecker and everything else EmptyValueChecker.
        /// </summary>
        private static IValueCheckForObject GetValueChecker(Document doc, BuiltInParameter bic, StorageType storageType)
        {


            if (storageType == StorageType.Integer)
            {
                return new IntegerValueChecker();
            }

            return new EmptyValueChecker();
        }

        /// <summary>
        /// Only doubles with a data type accepted by MyUnit get a real converter, built from the
        /// document and that data type; everything else, including integers and strings, gets
        /// EmptyValueConverter.
        /// </summary>
        public static IValueConverter<object, object> GetValueConverterToApi(Document doc, Parameter par)
        {
            if (par.StorageType == StorageType.Double)
            {
                if (MyUnit.IsValidUnitType(par.Definition.GetDataType()))
                {
                    return new ToApiValueConverter(doc, par.Definition.GetDataType());
                }
            }

            return new EmptyValueConverter();
        }

        /// <summary>
        /// Built-in filters get EmptyValueConverter in both directions, since no data type is
        /// available here to build a unit converter.
        /// </summary>
        public static IValueConverter<object, object> GetValueConverterToApi(Document doc, BuiltInParameter bic, StorageType storageType)
        {
            return new EmptyValueConverter();
        }

        /// <summary>
        /// Rules are tried in order and the first match wins. Unit-aware doubles get
        /// FromApiValueConverter, element-id parameters get ElementAsNameValueConverter, yes/no
        /// parameters get IntAsBoolValueConverter, and anything else gets EmptyValueConverter. A
        /// double whose data type MyUnit rejects falls through to the yes/no test.
        /// </summary>
        public static IValueConverter<object, object> GetValueConverterFromApi(Document doc, Parameter par)
        {
            if (par.StorageType == StorageType.Double)
            {
                if (MyUnit.IsValidUnitType(par.Definition.GetDataType()))
                {
                    return new FromApiValueConverter(doc, par.Definition.GetDataType());
                }
            }

            if (par.StorageType == StorageType.ElementId)
            {
                return new ElementAsNameValueConverter();
            }

            if (par.Definition.GetDataType() == SpecTypeId.Boolean.YesNo)
            {
                return new IntAsBoolValueConverter();
            }
            return new EmptyValueConverter();
        }
        public static IValueConverter<object, object> GetValueConverterFromApi(Document doc, BuiltInParameter bic, StorageType storageType)
        {
            return new EmptyValueConverter();
        }

        /// <summary>
        /// Accepts the same three storage types that the Parameter overload of GetValueProvider
        /// backs with a real provider; ElementId and None parameters are excluded.
        /// </summary>
        public static bool IsValidParameterForFiltering(Parameter par)
        {
            return (par.StorageType == StorageType.Double ||
                    par.StorageType == StorageType.String ||
                    par.StorageType == StorageType.Integer);
        }
        /// <summary>
        /// Prefers lookup by built-in id over lookup by name, and isTypeParameter switches to the
        /// ParameterByType providers. Example: a parameter whose id is not a defined
        /// BuiltInParameter arrives with INVALID and, with isTypeParameter true, gets a
        /// ParameterByTypeParameterNameProvider for its name.
        /// </summary>
        private static IValueProvider<Element, Parameter> GetParameterProvider(string parameterName, BuiltInParameter bip, bool isTypeParameter = false)
        {
            IValueProvider<Element, Parameter> pp = new EmptyParameterProvider();
            if (bip != BuiltInParameter.INVALID)
            {
                if (isTypeParameter)
                {
                    pp = new ParameterByTypeBuiltInProvider(bip);
                }
                else
                {
                    pp = new ParameterByBuiltInProvider(bip);
                }
            }
            else
            {
                if (isTypeParameter)
                {
                    pp = new ParameterByTypeParameterNameProvider(parameterName);
                }
                else
                {
                    pp = new ParameterByParameterNameProvider(parameterName);
                }
            }

            return pp;
        }

        /// <summary>
        /// There is no INVALID check here: the built-in id is always used, with the type-level
        /// provider when isTypeParameter is true.
        /// </summary>
        private static IValueProvider<Element, Parameter> GetParameterProvider(BuiltInParameter bip, bool isTypeParameter = false)
        {
            if (isTypeParameter)
            {
                return new ParameterByTypeBuiltInProvider(bip);
            }

            return new ParameterByBuiltInProvider(bip);
        }


    }

}
