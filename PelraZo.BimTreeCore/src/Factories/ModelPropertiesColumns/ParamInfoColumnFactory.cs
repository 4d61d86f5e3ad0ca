/*
 * Entry point that turns a parameter into a DataGrid column by handing it to the first link of the
 * rule chain. It returns null when there is no chain, when no rule accepts the parameter, or when
 * any rule throws.
 */
using PelraZo.BimCore.Models.Parameters;
using PelraZo.BimTreeCore.Converters;
using PelraZo.Common.ChainedRules.Interfaces;
using PelraZo.Common.ValueProviders.Interfaces;
using PelraZo.Repository.Data.Factory.Interfaces;
using System.Windows;
using System.Windows.Controls;

namespace PelraZo.BimTreeCore.Factories.ModelPropertiesColumns
{
    /// <summary>
    /// Creates Dynamic Model columns for type or instance properties
    /// </summary>
    public class ParamInfoColumnFactory : IFactory<DataGridColumn, IParamInfo>
    {
        private IChainedFactory<DataGridColumn, IParamInfo> _chainedColumnCreationRules;
        public ParamInfoColumnFactory(IChainedFactory<DataGridColumn, IParamInfo> chainedColumnCreationRules)
        {
            _chainedColumnCreationRules = chainedColumnCreationRules;
        }

        public DataGridColumn Construct(IParamInfo pI)
        {
            try
            {
                return _chainedColumnCreationRules?.Construct(pI);
            }
            catch
            {
                return null;
            }
        }

    }
}
