/*
 * Keeps one stopwatch and one run count per slot number N in two static dictionaries. Watch
 * creates a slot's stopwatch on first use. Start resumes the stopwatch without resetting it, so
 * Time adds up every Start/Stop pair of the slot. Stop pauses it and adds one to the count. Clear
 * drops every slot, and a later call then starts that slot again from zero.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace General.Core.Testing
{
    /// <summary>
    /// Numbered timing counters: Start and Stop time slot N; Counter gives how many runs slot N
    /// completed and Time the milliseconds they took in all.
    /// </summary>
    public static class Chronometer
    {
        private static readonly Dictionary<int, Stopwatch> mWatches = new Dictionary<int, Stopwatch>();
        private static readonly Dictionary<int, int> mCounters = new Dictionary<int, int>();

        private static Stopwatch Watch(int N)
        {
            Stopwatch watch;
            if (!mWatches.TryGetValue(N, out watch))
            {
                watch = new Stopwatch();
                mWatches.Add(N, watch);
            }
            return watch;
        }

        public static void Start(int N)
        {
            Watch(N).Start();
        }

        public static void Stop(int N)
        {
            Watch(N).Stop();
            int count;
            // A slot with no entry leaves count at 0, so its first Stop records 1.
            mCounters.TryGetValue(N, out count);
            mCounters[N] = count + 1;
        }

        public static void Clear()
        {
            mWatches.Clear();
            mCounters.Clear();
        }

        public static Int32 Counter(int N)
        {
            int count;
            mCounters.TryGetValue(N, out count);
            return count;
        }

        public static Int32 Time(int N)
        {
            // An unknown N gets a new, never-started stopwatch here, so its time reads 0.
            return (Int32)Watch(N).ElapsedMilliseconds;
        }
    }
}
