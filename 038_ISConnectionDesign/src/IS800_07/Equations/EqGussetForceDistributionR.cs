/*
 * Computes the UFM distance r as the hypotenuse of two sums: t_p + alpha + e_c along one axis and
 * beta + e_b along the other. An optional multiplier scales the result. When logging is on, it
 * records the formula with symbols and then with values. The logged symbol r is the same
 * nomenclature key used for r in the H_c, V_b and V_c formulas.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// UFM r = ((t_p + alpha + e_c)^2 + (beta + e_b)^2)^0.5. Example: t_p = 0, alpha = 325, e_c = 150, beta
    /// = 275, e_b = 200 give (475^2 + 475^2)^0.5 = 671.75.
    /// </summary>
    public class EqGussetForceDistributionR : EqEquation
    {
        /// <summary>
        /// Five length inputs fill slots {8} to {12} as names and slots {13} to {17} as values,
        /// with {18} for the result. The factor-free form shifts each slot down by one.
        /// </summary>
        private static void WriteCalcToLog(double TimesFactor, double t_p, double alpha, double e_c, double beta, double e_b, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ((({8} + {9} + {10}){1}2{1} + ({11} + {12}){1}2{1}){1}0.5{1}) = {7} * ((({13} + {14} + {15}){1}2{1} + ({16} + {17}){1}2{1}){1}0.5{1}) = {5}{18}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("r"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("t_p"), Nomenclature.DisplayName("alpha"), Nomenclature.DisplayName("e_c"), Nomenclature.DisplayName("beta"), Nomenclature.DisplayName("e_b"), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), alpha.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), beta.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "AISC Manual Part 13 (UFM)", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = (({7} + {8} + {9}){1}2{1} + ({10} + {11}){1}2{1}){1}0.5{1} = (({12} + {13} + {14}){1}2{1} + ({15} + {16}){1}2{1}){1}0.5{1} = {5}{17}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("r"), Nomenclature.DisplayName("t_p"), Nomenclature.DisplayName("alpha"), Nomenclature.DisplayName("e_c"), Nomenclature.DisplayName("beta"), Nomenclature.DisplayName("e_b"), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), alpha.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), beta.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "AISC Manual Part 13 (UFM)", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double t_p, double alpha, double e_c, double beta, double e_b)
        {
            // Each sum is squared before the root is taken, so negative sums still give a positive
            // r. For example, t_p = 10, alpha = 325, e_c = 150, beta = 275 and e_b = 200 give
            // (485^2 + 475^2)^0.5, which is (235225 + 225625)^0.5 = 460850^0.5, about 678.86.
            double Result = TimesFactor * (Math.Sqrt(Math.Pow(t_p + alpha + e_c, 2.0) + Math.Pow(beta + e_b, 2.0)));
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, t_p, alpha, e_c, beta, e_b, Result);
            return Result;
        }

        public static double Calc(double t_p, double alpha, double e_c, double beta, double e_b)
        {
            // All inputs at zero give r = 0. Any later division by this r would then yield
            // infinity or NaN.
            double Result = Math.Sqrt(Math.Pow(t_p + alpha + e_c, 2.0) + Math.Pow(beta + e_b, 2.0));
            if (IsLogginActive())
                WriteCalcToLog(1.0, t_p, alpha, e_c, beta, e_b, Result);
            return Result;
        }
    }
}
