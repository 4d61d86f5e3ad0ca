using System;

namespace PelraZo.Wpf.Extensions.Base;

/// <summary>
/// A view model that asks its view to close through the Close event, passing the dialog result.
/// </summary>
public class ViewModelBase : BindableBase
{
    public event Action<bool> Close;

    /// <summary>
    /// Called by the view once it has loaded.
    /// </summary>
    public virtual void ViewLoaded()
    {
    }

    protected void CloseView(bool result)
    {
        Close?.Invoke(result);
    }
}
