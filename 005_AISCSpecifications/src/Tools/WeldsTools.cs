/*
 * Converts weld sizes between counts of sixteenths of an inch and lengths in the global unit
 * system.
 */
using Bentley.Structural.Units;
using System;

namespace AISCSpecifications.Tools
{
    internal static class WeldsTools
    {
        public static double WeldDToWeldSize(int D) => D / 16.0 * GlobalUnitSystem.Length.In;

        /// <summary>
        /// Rounds to the nearest whole sixteenth, so a 0.3 in size gives 5.
        /// </summary>
        public static int WeldSizeToWeldD(double Size) => Convert.ToInt32(Math.Round((Size * 16) / GlobalUnitSystem.Length.In));
    }
}
