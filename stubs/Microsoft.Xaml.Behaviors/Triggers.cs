// Stand-in for Microsoft.Xaml.Behaviors.Wpf, written for this project: the trigger types XAML adds to Interaction.Triggers.
using System.Collections.ObjectModel;
using System.Windows;

namespace Microsoft.Xaml.Behaviors
{
    /// <summary>The triggers of one object.</summary>
    public class TriggerCollection : Collection<TriggerBase>
    {
        internal TriggerCollection()
        {
        }
    }

    public abstract class TriggerBase : DependencyObject
    {
    }

    public class EventTrigger : TriggerBase
    {
        public string EventName { get; set; } = "Loaded";
    }
}
