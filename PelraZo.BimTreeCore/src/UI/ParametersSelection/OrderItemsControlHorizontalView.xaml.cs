/*
 * Code-behind for a WPF user control whose constructor only loads the XAML-defined layout.
 */
using System.Windows.Controls;

namespace PelraZo.BimTreeCore.UI.ParametersSelection
{
	public partial class OrderItemsControlHorizontalView : UserControl
	{
		public OrderItemsControlHorizontalView()
		{
			InitializeComponent();
		}
	}
}
