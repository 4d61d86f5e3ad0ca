// Stand-in for Prism (Prism.Events of Prism.Core), written for this project: an event aggregator with publish/subscribe events.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Prism.Events
{
    public abstract class EventBase
    {
        private readonly List<Delegate> subscriptions = new List<Delegate>();

        protected void AddSubscription(Delegate action)
        {
            if (action == null)
            {
                throw new ArgumentNullException(nameof(action));
            }

            lock (subscriptions)
            {
                subscriptions.Add(action);
            }
        }

        protected IList<Delegate> GetSubscriptions()
        {
            lock (subscriptions)
            {
                return subscriptions.ToList();
            }
        }
    }

    public interface IEventAggregator
    {
        TEventType GetEvent<TEventType>() where TEventType : EventBase, new();
    }

    public class EventAggregator : IEventAggregator
    {
        private readonly Dictionary<Type, EventBase> events = new Dictionary<Type, EventBase>();

        public TEventType GetEvent<TEventType>() where TEventType : EventBase, new()
        {
            lock (events)
            {
                if (!events.TryGetValue(typeof(TEventType), out EventBase existing))
                {
                    existing = new TEventType();
                    events.Add(typeof(TEventType), existing);
                }

                return (TEventType)existing;
            }
        }
    }

    public class PubSubEvent : EventBase
    {
    }

    public class PubSubEvent<TPayload> : EventBase
    {
        /// <summary>
        /// Holds a strong reference to the action and returns nothing, unlike Prism, whose default
        /// subscription keeps a weak reference and returns a SubscriptionToken.
        /// </summary>
        public void Subscribe(Action<TPayload> action) => AddSubscription(action);

        public void Publish(TPayload payload)
        {
            foreach (Action<TPayload> action in GetSubscriptions().Cast<Action<TPayload>>())
            {
                action(payload);
            }
        }
    }
}
