using System.Windows.Controls;

namespace PelraZo.SmartBrowser.UI.Views.FamiliesBrowses;

/// <summary>
///     Interaction logic for PieChartCaregoriesView.xaml
/// </summary>
public partial class PieChartCaregoriesView : UserControl
{
    /// <summary>
    /// The legend is the LegendDataGrid declared in the XAML; this view has no code of its own.
    /// </summary>
    public PieChartCaregoriesView() => InitializeComponent();
}
