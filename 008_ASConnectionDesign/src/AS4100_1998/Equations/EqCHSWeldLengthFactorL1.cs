/*
 * Computes 1/(2π·sin θ) through MathEx.SinDeg, optionally multiplied by TimesFactor, and logs the
 * substituted formula against design-guide section 4.11.7 when logging is active. The result is
 * logged in the PLAIN format, wrapped by the {2}[ and ]{2} slots.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqCHSWeldLengthFactorL1 : EqEquation
    {
        /// <summary>
        /// The unscaled template drops the factor slot, so theta's value moves from {9} to {8} and
        /// the result from {10} to {9}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double theta, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (1/(2*π*SinDeg({8}))) = {7} * (1/(2*π*SinDeg({9}))) = {5}{10}{5}",
                                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                        "l_1__113",
                                        TimesFactor.ToSmartString(),
                                        "θ__184",
                                        theta.ToSmartString(),
                                        Result.ToSmartString(DataType.PLAIN,"{2}[","]{2}")
                                    },
                                    "ASI DG25 Sec. 4.11.7",
                                    EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = 1/(2*π*SinDeg({7})) = 1/(2*π*SinDeg({8})) = {5}{9}{5}",
                                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                        "l_1__113",
                                        "θ__184",
                                        theta.ToSmartString(),
                                        Result.ToSmartString(DataType.PLAIN,"{2}[","]{2}")
                                    },
                                    "ASI DG25 Sec. 4.11.7",
                                    EQuationPriority.Medium);
            }
        }
        #region Trace methods
        #endregion
        #region Micro methods
        public static double Calc(double TimesFactor, double theta)
        {
            // Example: a sine of 1 gives 1/(2π) ≈ 0.159, and a sine of 0.5 gives 1/π ≈ 0.318. The
            // factor grows as the sine shrinks, and a sine of zero makes the double division
            // return infinity.
            double result = TimesFactor * (1.0 / (2.0 * Math.PI * (MathEx.SinDeg(theta))));
            if (IsLogginActive()) WriteToLog(TimesFactor, theta, result);

            return result;
        }
        public static double Calc(double theta)
        {
            double result = (1.0 / (2.0 * Math.PI * (MathEx.SinDeg(theta))));
            if (IsLogginActive()) WriteToLog(1, theta, result);

            return result;
        }
        #endregion
    }
}
