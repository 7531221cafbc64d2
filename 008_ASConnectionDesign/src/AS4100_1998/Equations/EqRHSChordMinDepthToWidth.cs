/*
 * Returns the constant 0.5 as the smallest chord depth-to-width ratio.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Smallest chord depth to width ratio: 0.5.
    /// </summary>
    public class EqRHSChordMinDepthToWidth : EqEquation
    {
        public static double Calc()
        {
            double result = 0.5;
            // Logged with an empty name array, since there are no inputs.
            if (IsLogginActive())
                EqLogAS.Write("ASI DG26 T.3.1", "RHSChordMinDepthToWidth", "0.5", result, new string[0]);
            return result;
        }
    }
}
