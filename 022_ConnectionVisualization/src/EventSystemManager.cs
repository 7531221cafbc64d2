/*
 * Static wrapper over a Prism event aggregator in which each payload type TEvent maps to its own
 * PubSubEvent<TEvent>. Start must run before any publish or subscribe, since both use the
 * aggregator it creates. Stop releases pending delayed events and drops both objects. Delayed
 * publishing goes through DispatcherEvents, so repeated calls within the interval publish once.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Prism.Events;

namespace ConnectionVisualization
{
    public static class EventSystemManager
    {
        private static IEventAggregator mEventAggregator;
        private static DispatcherEvents mDispatcherEvents;
        // Holds each payload-ignoring adapter for as long as its subscriber's target is alive.
        private static readonly ConditionalWeakTable<object, List<object>> mAdapterOwners = new ConditionalWeakTable<object, List<object>>();

        private static ThreadOption ConvertToThreadOption(SubscriptionThreadOption Value)
        {
            switch (Value)
            {
                case SubscriptionThreadOption.Publisher: return ThreadOption.PublisherThread;
                // Only the UI option requests Prism's UI thread; every other option uses the
                // publishing thread.
                case SubscriptionThreadOption.UI: return ThreadOption.UIThread;
                case SubscriptionThreadOption.Background: return ThreadOption.PublisherThread;
                default: return ThreadOption.PublisherThread;
            }
        }

        private static PubSubEvent<TEvent> GetEvent<TEvent>()
        {
            return mEventAggregator.GetEvent<PubSubEvent<TEvent>>();
        }

        public static void Start()
        {
            mEventAggregator = new EventAggregator();
            mDispatcherEvents = new DispatcherEvents();
        }

        public static void Stop()
        {
            mDispatcherEvents.Release();
            mEventAggregator = null;
            mDispatcherEvents = null;
        }

        public static void Publish<TEvent>()
        {
            // Publishes default(TEvent), for example null for a class payload.
            Publish(default(TEvent));
        }

        public static void Publish<TEvent>(TEvent Event)
        {
            GetEvent<TEvent>().Publish(Event);
        }

        /// <summary>
        /// When the timer fires, the payload captured by the surviving delegate is published and
        /// the entry is removed, so the next call starts a new countdown. With KeepLastEvent true,
        /// that payload is the one from the first pending call.
        /// </summary>
        public static void PublishElapsedEvent<TEvent>(TEvent Implementor, int Interval, bool KeepLastEvent)
        {
            var eventType = typeof(TEvent);
            mDispatcherEvents.Add(eventType, Interval, KeepLastEvent, delegate(object Sender)
                {
                    GetEvent<TEvent>().Publish(Implementor);
                    mDispatcherEvents.RemoveEvent(eventType);
                }
            );
        }

        public static SubscriptionToken Subscribe<TEvent>(Action action, SubscriptionThreadOption ThreadOption, bool keepSubscriberReferenceAlive)
        {
            // Adapts a parameterless action to the typed event. With a weak subscription Prism
            // holds the adapter only weakly, and nothing else would reference it. Storing it in
            // mAdapterOwners against the action's target keeps it alive as long as that target.
            // Static actions have no target and are subscribed strongly instead.
            Action<TEvent> adapter = o =>
                                         {
                                             action();
                                         };
            if (!keepSubscriberReferenceAlive && action.Target != null)
            {
                var owned = mAdapterOwners.GetOrCreateValue(action.Target);
                lock (owned)
                {
                    owned.Add(adapter);
                }
            }
            return Subscribe<TEvent>(adapter, ThreadOption, keepSubscriberReferenceAlive || action.Target == null);
        }

        public static SubscriptionToken Subscribe<TEvent>(Action<TEvent> action, SubscriptionThreadOption ThreadOption, bool keepSubscriberReferenceAlive)
        {
            return Subscribe(action, ThreadOption, keepSubscriberReferenceAlive, null);
        }
        public static SubscriptionToken Subscribe<TEvent>(Action<TEvent> action, SubscriptionThreadOption ThreadOption, bool keepSubscriberReferenceAlive, Predicate<TEvent> filter)
        {
            return GetEvent<TEvent>().Subscribe(action, ConvertToThreadOption( ThreadOption), keepSubscriberReferenceAlive, filter);
        }

        public static void Unsubscribe<TEvent>(SubscriptionToken token)
        {
            GetEvent<TEvent>().Unsubscribe(token);
        }

        public static void Unsubscribe<TEvent>(Action<TEvent> subscriber)
        {
            GetEvent<TEvent>().Unsubscribe(subscriber);
        }
    }
}
