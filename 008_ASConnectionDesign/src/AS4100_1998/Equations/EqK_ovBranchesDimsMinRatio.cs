/*
 * Returns the constant 0.75 as the lower bound on the overlapping to overlapped branch size ratio.
 * Like the upper bound, it takes no inputs and logs only the value.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Smallest overlapping to overlapped branch size ratio: 0.75.
    /// </summary>
    public class EqK_ovBranchesDimsMinRatio : EqEquation
    {
        public static double Calc()
        {
            double result = 0.75;
            if (IsLogginActive())
                EqLogAS.Write("ASI DG25 T.4.3", "K_ovBranchesDimsMinRatio", "0.75", result, new string[0]);
            return result;
        }
    }
}
