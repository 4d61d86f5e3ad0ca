/*
 * Code-behind for the sort-mark dialog window. It routes OK, Cancel and view-model close requests
 * through CloseView, which sets the dialog result and detaches event handlers before closing. The
 * Loaded handler subscribes to the view model's Close event and the Closed handler unsubscribes
 * it.
 */
using System;
using System.Windows;

using PelraZo.SmartBrowser.BusinessLogic.FamiliesRenumbering.SortMarkConfiguration;
using PelraZo.CommonControls.UI.RepositoriesUI.RepositoryManager.Views;
using PelraZo.Common.UI;
using PelraZo.Wpf.Preload;
namespace PelraZo.SmartBrowser.BusinessLogic.FamiliesRenumbering.SortMarkConfiguration.Views;


public partial class SortMarkMainView : Window
{
    private bool _setlocationByMouse = false;
    public SortMarkMainView(bool setlocationByMouse)
    {
        Preloader.Load();
        _setlocationByMouse = setlocationByMouse;
        InitializeComponent();
        buttonOK.Click += (s, e) => CloseView(true);
        buttonCancel.Click += (s, e) => CloseView(false);

        Loaded += OptionsMainView_Loaded;
        Closed += OptionsMainView_Closed;
    }


    private void OptionsMainView_Loaded(object sender, RoutedEventArgs e)
    {
        if (_setlocationByMouse)
        {
            WindowStateSettingsHelper.SetFormLocationByMouse(this);
        }


        // This relies on DataContext being set by the time the window loads; ViewLoaded runs only
        // after the close subscription is in place.
        if (DataContext is PelraZo.Wpf.Extensions.Base.ViewModelBase viewModel) viewModel.Close += CloseView;
        (DataContext as PelraZo.Wpf.Extensions.Base.ViewModelBase)?.ViewLoaded();
    }





    public void CloseView(bool result)
    {
        // In WPF, setting DialogResult throws unless the window was opened with ShowDialog.
        DialogResult = result;
        if (DataContext is PelraZo.Wpf.Extensions.Base.ViewModelBase viewModel)
        {
            viewModel.Close -= CloseView;

        }
        // CloseView has already unsubscribed the view model, so the Closed handler is detached to
        // avoid repeating that work.
        Closed -= OptionsMainView_Closed;
        Close();
    }

    /// <summary>
    /// Covers windows closed another way, such as the title-bar button, so the view model keeps no
    /// handler pointing at a closed window.
    /// </summary>
    private void OptionsMainView_Closed(object sender, EventArgs e)
    {
        if (DataContext is PelraZo.Wpf.Extensions.Base.ViewModelBase viewModel)
        {
            viewModel.Close -= CloseView;
        }
    }



}
