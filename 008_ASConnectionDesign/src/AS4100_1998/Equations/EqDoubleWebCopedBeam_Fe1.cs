/*
 * Returns the constant reduction factor 1 for the stockiest range, and logs it with an empty name
 * list.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Q for lambda up to 0.7: 1.
    /// </summary>
    public class EqDoubleWebCopedBeam_Fe1 : EqEquation
    {
        public static double Calc()
        {
            // This takes no slenderness, so nothing here checks that lambda is in range.
            double result = 1.0;
            if (IsLogginActive())
                EqLogAS.Write("AISC Manual Part 9, coped beams", "DoubleWebCopedBeam_Fe1", "1.0", result, new string[0]);
            return result;
        }
    }
}
