/*
 * Returns the constant 35 as the largest chord depth-to-thickness ratio.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Largest chord depth to thickness ratio: 35.
    /// </summary>
    public class EqRHSChordMaxDepthToThickness : EqEquation
    {
        public static double Calc()
        {
            double result = 35.0;
            // The name array is empty because the value takes no inputs.
            if (IsLogginActive())
                EqLogAS.Write("ASI DG26 T.3.1", "RHSChordMaxDepthToThickness", "35.0", result, new string[0]);
            return result;
        }
    }
}
