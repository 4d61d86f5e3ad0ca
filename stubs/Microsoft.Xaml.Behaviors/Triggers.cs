// Stand-in for Microsoft.Xaml.Behaviors.Wpf, written for this project: triggers that run their actions when an event fires.
using System;
using System.Collections.ObjectModel;
using System.Reflection;
using System.Windows;

namespace Microsoft.Xaml.Behaviors
{
    /// <summary>The triggers of one object; a trigger added here is attached to that object.</summary>
    public class TriggerCollection : Collection<TriggerBase>
    {
        internal TriggerCollection(DependencyObject associatedObject)
        {
            AssociatedObject = associatedObject;
        }

        public DependencyObject AssociatedObject { get; }

        protected override void InsertItem(int index, TriggerBase item)
        {
            base.InsertItem(index, item);
            item.Attach(AssociatedObject);
        }

        protected override void SetItem(int index, TriggerBase item)
        {
            this[index].Detach();
            base.SetItem(index, item);
            item.Attach(AssociatedObject);
        }

        protected override void RemoveItem(int index)
        {
            this[index].Detach();
            base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            foreach (TriggerBase trigger in this)
            {
                trigger.Detach();
            }

            base.ClearItems();
        }
    }

    public abstract class TriggerAction : DependencyObject
    {
        protected internal abstract void Invoke(object parameter);
    }

    public class TriggerActionCollection : Collection<TriggerAction>
    {
    }

    public abstract class TriggerBase : DependencyObject
    {
        public DependencyObject AssociatedObject { get; private set; }

        public TriggerActionCollection Actions { get; } = new TriggerActionCollection();

        public void Attach(DependencyObject associatedObject)
        {
            if (AssociatedObject != null)
            {
                throw new InvalidOperationException("The trigger is already attached.");
            }

            AssociatedObject = associatedObject;
            OnAttached();
        }

        public void Detach()
        {
            OnDetaching();
            AssociatedObject = null;
        }

        protected virtual void OnAttached()
        {
        }

        protected virtual void OnDetaching()
        {
        }

        protected void InvokeActions(object parameter)
        {
            foreach (TriggerAction action in Actions)
            {
                action.Invoke(parameter);
            }
        }
    }

    /// <summary>Runs its actions each time the associated object raises the event named EventName (default "Loaded").</summary>
    public class EventTrigger : TriggerBase
    {
        private static readonly MethodInfo HandlerMethod =
            typeof(EventTrigger).GetMethod(nameof(OnEvent), BindingFlags.Instance | BindingFlags.NonPublic);

        private string eventName = "Loaded";
        private EventInfo subscribedEvent;
        private Delegate handler;

        public EventTrigger()
        {
        }

        public EventTrigger(string eventName)
        {
            this.eventName = eventName;
        }

        public string EventName
        {
            get => eventName;
            set
            {
                Unsubscribe();
                eventName = value;
                Subscribe();
            }
        }

        protected override void OnAttached() => Subscribe();

        protected override void OnDetaching() => Unsubscribe();

        private void Subscribe()
        {
            if (AssociatedObject == null || string.IsNullOrEmpty(eventName))
            {
                return;
            }

            EventInfo eventInfo = AssociatedObject.GetType().GetEvent(eventName);
            if (eventInfo == null)
            {
                throw new ArgumentException("The object has no event named " + eventName + ".");
            }

            handler = Delegate.CreateDelegate(eventInfo.EventHandlerType, this, HandlerMethod);
            eventInfo.AddEventHandler(AssociatedObject, handler);
            subscribedEvent = eventInfo;
        }

        private void Unsubscribe()
        {
            if (subscribedEvent != null)
            {
                subscribedEvent.RemoveEventHandler(AssociatedObject, handler);
                subscribedEvent = null;
                handler = null;
            }
        }

        private void OnEvent(object sender, EventArgs eventArgs) => InvokeActions(eventArgs);
    }
}
