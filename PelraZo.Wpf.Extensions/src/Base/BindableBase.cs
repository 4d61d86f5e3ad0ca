using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace PelraZo.Wpf.Extensions.Base;

/// <summary>
/// Property-change notification for view models and bound data; it has no public property of its
/// own, so derived classes serialize only their own members.
/// </summary>
public class BindableBase : INotifyPropertyChanged
{
    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Stores the value and raises PropertyChanged when it differs; returns whether it changed.
    /// </summary>
    protected bool SetProperty<T>(ref T storage, T value, [CallerMemberName] string propertyName = null)
    {
        if (EqualityComparer<T>.Default.Equals(storage, value))
        {
            return false;
        }

        storage = value;
        OnPropertyChanged(propertyName);
        return true;
    }

    protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
