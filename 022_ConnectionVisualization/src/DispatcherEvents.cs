/*
 * Debounces events per type on the dispatcher. Each type owns one DispatcherTimer, and every Add
 * restarts it, so the delegate runs once the interval passes with no further Add for that type.
 * The timer stops itself before calling the delegate, so it fires once per restart.
 */
using System;
using System.Collections.Generic;
using System.Windows.Threading;

namespace ConnectionVisualization
{
    internal class DispatcherEvents
    {
        private readonly Dictionary<Type, DispatcherEvent> mItems = new Dictionary<Type, DispatcherEvent>();

        public DispatcherEvents()
        {
        }

        /// <summary>
        /// If the type is present and KeepLastEvent is true, the existing delegate and interval are
        /// kept and only the countdown restarts. Otherwise the old timer is released and replaced.
        /// For example, Adds at 0 and 100 ms with a 300 ms interval run one delegate at about 400
        /// ms.
        /// </summary>
        public void Add(Type EventType, int Interval, bool KeepLastEvent, DispatcherEventDelegate Event)
        {
            var type = EventType;
            DispatcherEvent item = null;
            if (mItems.ContainsKey(type))
            {
                if (!KeepLastEvent)
                {
                    mItems[type].Release();
                    mItems[type] = new DispatcherEvent(Event, Interval);
                }
                item = mItems[type];
            }
            else
            {
                item = new DispatcherEvent(Event, Interval);
                mItems.Add(type, item);
            }
            item.Reset();
        }

        public void RemoveEvent(Type EventType)
        {
            if (mItems.ContainsKey(EventType))
            {
                mItems[EventType].Release();
                mItems.Remove(EventType);
            }
        }

        public void Release()
        {
            foreach (var item in mItems)
            {
                item.Value.Release();
            }
            mItems.Clear();
        }

        private class DispatcherEvent
        {
            private DispatcherTimer mTimer;
            private readonly DispatcherEventDelegate mDispatcherEvent;

            public DispatcherEvent(DispatcherEventDelegate DispatcherEvent, int Interval)
            {
                mTimer = new DispatcherTimer();
                mTimer.IsEnabled = false;
                // Interval is in milliseconds.
                mTimer.Interval = new TimeSpan(0, 0, 0, 0, Interval);
                mTimer.Tick += mTimer_Tick;
                mDispatcherEvent = DispatcherEvent;
            }

            private void mTimer_Tick(object sender, EventArgs e)
            {
                mTimer.Stop();
                if (mDispatcherEvent != null)
                {
                    mDispatcherEvent(this);
                }
            }

            public void Reset()
            {
                mTimer.Stop();
                mTimer.Start();
            }

            public void Release()
            {
                mTimer.Stop();
                mTimer = null;
            }
        }
    }
}
