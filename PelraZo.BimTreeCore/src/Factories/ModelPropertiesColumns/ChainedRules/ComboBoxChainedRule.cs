/*
 * Chain link that builds a template column holding a ComboBox for enum-valued parameters. The
 * combo box lists every value of the enum type given at construction. One ParamInfoConverter
 * instance serves every cell in the column. Its SelectedItem binding reads the current value
 * through Convert, and its SelectionChanged handler, not ConvertBack, writes the chosen value.
 * Parameters this rule does not accept go to Next, as in the other rules.
 */
using PelraZo.BimCore.Models.Parameters;
using PelraZo.BimTreeCore.Converters;
using PelraZo.Common.ChainedRules.Interfaces;
using PelraZo.Common.Excecutors.Interfaces;
using PelraZo.Common.ValueProviders.Interfaces;
using PelraZo.ElementExtentions;
using PelraZo.Repository.Data.Factory.Interfaces;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace PelraZo.BimTreeCore.Factories.ModelPropertiesColumns.ChainedRules
{
    public class ComboBoxChainedRule : IChainedFactory<DataGridColumn, IParamInfo>
    {
        private Type _enumType;
        /// <summary>
        /// Lazily filled cache of Enum.GetValues. One array serves every column this rule creates.
        /// </summary>
        private Array _enumValues;
        private IValueProvider<IParamInfo, BindingMode> _bindingModeProvider;
        private IExecutor<Action> _taskExecutor;
        private DocumentContainer _docH;

        public Predicate<IParamInfo> CanConstruct { get; set; }
        public IChainedFactory<DataGridColumn, IParamInfo> Next { get; set; }

        public ComboBoxChainedRule(DocumentContainer docH, Type enumType, IValueProvider<IParamInfo, BindingMode> bindingModeProvider, IExecutor<Action> taskExecutor)
        {
            _docH = docH;
            _enumType = enumType;
            _bindingModeProvider = bindingModeProvider;
            _taskExecutor = taskExecutor;
        }

        public DataGridColumn Construct(IParamInfo pI)
        {
            if (CanConstruct != null && CanConstruct(pI))
            {
                return CreateColumn(pI);
            }

            return Next?.Construct(pI);
        }

        private DataGridColumn CreateColumn(IParamInfo pI)
        {
            var column = new DataGridTemplateColumn();
            DataTemplate dataTemplate = new DataTemplate();

            FrameworkElementFactory factory = new FrameworkElementFactory(typeof(ComboBox));

            var binding = new Binding();
            binding.Source = GetVales();

            factory.SetBinding(ComboBox.ItemsSourceProperty, binding);

            // IsEnumConverter stops ConvertBack from writing, so each selection is written once,
            // by the handler added below.
            var bindConv = new ParamInfoConverter(_docH, _taskExecutor) { Param = pI, IsEnumConverter = true };

            // The handler is bound to this same converter instance, so it writes to the row that
            // the instance last converted.
            factory.AddHandler
                (ComboBox.SelectionChangedEvent, new SelectionChangedEventHandler(bindConv.ComboboxSelectionChanged));

            var bindingSelectedItem = new Binding()
            {
                ConverterParameter = pI,
                Converter = bindConv,
                Path = new PropertyPath("."),
                Mode = _bindingModeProvider.Provide(pI),
                UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged,
                NotifyOnSourceUpdated = true,
                NotifyOnTargetUpdated = true,
            };

            factory.SetBinding(ComboBox.SelectedItemProperty, bindingSelectedItem);

            dataTemplate.VisualTree = factory;


            column.CellTemplate = dataTemplate;
            column.Header = pI;
            // Sorting relies on the ParameterValues entry that Convert and the selection handler
            // keep current.
            column.SortMemberPath = "ParameterValues[" + pI.Uid + "]";

            return column;
        }

        /// <summary>
        /// Fills the cache on the first call. A null or non-enum _enumType makes Enum.GetValues
        /// throw here, which ends Construct. ParamInfoColumnFactory catches that and returns null.
        /// </summary>
        private Array GetVales()
        {
            if (_enumValues != null)
            {
                return _enumValues;
            }

            _enumValues = Enum.GetValues(_enumType);
            return _enumValues;
        }
    }
}
