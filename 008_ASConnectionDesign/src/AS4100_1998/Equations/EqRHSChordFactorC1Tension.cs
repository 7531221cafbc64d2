/*
 * Returns the constant 0.10 as the chord factor C1 for a chord in tension. It takes no inputs.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// C1 with the chord in tension: 0.10.
    /// </summary>
    public class EqRHSChordFactorC1Tension : EqEquation
    {
        public static double Calc()
        {
            double result = 0.10;
            // Logged with an empty name array, since there are no inputs to record.
            if (IsLogginActive())
                EqLogAS.Write("ASI DG26 T.3.1", "RHSChordFactorC1Tension", "0.10", result, new string[0]);
            return result;
        }
    }
}
