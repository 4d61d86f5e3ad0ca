/*
 * Picks the background brush for a parameter header or cell in a WPF multi-binding. When values[0]
 * is a ParamInfo, the brush depends only on its Source. When it is a DataGridCell, the ParamInfo
 * comes from the column header or from the column binding's ConverterParameter, which is where the
 * column rules in this document store it. The row in values[1] is then checked, so grouping
 * parameters and parameters the element lacks get their own brushes before the Source mapping
 * applies. Any input it cannot resolve, and any exception, yields the plain instance brush.
 */
using PelraZo.BimCore.Enumerations;
using PelraZo.BimCore.ExtensionMethods;
using PelraZo.BimCore.Models.BimElement;
using PelraZo.BimCore.Models.Parameters;
using PelraZo.Common.Model;
using PelraZo.Wpf.Styles.Utilities;
using System;
using System.Globalization;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;
using System.Windows.Media;

namespace PelraZo.BimTreeCore.Converters
{
    public class MultiTypeParamInfoColorConverter:MarkupExtension, IMultiValueConverter
    {
        /// <summary>
        /// Each converter instance builds its own opaque brushes once, at construction, and hands
        /// the same objects back on every call.
        /// </summary>
        private SolidColorBrush _groupingParameter = Color.FromArgb(255, 255, 255, 128).SolidColorBrushFromColor();
        private SolidColorBrush _noParameter = Color.FromArgb(255, 100, 100, 100).SolidColorBrushFromColor();

        private SolidColorBrush _instanceParameter = Colors.White.SolidColorBrushFromColor();
        private SolidColorBrush _instanceReadOnlyParameter = Colors.AliceBlue.SolidColorBrushFromColor();

        private SolidColorBrush _typeParameter = Colors.LightGray.SolidColorBrushFromColor();

        private SolidColorBrush _sharedParameter = Color.FromArgb(255, 155, 211, 221).SolidColorBrushFromColor();
        private SolidColorBrush _typeSharedParameter = Color.FromArgb(255, 80, 180, 200).SolidColorBrushFromColor();

        private SolidColorBrush _familyParameter = Color.FromArgb(255, 180, 130, 70).SolidColorBrushFromColor();
        private SolidColorBrush _familySharedParameter = Color.FromArgb(255, 60, 160, 180).SolidColorBrushFromColor();
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                // A bare ParamInfo, such as a column header, has no element to check, so it goes
                // straight to the Source mapping.
                if (values[0] is ParamInfo)
                {
                    return ColorByParamInfo(values[0] as ParamInfo);
                }
                else
                if (values[0] is DataGridCell)
                {
                    var c = values[0] as DataGridCell;

                    if (c?.Column != null)
                    {
                        // The column rules set Header to the parameter, so this is the usual
                        // lookup. The `as` cast yields null when the header is some other
                        // IParamInfo type, and the binding fallback below then runs.
                        var pi = c.Column.Header as ParamInfo;

                        if (pi == null)
                        {
                            if (c.Column is DataGridBoundColumn)
                            {
                                var b = c.Column as DataGridBoundColumn;

                                if (b.Binding is Binding)
                                {
                                    // Text and checkbox columns built by the chained rules carry
                                    // the parameter as ConverterParameter on their Binding.
                                    // Template columns such as the combo box column have no
                                    // Binding here.
                                    pi = (b.Binding as Binding).ConverterParameter as ParamInfo;
                                }
                            }
                        }

                        if (pi != null)
                        {
                            // values[1] must be a DisplayModel<IBimElement>. Any other row type
                            // leaves db null, and the method falls through to the instance brush.
                            var db = (values[1] as DisplayModel<IBimElement>)?.AsElementAndDocInstance();

                            if (db != null)
                            {
                                // The grouping check runs before the presence check, so a grouping
                                // column gets the grouping brush even when the element has no such
                                // parameter.
                                if (pi.DisplayGroup == DisplayGroupType.Grouping)
                                {
                                    return _groupingParameter;
                                }
                                else
                                if (db.GetParameter(pi) == null)
                                {
                                    return _noParameter;
                                }
                                else
                                {
                                    return ColorByParamInfo(pi);
                                }
                            }


                        }
                    }
                }
            }
            catch
            {
                // Falls back to the default instance colour, as when no colour can be chosen.
                return _instanceParameter;
            }

            return _instanceParameter;
        }

        /// <summary>
        /// Maps ParameterSource to a brush in pairs, so both values in each case group share one
        /// colour. For example, TypeShared and ProjectGroupTypeShared both get the type-shared
        /// brush.
        /// </summary>
        private object ColorByParamInfo(ParamInfo pi)
        {
            try
            {
                switch (pi.Source)
                {
                    case PelraZo.BimCore.Enums.ParameterSource.ProjectGroupShared:
                    case PelraZo.BimCore.Enums.ParameterSource.InstanceShared:
                        {
                            return _sharedParameter;
                        }
                    case PelraZo.BimCore.Enums.ParameterSource.ProjectGroupType:
                    case PelraZo.BimCore.Enums.ParameterSource.InstanceType:
                        {
                            return _typeParameter;
                        }
                    case PelraZo.BimCore.Enums.ParameterSource.TypeShared:
                    case PelraZo.BimCore.Enums.ParameterSource.ProjectGroupTypeShared:
                        {
                            return _typeSharedParameter;
                        }
                    case PelraZo.BimCore.Enums.ParameterSource.InstanceSharedFamilyParam:
                    case PelraZo.BimCore.Enums.ParameterSource.InstanceSharedFamilyType:
                        {
                            return _familySharedParameter;
                        }
                    case PelraZo.BimCore.Enums.ParameterSource.InstanceFamilyParam:
                    case PelraZo.BimCore.Enums.ParameterSource.InstanceFamilyType:
                        {
                            return _familyParameter;
                        }
                    // Global and every unlisted source share the default branch.
                    case PelraZo.BimCore.Enums.ParameterSource.Global:
                    default:
                        {
                            // Only within the default branch, the built-in cutting type parameter
                            // gets the read-only instance brush instead of the plain instance
                            // brush.
                            if (pi.BiP == PelraZo.BimCore.Enums.BuiltInParameter.Type_ElementIsCutting)
                            {
                                return _instanceReadOnlyParameter;
                            }

                            return _instanceParameter;
                        }
                }
            }
            catch
            {
                return false;
            }
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException("Not implemented");
        }

        /// <summary>
        /// Returning itself lets XAML use the converter inline as a markup extension without
        /// declaring a resource. Each such use creates a separate instance with its own brushes.
        /// </summary>
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }

    }
}
