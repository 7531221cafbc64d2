using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Calc the inertia of a given weld group configuration
    /// </summary>
    public class EqWCPWeldGroupInertiaIwx : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double d_iw, double b_ww, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The report writes the formula in the same unbracketed order as the code, so it
                // reads the same way.
                AddEquationToLog("{6} = {7} * ({8}{1}2{1}/12*(6*{9} + {8})) = {7} * ({10}{1}2{1}/12*(6*{11} + {10})) = {5}{12}{5}",
                            new[]
                            {
                                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                "Iwx",
                                TimesFactor.ToSmartString(DataType.Integer),
                                "diw",
                                "bww", d_iw.ToSmartString(DataType.Length, "{2}[", "]{2}"), b_ww.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                Result.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}")
                            }, 
                            "SCNZ 14.1 XIII.F.2", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = {7}{1}2{1}/12*(6*{8} + {7}) = {9}{1}2{1}/12*(6*{10} + {9}) = {5}{11}{5}",
                                new[]
                                {
                                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                    "Iwx",
                                    "diw",
                                    "bww", d_iw.ToSmartString(DataType.Length, "{2}[", "]{2}"), b_ww.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                    Result.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}")
                                }, 
                                "SCNZ 14.1 XIII.F.2", EQuationPriority.High);
            }
        }

        /// <summary>
        /// Calcs the inertia of a given weld group configuration
        /// </summary>
        /// <param name="TimesFactor">factor that the equation must be times with</param>
        /// <param name="d_iw">height of the full moment capacity welds</param>
        /// <param name="b_ww">Width from outside to outside of welds, can't be less than the base-plate width</param>
        /// <returns>double</returns>
        public static double Calc(double TimesFactor, double d_iw, double b_ww)
        {
            // Math.Pow(d_iw, 2) / 12 is evaluated first and then multiplied by the bracket. This
            // gives (d_iw²/12)·(6·b_ww + d_iw), not d_iw² over 12·(6·b_ww + d_iw). Example: d_iw
            // 6, b_ww 2 gives 3 × 18 = 54. A zero d_iw gives zero.
            double Result = TimesFactor * (Math.Pow(d_iw, 2) / 12 * (6 * b_ww + d_iw));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, d_iw, b_ww, Result);
            }

            return Result;
        }

        /// <summary>
        /// Calcs the inertia of a given weld group configuration
        /// </summary>
        /// <param name="d_iw">height of the full moment capacity welds</param>
        /// <param name="b_ww">Width from outside to outside of welds, can't be less than the base-plate width</param>
        /// <returns>double</returns>
        public static double Calc(double d_iw, double b_ww)
        {
            // Same formula as the factored overload. Adding brackets to one but not the other
            // would make them disagree.
            double Result = Math.Pow(d_iw, 2) / 12 * (6 * b_ww + d_iw);
            if (IsLogginActive())
            {
                // A factor of 1 leaves the value unfactored.
                WriteToLog(1 , d_iw , b_ww , Result);
            }

            return Result;
          
        }

    }
}
