/*
 * Keeps the families tree view model's tags-stays-open flag true while the mouse pointer is over
 * this control and false once it leaves, and writes each change to trace output.
 */
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using PelraZo.SmartBrowser.UI.ViewModels.Browser.BrowserTreeOrganizer;
using PelraZo.Wpf.Extensions;

namespace PelraZo.SmartBrowser.UI.Views.FamiliesBrowses;

/// <summary>
///     Interaction logic for FamilyTaggingView.xaml
/// </summary>
public partial class FamilyTaggingView : UserControl
{
    public FamilyTaggingView() => InitializeComponent();

    private void FamilyTaggingView_MouseLeave(object sender, MouseEventArgs e)
    {
        Trace.WriteLine("FamilyTaggingView_MouseLeave");

        // Both handlers assume the DataContext is a FamiliesTreeViewModel, reached through the As
        // extension.
        DataContext.As<FamiliesTreeViewModel>().SetTagsStaysOpenValue(false);
    }

    private void FamilyTaggingView_MouseEnter(object sender, MouseEventArgs e)
    {
        Trace.WriteLine("FamilyTaggingView_MouseEnter");

        DataContext.As<FamiliesTreeViewModel>().SetTagsStaysOpenValue(true);
    }
}
