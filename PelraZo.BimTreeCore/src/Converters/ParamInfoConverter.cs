/*
 * Per-column converter that binds a DataGrid cell to the whole row object (Path ".") and reads and
 * writes one parameter of that row's element. Convert reads the value, converts it from API form
 * and caches it in the row's ParameterValues under Param.Uid, which the columns' SortMemberPath
 * sorts on. It also stores the row in BimElement. ConvertBack and ComboboxSelectionChanged write
 * through the BimElement stored last, so they depend on a prior Convert. Enum combo columns set
 * IsEnumConverter, so ConvertBack skips the write and the selection handler writes instead.
 */
using PelraZo.BimCore.ExtensionMethods;
using PelraZo.BimCore.Models.Parameters;
using PelraZo.BimTreeCore.ViewModels.ModelPropertiesViewModels;
using PelraZo.Common.Excecutors.Interfaces;
using PelraZo.Common.ValueConverter.Interfaces;
using PelraZo.Common.ValueProviders.Interfaces;
using PelraZo.ElementExtentions;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;

namespace PelraZo.BimTreeCore.Converters
{
    public class ParamInfoConverter : MarkupExtension, IValueConverter
    {
        private IExecutor<Action> _taskExecutor;
        private DocumentContainer _docH;

        /// <summary>
        /// Must be set before any call, because every path dereferences Param.
        /// </summary>
        public IParamInfo Param
        {
            get;
            set;
        } 

        /// <summary>
        /// Holds the row most recently passed to Convert, and is overwritten on each call.
        /// </summary>
        public BimElementDisplayModel BimElement
        {
            get;
            set;
        }

        public bool IsEnumConverter
        {
            get;
            set;
        }

        public ParamInfoConverter(DocumentContainer docH, IExecutor<Action> taskExecutor)
        {
            _taskExecutor = taskExecutor;
            _docH = docH;
        }
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            try
            {
                // WPF passes DependencyProperty.UnsetValue when the binding source is not
                // resolved. That value, and any non-row value, falls through to return null.
                if(value != null && value != DependencyProperty.UnsetValue && value is BimElementDisplayModel)
                {
                    BimElement = value as BimElementDisplayModel;

                    if (BimElement != null)
                    {
                        //Check if exists parameter  - if not return null
                        if(Param.ParameterProvider.ParameterProvider
                            .Provide(BimElement.AsElementAndDocInstance()?.E)!=null)
                        {
                            // The indexer reads the raw API value, and ValueConverterFromApi turns
                            // it into the form the cell shows.
                            var v = BimElement.AsElementAndDocInstance()?[Param];
                            v = Param.ValueConverterFromApi.Convert(v);

                            //Update ParameterValues after start editing - value update is called after finish edit
                            if (BimElement.ParameterValues == null)
                            {
                                BimElement.ParameterValues = new System.Collections.Generic.Dictionary<string, object>();
                            }

                            // Adds the key on the first read and overwrites it after that, so the
                            // cached sort value follows the element's current value.
                            if (!BimElement.ParameterValues.ContainsKey(Param.Uid))
                            {
                                BimElement.ParameterValues.Add(Param.Uid, v);
                            }
                            else
                            {
                                BimElement.ParameterValues[Param.Uid] = v;
                            }

                            return v;
                        }
                    }
                }
            }
            catch(Exception e)
            {

            }
           
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            try
            {
                if (!IsEnumConverter)
                {
                    try
                    {
                        if (BimElement != null && Param != null)
                        {
                            if (_taskExecutor != null)
                            {
                                // The UI value is converted back to API form before the indexer
                                // writes it to the element.
                                BimElement.AsElementAndDocInstance()[Param] =
                                    Param?.ValueConverterToApi?.Convert(value);
                            }
                            else
                            {
                                BimElement.AsElementAndDocInstance()[Param] =
                                    Param?.ValueConverterToApi?.Convert(value);
                            }
                        }
                    }
                    catch (Exception e)
                    {

                    }
                }

                // For family common parameters, the ValueChanged flag is set after any write
                // attempt. This also happens for enum columns, where no write happens here.
                if (Param.IsFamilyCommonParameter())
                {
                    BimElement.ValueChanged = true;
                }
            }
            catch(Exception e)
            {

            }
            // Returning the row keeps the Path "." source unchanged after an edit.
            return BimElement;
        }

        /// <summary>
        /// Write path for enum combo boxes, which this class receives as a SelectionChanged
        /// handler. It acts on the row stored by the most recent Convert.
        /// </summary>
        public void ComboboxSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
              // When the binding first sets the selection, no items are removed, so that initial
              // selection does not write back to the element.
              if (e.RemovedItems?.Count > 0)
                {
                    // The items are boxed enum values. Unboxing them to int works only for enums
                    // whose underlying type is int. Any other type throws, and the catch ends the
                    // call.
                    int iAdded = (int)e.AddedItems[0];
                    int iRemove = (int)e.RemovedItems[0];

                    // Choosing the same value again, for example 2 replacing 2, skips both the
                    // write and the ValueChanged flag.
                    if (iAdded != iRemove)
                    {
                        if(_taskExecutor!=null)
                        {
                            BimElement.AsElementAndDocInstance()[Param] = iAdded;
                            // Keeps the sort cache in step with the new value, just as Convert
                            // does on a read.
                            if (!BimElement.ParameterValues.ContainsKey(Param.Uid))
                            {
                                BimElement.ParameterValues.Add(Param.Uid, iAdded);
                            }
                            else
                            {
                                BimElement.ParameterValues[Param.Uid] = iAdded;
                            }
                        }
                        else
                        {
                            BimElement.AsElementAndDocInstance()[Param] = iAdded;


                            if (!BimElement.ParameterValues.ContainsKey(Param.Uid))
                            {
                                BimElement.ParameterValues.Add(Param.Uid, iAdded);
                            }
                            else
                            {
                                BimElement.ParameterValues[Param.Uid] = iAdded;
                            }
                        }

                        if (Param.IsFamilyCommonParameter())
                        {
                            BimElement.ValueChanged = true;
                        }
                    }
                }
            }
            catch(Exception ex)
            {

            }
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }

    }
}
