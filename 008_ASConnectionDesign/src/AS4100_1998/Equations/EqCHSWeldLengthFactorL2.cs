/*
 * Computes the weld length factor l_2 = (3 − β²)/(3π·(2 − β²)) from beta_w, optionally multiplied
 * by a factor, and writes the working to the equation log when logging is active. Unlike the CHS
 * moment equations beside it, its log templates use literal symbol strings instead of Nomenclature
 * lookups and are filed at Medium priority.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Weld length factor l_2 = (1/(3π))·(3 − β²)/(2 − β²).
    /// </summary>
    public class EqCHSWeldLengthFactorL2 : EqEquation
    {
        /// <summary>
        /// In each template the β symbol appears in both brackets of the symbolic part, and beta_w
        /// is repeated the same way in the numeric part. The result is formatted as a plain value.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double beta_w, double Result)
        {
            // MustApplyTimesFactor chooses between the template that shows the multiplier and the
            // one that leaves it out. The single-argument Calc passes 1.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (1/(3*π)*(3 - {8}{1}2{1})/(2 - {8}{1}2{1})) = {7} * (1/(3*π)*(3 - {9}{1}2{1})/(2 - {9}{1}2{1})) = {5}{10}{5}",
                                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                        "l_2__115",
                                        TimesFactor.ToSmartString(),
                                        "β___32",
                                        beta_w.ToSmartString(),
                                        Result.ToSmartString(DataType.PLAIN,"{2}[","]{2}")
                                    },
                                    "ASI DG25 Sec. 4.11.7",
                                    EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = 1/(3*π)*(3 - {7}{1}2{1})/(2 - {7}{1}2{1}) = 1/(3*π)*(3 - {8}{1}2{1})/(2 - {8}{1}2{1}) = {5}{9}{5}",
                                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                        "l_2__115",
                                        "β___32",
                                        beta_w.ToSmartString(),
                                        Result.ToSmartString(DataType.PLAIN,"{2}[","]{2}")
                                    },
                                    "ASI DG25 Sec. 4.11.7",
                                    EQuationPriority.Medium);
            }
        }
        #region Trace methods
        #endregion
        #region Micro methods
        /// <summary>
        /// TimesFactor multiplies the finished fraction; for example, a factor of 2 with β = 0
        /// gives 2/(2π) ≈ 0.318.
        /// </summary>
        public static double Calc(double TimesFactor, double beta_w)
        {
            // Examples: β = 0 gives 1/(2π) ≈ 0.159, β = 0.5 gives (2.75/1.75)/(3π) ≈ 0.167, and β
            // = 1 gives 2/(3π) ≈ 0.212. The denominator reaches zero at β² = 2, giving infinity,
            // and for β² between 2 and 3 the factor is negative. Only β² enters, so the sign of
            // beta_w has no effect.
            double result = TimesFactor * ((1.0 / (3.0 * Math.PI)) * ((3.0 - (Math.Pow(beta_w, 2.0))) / (2.0 - (Math.Pow(beta_w, 2.0)))));
            // The log is written after the result is fixed, so logging cannot change the value
            // returned.
            if (IsLogginActive()) WriteToLog(TimesFactor, beta_w, result);

            return result;
        }
        public static double Calc(double beta_w)
        {
            // Same expression as the scaled overload, kept in step by hand, so a change to the
            // formula must be made in both.
            double result = ((1.0 / (3.0 * Math.PI)) * ((3.0 - (Math.Pow(beta_w, 2.0))) / (2.0 - (Math.Pow(beta_w, 2.0)))));
            if (IsLogginActive()) WriteToLog(1, beta_w, result);

            return result;
        }
        #endregion
    }
}
