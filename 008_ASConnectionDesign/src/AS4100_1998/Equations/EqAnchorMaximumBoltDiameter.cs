/*
 * Returns the fixed upper limit on anchor bolt diameter, 36 mm in the program's internal length
 * unit, and writes that constant to the design log when logging is on.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Largest anchor diameter the AS bolt tables give (M36).
    /// </summary>
    public class EqAnchorMaximumBoltDiameter : EqEquation
    {
        public static double Calc()
        {
            double result = 36.0 * GlobalUnitSystem.Length.mm;
            if (IsLogginActive())
                EqLogAS.Write("AS 4100 Table 9.3.1", "AnchorMaximumBoltDiameter", "36.0 * mm", result, new string[0]);
            return result;
        }
    }
}
