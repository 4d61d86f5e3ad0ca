/*
 * Turns a sequence of ParameterData into filter definitions for oType items. Each parameter gets a
 * set of comparison criteria, a value getter, and converters that move criteria values between
 * display and API units. Provide drives the flow, calling GetAvailableCriterias,
 * ConstructValueProvider and the two converter methods for each parameter. The calculated
 * family-name and type-name entries are the exception: they reuse their own getter and skip
 * conversion. The getter classes below read a value from an oType through
 * oTypeParameterDataProvider and reject writes with NotSupportedException.
 */
using PelraZo.Common.Filtering.Implementations.CriteriaComparers;
using PelraZo.Common.Filtering.Implementations.FiltersBy;
using PelraZo.Common.Filtering.Interfaces;
using PelraZo.Common.ValueChecking.Implementations;
using PelraZo.Common.ValueChecking.Interfaces;
using PelraZo.Common.ValueConverter.Implementations;
using PelraZo.Common.ValueConverter.Interfaces;
using PelraZo.Common.ValueProviders.Interfaces;
using PelraZo.ElementExtentions;
using PelraZo.Revit.UnitUtilities;
using PelraZo.SmartBrowser.Models.FamilyLibrary;
using Autodesk.Revit.DB;
using System;
using System.Collections.Generic;

namespace PelraZo.SmartBrowser.Models.Services.FilterByProviders
{
    public class AvailableTypeFiltersByParameterDataProvider
    {
        private DocumentContainer _docH;
        /// <summary>
        /// Criteria lists are built once per provider, and the same list instance is handed to
        /// every filter of that kind. Changing one filter's Criterias list therefore changes them
        /// all.
        /// </summary>
        List<ICriteriaComparer<oType, ParameterData, object>> _emptyCriterias = new List<ICriteriaComparer<oType, ParameterData, object>>
        {
            new EmptyCriteriaComparer<oType, ParameterData>()
        };

        /// <summary>
        /// The casts require CriteriaProvider to return List instances; any other IEnumerable type
        /// throws while this provider is being constructed.
        /// </summary>
        List<ICriteriaComparer<oType, ParameterData, object>> _stringCriterias = (List<ICriteriaComparer<oType, ParameterData, object>>)CriteriaProvider<oType, ParameterData>.GetAllStringCriteriaComparers();
        List<ICriteriaComparer<oType, ParameterData, object>> _doubleCriterias = (List<ICriteriaComparer<oType, ParameterData, object>>)CriteriaProvider<oType, ParameterData>.GetAllDoubleCriteriaComparers();
        List<ICriteriaComparer<oType, ParameterData, object>> _booleanCriterias = (List<ICriteriaComparer<oType, ParameterData, object>>)CriteriaProvider<oType, ParameterData>.GetAllYesNoCriterias();

        public AvailableTypeFiltersByParameterDataProvider(DocumentContainer docH)
        {
            _docH = docH;
        }

        /// <summary>
        /// Returns an EmptyFilterBy first, followed by one filter per parameter in input order.
        /// With no parameters, the list holds just the empty filter.
        /// </summary>
        public List<IFilterBy<oType, ParameterData, object>> Provide(IEnumerable<ParameterData> parameters)
        {
            List<IFilterBy<oType, ParameterData, object>> ret = new()
            {
                new EmptyFilterBy<oType, ParameterData>()
            };

            // An exception from any step ends the loop silently, and the filters built up to that
            // point are returned.
            try
            {
                // One EmptyValueChecker instance is shared by all filters built in this call.
                IValueCheckForObject vc = new EmptyValueChecker();

                foreach (ParameterData parD in parameters)
                {
                    IFilterBy<oType, ParameterData, object>? f = null;

                    // Calculated name entries carry their own getter and yield plain strings, so
                    // no unit converters are attached.
                    if (parD.Guid == AdditionalCalculatedParameterDataUtils.CalculatedFamilyNameParamGuid
                        || parD.Guid == AdditionalCalculatedParameterDataUtils.CalculatedTypeNameParamGuid)
                    {
                        f = new ElementFilterBy<oType, ParameterData>
                        {
                            Name = parD.NameSource,
                            Guid = parD.ParameterGUID,
                            Criterias = GetAvailableCriterias(parD),
                            ValueProvider = parD.ValueGetterSetter,
                            CriteriaValueChecker = vc,
                            CriteriaValueConverterToApi = new EmptyValueConverter(),
                            CriteriaValueConverterFromApi = new EmptyValueConverter()
                        };
                    }
                    else
                    {
                        // Regular parameters get criteria, getter and converters chosen from
                        // storage type, spec type and unit.
                        f = new ElementFilterBy<oType, ParameterData>
                        {
                            Name = parD.NameSource,
                            Guid = parD.ParameterGUID,
                            Criterias = GetAvailableCriterias(parD),
                            ValueProvider = ConstructValueProvider(parD),
                            CriteriaValueChecker = vc,
                            CriteriaValueConverterToApi = GetValueConverterToApi(parD),
                            CriteriaValueConverterFromApi = GetValueConverterFromApi(parD)
                        };
                    }
                    ret.Add(f);
                }
            }
            catch { }

            return ret;
        }

        /// <summary>
        /// Only double-storage parameters whose unit MyUnit accepts have criteria values converted
        /// into API units using the document. All other values pass through unchanged.
        /// </summary>
        private IValueConverter<object, object> GetValueConverterToApi(ParameterData par)
        {
            if (par.BuiltInStorageType == StorageType.Double && MyUnit.IsValidUnitType(par.UnitTypeByDisplayUnitType))
            {
                return new ToApiValueConverter(_docH.Doc, par.UnitTypeByDisplayUnitType);
            }
            return new EmptyValueConverter();
        }

        private IValueConverter<object, object> GetValueConverterFromApi(ParameterData par)
        {
            if (par.BuiltInStorageType == StorageType.Double && MyUnit.IsValidUnitType(par.UnitTypeByDisplayUnitType))
            {
                return new FromApiValueConverter(_docH.Doc, par.UnitTypeByDisplayUnitType);
            }

            // Checked after the double branch, so yes/no parameters get IntAsBoolValueConverter
            // only in the from-API direction.
            if (par.BuiltInParameterType == SpecTypeId.Boolean.YesNo)
            {
                return new IntAsBoolValueConverter();
            }

            return new EmptyValueConverter();
        }

        /// <summary>
        /// Chooses which comparisons a parameter offers. A fixed set of built-in parameter ids
        /// always gets string criteria, and storage type decides the rest.
        /// </summary>
        public List<ICriteriaComparer<oType, ParameterData, object>> GetAvailableCriterias(ParameterData p)
        {
            // The cast to long compares the enum's numeric value, so these ids match before
            // storage type is looked at. For example, a listed id with Double storage still gets
            // string criteria.
            switch ((long)p.BuiltInParam)
            {
                case -1152364:
                case -1152363:
                case -1152362:
                case -1017026:
                case -1005163:
                case -1001550:
                case -1001503:
                case -1001381:
                case -1001119:
                case -1001006:
                    return _stringCriterias;
            }

            switch (p.BuiltInStorageType)
            {
                case StorageType.Double:
                    return _doubleCriterias;
                case StorageType.Integer:
                    // Integers split on spec type. A yes/no parameter gets yes/no criteria, while
                    // any other integer uses the numeric comparisons shared with doubles.
                    if (p.BuiltInParameterType == SpecTypeId.Boolean.YesNo)
                        return _booleanCriterias;
                    else
                        return _doubleCriterias;
                // ElementId values are offered the string comparisons.
                case StorageType.ElementId:
                    return _stringCriterias;
                case StorageType.String:
                    return _stringCriterias;
                // StorageType.None and any other value fall here and offer only the empty
                // criterion.
                default:
                    return _emptyCriterias;
            }
        }

        /// <summary>
        /// Picks a getter for the parameter. The checks run in order and the first match wins, so a
        /// parameter that is both double and yes/no gets DoubleValueProvider.
        /// </summary>
        public IValueGeterAndSetter<oType, ParameterData, object> ConstructValueProvider(ParameterData p)
        {
            IValueProvider<oType, ParameterData> pdp = new oTypeParameterDataProvider(p);

            try
            {
                // This id is also in GetAvailableCriterias' string list. Its getter evaluates the
                // looked-up ParameterData against the item rather than reading ParameterValue.
                if ((long)p.BuiltInParam == -1001006)
                {
                    return new FunctionParameterValueProvider(pdp);
                }

                if (p.ParameterIsDouble)
                {
                    return new DoubleValueProvider(pdp);
                }

                if (p.BuiltInParameterType == SpecTypeId.Boolean.YesNo)
                {
                    return new BooleanValueProvider(pdp);
                }

                if (p.BuiltInStorageType == StorageType.Integer)
                {
                    return new IntValueProvider(pdp);
                }
            }
            catch { }

            // Reached when no branch matched or a check threw; the value is then read as text.
            return new StringValueProvider(pdp);
        }
    }

    /// <summary>
    /// Each getter below asks its ParameterProvider for the item's ParameterData and maps a missing
    /// result to a default value. Every SetValue here throws, so these filters are read-only.
    /// </summary>
    public class StringValueProvider : IValueGeterAndSetter<oType, ParameterData, object>
    {
        public IValueProvider<oType, ParameterData> ParameterProvider { get; set; }
        public StringValueProvider(IValueProvider<oType, ParameterData> parameterProvider)
        {
            ParameterProvider = parameterProvider;
        }
        public object Provide(oType item)
        {
            // A null ParameterData or a null ParameterValue yields an empty string.
            return ParameterProvider.Provide(item)?.ParameterValue ?? "";
        }

        public bool SetValue(oType item, object value)
        {
            throw new NotSupportedException();
        }
    }
    public class DoubleValueProvider : IValueGeterAndSetter<oType, ParameterData, object>
    {
        public IValueProvider<oType, ParameterData> ParameterProvider { get; set; }
        public DoubleValueProvider(IValueProvider<oType, ParameterData> parameterProvider)
        {
            ParameterProvider = parameterProvider;
        }
        public object Provide(oType item)
        {
            // Reads ParameterApiValue, the API value, not the display text. Missing data gives 0.0
            // boxed as a double.
            return ParameterProvider.Provide(item)?.ParameterApiValue ?? 0.0;
        }

        public bool SetValue(oType item, object value)
        {
            throw new NotSupportedException();
        }
    }
    public class IntValueProvider : IValueGeterAndSetter<oType, ParameterData, object>
    {
        public IValueProvider<oType, ParameterData> ParameterProvider { get; set; }
        public IntValueProvider(IValueProvider<oType, ParameterData> parameterProvider)
        {
            ParameterProvider = parameterProvider;
        }
        public object Provide(oType item)
        {
            // A failed parse leaves res at 0, so text like "12.5" and an empty value both give 0.
            int.TryParse(ParameterProvider.Provide(item)?.ParameterValue, out int res);
            return res;
        }
        public bool SetValue(oType item, object value)
        {
            throw new NotSupportedException();
        }
    }
    public class BooleanValueProvider : IValueGeterAndSetter<oType, ParameterData, object>
    {
        public IValueProvider<oType, ParameterData> ParameterProvider { get; set; }
        public BooleanValueProvider(IValueProvider<oType, ParameterData> parameterProvider)
        {
            ParameterProvider = parameterProvider;
        }
        public object Provide(oType item)
        {
            // bool.TryParse accepts only "True" or "False" in any letter case, with surrounding
            // whitespace allowed. Inputs such as "1", "Yes" or null give false.
            bool.TryParse(ParameterProvider.Provide(item)?.ParameterValue, out bool res);
            return res;
        }
        public bool SetValue(oType item, object value)
        {
            throw new NotSupportedException();
        }
    }
    public class FunctionParameterValueProvider : IValueGeterAndSetter<oType, ParameterData, object>
    {
        public IValueProvider<oType, ParameterData> ParameterProvider { get; set; }
        public FunctionParameterValueProvider(IValueProvider<oType, ParameterData> parameterProvider)
        {
            ParameterProvider = parameterProvider;
        }
        public object Provide(oType item)
        {
            // Uses the ParameterData indexer with the item itself and converts the result to text.
            // A null at either step gives an empty string.
            return ParameterProvider.Provide(item)?[item]?.ToString() ?? "";
        }

        public bool SetValue(oType item, object value)
        {
            throw new NotSupportedException();
        }
    }

    /// <summary>
    /// Ignores ParameterProvider, which nothing here sets, and reads the family name straight from
    /// the type. item.Family must not be null.
    /// </summary>
    public class FamilyNameForTypeValueProvider : IValueGeterAndSetter<oType, ParameterData, object>
    {
        public IValueProvider<oType, ParameterData> ParameterProvider { get; set; }
        public object Provide(oType item)
        {
            return item.Family.FamilyName;
        }

        public bool SetValue(oType item, object value)
        {
            throw new NotSupportedException();
        }
    }

    public class TypeNameForTypeValueProvider : IValueGeterAndSetter<oType, ParameterData, object>
    {
        public IValueProvider<oType, ParameterData> ParameterProvider { get; set; }
        /// <summary>
        /// Returns the type's own Name; ParameterProvider is not used.
        /// </summary>
        public object Provide(oType item)
        {
            return item.Name;
        }

        public bool SetValue(oType item, object value)
        {
            throw new NotSupportedException();
        }
    }

    /// <summary>
    /// Looks the configured ParameterData up on the item through oType's indexer. The getters above
    /// treat a null result as missing.
    /// </summary>
    public class oTypeParameterDataProvider : IValueProvider<oType, ParameterData>
    {
        ParameterData _pd;
        public oTypeParameterDataProvider(ParameterData pd)
        {
            _pd = pd;
        }
        public ParameterData Provide(oType item)
        {
            return item[_pd];
        }
    }

    /// <summary>
    /// Ignores the item and always returns the ParameterData it was built with.
    /// </summary>
    public class ParameterDataAsItSelfProvider : IValueProvider<oType, ParameterData>
    {
        ParameterData _pd;
        public ParameterDataAsItSelfProvider(ParameterData pd)
        {
            _pd = pd;
        }
        public ParameterData Provide(oType item)
        {
            return _pd;
        }
    }
}
