/*
 * Returns the constant 1.0 as the upper bound on the overlapping to overlapped branch size ratio.
 * It logs the value with no inputs so the limit appears in the report.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Largest overlapping to overlapped branch size ratio: 1.0.
    /// </summary>
    public class EqK_ovBranchesDimsMaxRatio : EqEquation
    {
        public static double Calc()
        {
            double result = 1.0;
            if (IsLogginActive())
                EqLogAS.Write("ASI DG25 T.4.3", "K_ovBranchesDimsMaxRatio", "1.0", result, new string[0]);
            return result;
        }
    }
}
