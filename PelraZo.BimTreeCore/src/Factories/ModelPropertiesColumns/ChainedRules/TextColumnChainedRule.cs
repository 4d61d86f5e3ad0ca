/*
 * Chain link that builds an editable text column when CanConstruct accepts the parameter, and
 * otherwise defers to Next. It returns null at the end of the chain. The cell binds the whole row
 * through a new ParamInfoConverter for this parameter.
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
    public class TextColumnChainedRule : IChainedFactory<DataGridColumn, IParamInfo>
    {
        private IValueProvider<IParamInfo, BindingMode> _bindingModeProvider;
        private IExecutor<Action> _taskExecutor;
        private DocumentContainer _docH;

        public Predicate<IParamInfo> CanConstruct { get; set; }
        public IChainedFactory<DataGridColumn, IParamInfo> Next { get; set; }

        public TextColumnChainedRule(DocumentContainer docH, IValueProvider<IParamInfo, BindingMode> bindingModeProvider, IExecutor<Action> taskExecutor)
        {
            _docH = docH;
            _bindingModeProvider = bindingModeProvider;
            _taskExecutor = taskExecutor;
        }
        public DataGridColumn Construct(IParamInfo pI)
        {
            // A null predicate never matches, so the parameter goes to Next.
            if (CanConstruct != null && CanConstruct(pI))
            {
                return CreateColumn(pI);
            }

            return Next?.Construct(pI);
        }

        private DataGridColumn CreateColumn(IParamInfo pI)
        {
            var column = new DataGridTextColumn();

            // With a two-way mode and the PropertyChanged trigger, ConvertBack runs as the user
            // edits the cell and writes to the element.
            var mode = _bindingModeProvider.Provide(pI);

            var binding = new Binding()
            {
                ConverterParameter = pI,
                Converter = new ParamInfoConverter(_docH, _taskExecutor) { Param = pI },
                Path = new PropertyPath("."),
                Mode = mode,
                UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged,
                NotifyOnSourceUpdated = true,
                NotifyOnTargetUpdated = true,
            };

            column.Binding = binding;
            // The header carries the ParamInfo, and the colour converter reads it from there.
            column.Header = pI;
            // Sorts on the cached value under the parameter's Uid.
            column.SortMemberPath = "ParameterValues[" + pI.Uid + "]";

            return column;
        }
    }
}
