/*
 * Returns a fixed end plate thickness of 10 mm, scaled by GlobalUnitSystem.Length.mm so it is in
 * the program's current length units, and logs it with an empty input list when logging is active.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Recommended minimum end plate thickness: 10 mm.
    /// </summary>
    public class EqEndPlateMinimumThickness : EqEquation
    {
        public static double Calc()
        {
            double result = 10.0 * GlobalUnitSystem.Length.mm;
            if (IsLogginActive())
                EqLogAS.Write("AS 4100 Cl. 9.5.3.1.2", "EndPlateMinimumThickness", "10.0 * mm", result, new string[0]);
            return result;
        }
    }
}
