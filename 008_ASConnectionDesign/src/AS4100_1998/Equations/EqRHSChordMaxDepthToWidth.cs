/*
 * Returns the constant 2 as the largest chord depth-to-width ratio.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Largest chord depth to width ratio: 2.
    /// </summary>
    public class EqRHSChordMaxDepthToWidth : EqEquation
    {
        public static double Calc()
        {
            double result = 2.0;
            // Logged with an empty name array, since nothing is passed in.
            if (IsLogginActive())
                EqLogAS.Write("ASI DG26 T.3.1", "RHSChordMaxDepthToWidth", "2.0", result, new string[0]);
            return result;
        }
    }
}
