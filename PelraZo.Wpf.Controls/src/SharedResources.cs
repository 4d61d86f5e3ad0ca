using System;
using System.Windows;

namespace PelraZo.Wpf.Controls
{
  /// <summary>
  /// Resources shared by the controls of this assembly, read from SharedResources.xaml.
  /// </summary>
  public static class SharedResources
  {
    private static ResourceDictionary _resources;

    /// <summary>
    /// The resource under the key, or null when the dictionary has no such key.
    /// </summary>
    public static object GetResource(string key)
    {
      _resources ??= new ResourceDictionary
      {
        Source = new Uri("pack://application:,,,/PelraZo.Wpf.Controls;component/src/SharedResources.xaml", UriKind.Absolute)
      };
      return _resources[key];
    }
  }
}
