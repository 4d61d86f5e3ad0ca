/*
 * Link in a chain of column rules that builds a checkbox column when CanConstruct accepts the
 * parameter, and otherwise passes the parameter to Next. The end of the chain returns null. The
 * column binds the whole row through a ParamInfoConverter for this parameter.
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
    public class CheckBoxColumnChainedRule : IChainedFactory<DataGridColumn,IParamInfo>
    {
        private IValueProvider<IParamInfo,BindingMode> _bindingModeProvider;
        private IExecutor<Action> _taskExecutor;
        private DocumentContainer _docH;

        public Predicate<IParamInfo> CanConstruct { get; set; }
        public IChainedFactory<DataGridColumn, IParamInfo> Next { get; set; }

        public CheckBoxColumnChainedRule(DocumentContainer docH, IValueProvider<IParamInfo, BindingMode> bindingModeProvider, IExecutor<Action> taskExecutor)
        {
            _docH = docH;
            _bindingModeProvider = bindingModeProvider;
            _taskExecutor = taskExecutor;
        }
        public DataGridColumn Construct(IParamInfo pI)
        {
            // A null CanConstruct makes this link a pass-through to Next.
            if (CanConstruct != null && CanConstruct(pI))
            {
                return CreateColumn(pI);
            }

            return Next?.Construct(pI);
        }

        private DataGridColumn CreateColumn(IParamInfo pI)
        {
            var column = new DataGridCheckBoxColumn();

            // The provider decides whether edits flow back. With OneWay, for example, the
            // converter's ConvertBack is never called.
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
            column.Header = pI;
            // Sorting uses the value that ParamInfoConverter.Convert caches, so a Uid of "abc"
            // gives the path "ParameterValues[abc]".
            column.SortMemberPath = "ParameterValues[" + pI.Uid + "]";

            return column;
        }
    }
}
