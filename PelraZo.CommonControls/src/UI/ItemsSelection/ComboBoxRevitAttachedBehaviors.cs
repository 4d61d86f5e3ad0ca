/*
 * Runs an ICommand once, passing the element itself, when a FrameworkElement next raises Loaded
 * after the attached property is set. The change callback attaches a handler that removes itself
 * after it runs.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

// ComboBox dependencies

namespace PelraZo.CommonControls.UI.ItemsSelection;
public static class ComboBoxRevitAttachedBehaviors
{
    public static DependencyProperty LoadedCommandProperty =
       DependencyProperty.RegisterAttached("LoadedCommand",
       typeof(ICommand),
       typeof(ComboBoxRevitAttachedBehaviors),

       new PropertyMetadata(null, OnLoadedCommandChanged));

    private static void OnLoadedCommandChanged(
        DependencyObject depObj, DependencyPropertyChangedEventArgs e)
    {
        // Targets that are not FrameworkElements, and null or non-command values, are ignored, so
        // clearing the property leaves any pending handler in place.
        if (depObj is not FrameworkElement frameworkElement ||
            e.NewValue is not ICommand command)
            return;

        frameworkElement.Loaded += OnElementLoaded(frameworkElement, command);
    }

    public static RoutedEventHandler OnElementLoaded(
        FrameworkElement frameworkElement, ICommand command)
    {
        // Declared before it is assigned so the lambda can capture itself and unsubscribe after
        // its first call.
        RoutedEventHandler handler = null;
        handler = (o, args) =>
        {
            command.Execute(frameworkElement);
            frameworkElement.Loaded -= handler;
        };
        return handler;
    }


    public static ICommand GetLoadedCommand(DependencyObject depObj)
    {
        return (ICommand)depObj.GetValue(LoadedCommandProperty);
    }

    public static void SetLoadedCommand(DependencyObject depObj, ICommand value)
    {
        depObj.SetValue(LoadedCommandProperty, value);
    }
}
