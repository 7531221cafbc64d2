// Stand-in for Prism.Events (see Prism.csproj): an event aggregator that hands each published
// payload to the subscribers of its event type, on the publisher's thread.
using System;
using System.Collections.Generic;

namespace Prism.Events
{
    public enum ThreadOption
    {
        PublisherThread,
        UIThread,
    }

    public class SubscriptionToken
    {
    }

    public interface IEventAggregator
    {
        TEventType GetEvent<TEventType>() where TEventType : new();
    }

    public class EventAggregator : IEventAggregator
    {
        private readonly Dictionary<Type, object> m_events = new Dictionary<Type, object>();

        public TEventType GetEvent<TEventType>() where TEventType : new()
        {
            lock (m_events)
            {
                if (!m_events.TryGetValue(typeof(TEventType), out object found))
                    m_events.Add(typeof(TEventType), found = new TEventType());
                return (TEventType)found;
            }
        }
    }

    /// <summary>
    /// Subscribers are held by strong references and called in subscription order; a subscriber
    /// whose filter refuses the payload is skipped. With no UI dispatcher here, UIThread
    /// subscribers are called on the publisher's thread too.
    /// </summary>
    public class PubSubEvent<TPayload>
    {
        private class Subscription
        {
            public SubscriptionToken Token;
            public Action<TPayload> Action;
            public Predicate<TPayload> Filter;
        }

        private readonly List<Subscription> m_subscriptions = new List<Subscription>();

        public SubscriptionToken Subscribe(Action<TPayload> action, ThreadOption threadOption, bool keepSubscriberReferenceAlive, Predicate<TPayload> filter)
        {
            var subscription = new Subscription { Token = new SubscriptionToken(), Action = action, Filter = filter };
            lock (m_subscriptions)
                m_subscriptions.Add(subscription);
            return subscription.Token;
        }

        public void Publish(TPayload payload)
        {
            Subscription[] subscriptions;
            lock (m_subscriptions)
                subscriptions = m_subscriptions.ToArray();
            foreach (Subscription subscription in subscriptions)
                if (subscription.Filter == null || subscription.Filter(payload))
                    subscription.Action(payload);
        }

        public void Unsubscribe(SubscriptionToken token)
        {
            lock (m_subscriptions)
                m_subscriptions.RemoveAll(s => s.Token == token);
        }

        public void Unsubscribe(Action<TPayload> subscriber)
        {
            lock (m_subscriptions)
                m_subscriptions.RemoveAll(s => s.Action == subscriber);
        }
    }
}
