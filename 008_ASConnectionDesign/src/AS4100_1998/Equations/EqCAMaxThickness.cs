/*
 * Returns the largest allowed angle cleat thickness as a constant 20 mm in internal length units,
 * takes no inputs, and logs the constant.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Largest angle cleat thickness: 20 mm.
    /// </summary>
    public class EqCAMaxThickness : EqEquation
    {
        public static double Calc()
        {
            double result = 20.0 * GlobalUnitSystem.Length.mm;
            if (IsLogginActive())
                EqLogAS.Write("AS 4100 Cl. 8.15.1", "CAMaxThickness", "20.0 * mm", result, new string[0]);
            return result;
        }
    }
}
