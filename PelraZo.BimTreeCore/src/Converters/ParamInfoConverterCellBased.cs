/*
 * Reads a parameter value for a DataGridCell passed as the binding value. The parameter comes from
 * the column header ParamInfo, and the element from the cell's DataContext. The raw value goes
 * through ValueConverterFromApi, and null is returned whenever any piece is missing or a call
 * throws. ConvertBack returns the value unchanged and writes nothing to the element.
 */
using PelraZo.BimCore.Models.Parameters;
using System;
using System.Text;
using System.Windows.Controls;
using System.Windows.Data;

namespace PelraZo.BimTreeCore.Converters
{
    public class ParamInfoConverterCellBased : IValueConverter
    {
        /// <summary>
        /// Holds only the last cell passed to Convert, and is replaced on every call.
        /// </summary>
        private DataGridCell _dataGridCell;

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            try
            {

                _dataGridCell = value as DataGridCell;

                if(_dataGridCell != null)
                {
                    var pI = _dataGridCell.Column.Header as ParamInfo;

                    if(pI != null)
                    {
                        var bimE = _dataGridCell.DataContext as BimCore.Models.BimElement.IBimElement;

                        if(bimE!=null)
                        {
                            return pI.ValueConverterFromApi.Convert(pI.ParameterProvider.Provide(bimE.E));
                        }
                    }
                }
            }
            catch
            {

            }

            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return value;
        }
    }
}
