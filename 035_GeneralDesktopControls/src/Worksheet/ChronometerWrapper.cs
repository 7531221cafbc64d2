/*
 * Exposes Start, Stop, Clear, Counter and Time as static methods that pass their argument straight
 * to the matching Chronometer call and return its result unchanged.
 */
using System;
using General.Core.Testing;

namespace General.DesktopControls.Worksheet
{
    class ChronometerWrapper 
    {
        public static void Start(int N)
        {
            Chronometer.Start(N);
        }

        public static void Stop(int N)
        {
            Chronometer.Stop(N);
        }

        public static void Clear()
        {
            Chronometer.Clear();
        }

        public static Int32 Counter(int N)
        {
            return Chronometer.Counter(N);
        }

        public static Int32 Time(int N)
        {
            return Chronometer.Time(N);
        }
    }
}
