/*
 * Builds the control from its XAML and reports each expansion of the browser parameters section as
 * an analytics event.
 */
using System.Windows;
using System.Windows.Controls;
using PelraZo.DataAnalytics.GoogleAnalytics;
using PelraZo.Wpf.Extensions;

namespace PelraZo.SmartBrowser.UI.Views.FamiliesBrowses;

/// <summary>
///     Interaction logic for SelectedFamilyView.xaml
/// </summary>
public partial class SelectedFamilyView : UserControl
{
    public SelectedFamilyView() => InitializeComponent();

    /// <summary>
    /// Sends a SmartBrowserParametersOpen success event with None as its second argument.
    /// </summary>
    private void BrowserParametersExpanded(object sender, RoutedEventArgs e) => Ga4Helper.SendSuccessEventToGa("SmartBrowserParametersOpen", "None");
}
