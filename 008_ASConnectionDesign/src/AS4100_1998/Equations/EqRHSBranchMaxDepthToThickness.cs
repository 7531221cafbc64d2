/*
 * Returns the constant 35 as the largest branch depth-to-thickness ratio.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Largest branch depth to thickness ratio: 35.
    /// </summary>
    public class EqRHSBranchMaxDepthToThickness : EqEquation
    {
        public static double Calc()
        {
            double result = 35.0;
            // Logged with an empty name array, since the value takes no inputs.
            if (IsLogginActive())
                EqLogAS.Write("ASI DG26 T.3.1", "RHSBranchMaxDepthToThickness", "35.0", result, new string[0]);
            return result;
        }
    }
}
