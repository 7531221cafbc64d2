/*
 * Computes the base-plate yielding factor lambda as min(k_x*sqrt(X)/(1+sqrt(1-X)), 1.0),
 * optionally scaled by a multiplier, and records the substituted equation in the calculation log.
 * Both Calc overloads evaluate the expression first and call WriteToLog only when IsLogginActive
 * returns true, so logging never changes the returned value.
 */
using System;
using System.Linq;
using ConnectionDesignFramework.Design;
using General.Core;

using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// This Class is used to calculate lambda using Eq 32, that is, the implementation of 
    ///   <br></br>lambda = min((k_x * sqrt(X) / (1.0 + sqrt(1 - X))),1.0)
    /// </summary>
    public class EqBasePlateYieldingLambda : EqEquation
    {
        /// <summary>
        /// This method writes the calculation to the log.
        /// </summary>
        /// <param name="TimesFactor">The factor to consider.</param>
        /// <param name="k_x">The kx proportional factor.</param>
        /// <param name="X">The X proportional factor.</param>
        /// <param name="Result">The calculated resultant.</param>
        static void WriteToLog(double TimesFactor, double k_x, double X, double Result)
        {
            string[] Args;
            
            // When the factor is shown it sits at index 7, which pushes the k_x and X names to 8
            // and 9, their values to 10 and 11, and the result to 12. The format string below must
            // use exactly those indexes, so change the array and the string together.
            if (MustApplyTimesFactor(TimesFactor))
            {
                Args = new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                         NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.lambda),
                         TimesFactor.ToSmartString(),
                         NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.kx),
                         NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.X),
                         k_x.ToSmartString(),
                         X.ToSmartString(),
                         Result.ToSmartString()
                };

                AddEquationToLog("{6} = {7} * (min({8}*({9}){1}1/2{1}/(1.0 + (1 - {9}){1}1/2{1}), 1.0))" +
                               " = {7} * (min({10}*({11}){1}1/2{1}/(1.0 + (1 - {11}){1}1/2{1}), 1.0)) = {5}{12}{5}",
                    Args, "ASI DG7 Sec. 9.2", EQuationPriority.High);
            }
            else
            {
                // Without the factor, the k_x and X names are at 7 and 8, their values at 9 and
                // 10, and the result at 11.
                Args = new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                         NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.lambda),
                         NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.kx),
                         NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.X),
                         k_x.ToSmartString(),
                         X.ToSmartString(),
                         Result.ToSmartString()
                };

                AddEquationToLog("{6} = min({7}*({8}){1}1/2{1}/(1.0 + (1 - {8}){1}1/2{1}), 1.0)" +
                               " = min({9}*({10}){1}1/2{1}/(1.0 + (1 - {10}){1}1/2{1}), 1.0) = {5}{11}{5}",
                    Args, "ASI DG7 Sec. 9.2", EQuationPriority.High);
            }
        }

        public static double Calc(double TimesFactor, double k_x, double X)
        {
            double result;
            // The factor multiplies after the cap, so the result is bounded by TimesFactor rather
            // than by 1. For example, k_x = 1 and X = 0.64 give 0.8/(1+0.6) = 0.5, and TimesFactor
            // 2 then returns 1.0. An X above 1 makes Math.Sqrt(1 - X) NaN, and an X below 0 makes
            // Math.Sqrt(X) NaN.
            result = TimesFactor * MathEx.Min(k_x * Math.Sqrt(X) / (1.0 + Math.Sqrt(1 - X)), 1.0);

            if (IsLogginActive()) WriteToLog(TimesFactor, k_x, X, result);

            return result;
        }

        public static double Calc(double k_x, double X)
        {
            double result;
            // This is the same expression with no multiplier. At X = 1 the denominator is 1 + 0,
            // so the value reduces to min(k_x, 1.0).
            result = MathEx.Min(k_x * Math.Sqrt(X) / (1.0 + Math.Sqrt(1 - X)), 1.0);

            // A factor of 1 is passed so the shared logging routine can be reused; the logged
            // result is the unscaled value.
            if (IsLogginActive()) WriteToLog(1, k_x, X, result);

            return result;
        }

    }
}
