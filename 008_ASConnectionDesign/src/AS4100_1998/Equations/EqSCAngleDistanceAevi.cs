/*
 * Computes the edge distance of the seat bolts by taking half the hole diameter and a fixed 1 mm
 * from s_g2, and logs it when logging is on.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Edge distance of the seat bolts: s_g2 - d_h/2 - 1 mm.
    /// </summary>
    public class EqSCAngleDistanceAevi : EqEquation
    {
        public static double Calc(double s_g2, double d_h)
        {
            // The 1 mm goes through GlobalUnitSystem.Length.mm so it matches the unit of the other
            // lengths. Example: s_g2 40 mm and d_h 22 mm give 40 - 11 - 1 = 28 mm.
            double result = s_g2 - 0.5 * d_h - 1.0 * GlobalUnitSystem.Length.mm;
            if (IsLogginActive())
                EqLogAS.Write("AS 4100 Cl. 9.3.2.4", "SCAngleDistanceAevi", "s_g2 - 0.5 * d_h - 1.0 * mm", result, new string[] { "s_g2", "d_h" }, s_g2, d_h);
            return result;
        }
    }
}
