/*
 * Code-behind for a WPF control with two data grids, one for available and one for selected
 * parameters. Each grid's preview-key handler passes the pressed key to the SelectRowByKeyPress
 * extension on that grid.
 */
using System;
using System.Windows.Controls;
using System.Windows.Input;
using PelraZo.Common.ExtensionMethods;

namespace PelraZo.BimTreeCore.UI.ParametersSelection
{
	public partial class SelectedParameterView : UserControl
	{
		public SelectedParameterView()
		{
			InitializeComponent();
		}

		private void AvailableParametersDatagrid_OnPreviewKeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				// Any sender that is not a DataGrid is ignored. Exceptions are discarded, and
				// e.Handled is never set, so the key event continues as usual.
				if (sender is DataGrid grid)
					grid.SelectRowByKeyPress(e.Key);
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Same logic as the available-parameters handler, used for the selected-parameters grid.
		/// </summary>
		private void SelectedParametersDatagrid_OnPreviewKeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				if (sender is DataGrid grid)
					grid.SelectRowByKeyPress(e.Key);
			}
			catch (Exception)
			{
			}
		}
	}
}
