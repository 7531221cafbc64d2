/*
 * Returns the smallest allowed angle cleat thickness, 8 mm in internal length units, and logs the
 * constant when logging is active. Together with the 20 mm maximum it bounds the cleat thickness
 * range.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Smallest angle cleat thickness: 8 mm.
    /// </summary>
    public class EqCAMinThickness : EqEquation
    {
        public static double Calc()
        {
            double result = 8.0 * GlobalUnitSystem.Length.mm;
            if (IsLogginActive())
                EqLogAS.Write("AS 4100 Cl. 8.15.1", "CAMinThickness", "8.0 * mm", result, new string[0]);
            return result;
        }
    }
}
