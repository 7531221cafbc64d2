using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Class EqWCPWeldGroupInertiaIwy
    /// </summary>
    public class EqWCPWeldGroupInertiaIwy : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double b_ww, double d_iw, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The name and value of b_ww appear three times each, matching its three uses in
                // the formula.
                AddEquationToLog("{6} = {7} * ({8}{1}3{1}*({8} + 2*{9})/(3*(2*{8} + {9}))) = {7} * ({10}{1}3{1}*({10} +" +
                                 " 2*{11})/(3*(2*{10} + {11}))) = {5}{12}{5}",
                            new[]
                            {
                                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                "Iwy",
                                TimesFactor.ToSmartString(DataType.Integer),
                                "bww",
                                "diw", b_ww.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_iw.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                Result.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}")
                            }, 
                            "SCNZ 14.1 XIII.F.2", EQuationPriority.High);
            }

            else
            {
                // Without the factor, names start at {7} and values at {9}.
                AddEquationToLog("{6} = {7}{1}3{1}*({7} + 2*{8})/(3*(2*{7} + {8})) = {9}{1}3{1}*({9} + 2*{10})/(3*(2*{9} + {10})) = {5}{11}{5}",
                            new[]
                            {
                                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                "Iwy",

                                "bww",
                                "diw", b_ww.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_iw.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                Result.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}")
                            }, 
                            "SCNZ 14.1 XIII.F.2", EQuationPriority.High);
            }
        }
        /// <summary>
        /// Calcs the inertia of a given weld group configuration
        /// </summary>
        /// <param name="TimesFactor">factor that the equation must be times with</param>
        /// <param name="b_ww">Width from outside to outside of welds, can't be less than the base-plate width</param>
        /// <param name="d_iw">height of the full moment capacity welds</param>
        /// <returns>double</returns>
        public static double Calc(double TimesFactor, double b_ww, double d_iw)
        {
            // Example: b_ww 3, d_iw 3 gives 27 × 9 / (3 × 9) = 9, and a factor of 2 gives 18. The
            // denominator is zero only when d_iw equals -2·b_ww, which non-negative lengths reach
            // only when both are zero. A zero b_ww with a nonzero d_iw gives zero.
            double Result = TimesFactor * (Math.Pow(b_ww, 3) * (b_ww + 2 * d_iw) / (3 * (2 * b_ww + d_iw)));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, b_ww, d_iw, Result);
            }

            return Result;
        }

        /// <summary>
        /// Calcs the inertia of a given weld group configuration
        /// </summary>
        /// <param name="b_ww">Width from outside to outside of welds, can't be less than the base-plate width</param>
        /// <param name="d_iw">height of the full moment capacity welds</param>
        /// <returns>double</returns>
        public static double Calc(double b_ww, double d_iw)
        {
            // Same formula as the factored overload. Keep both in step with the report strings.
            double Result = Math.Pow(b_ww, 3) * (b_ww + 2 * d_iw) / (3 * (2 * b_ww + d_iw));
            if (IsLogginActive())
            {
                // A factor of 1 leaves the value unfactored.
                WriteToLog(1, b_ww, d_iw, Result);
            }

            return Result;
        }


    }
}
