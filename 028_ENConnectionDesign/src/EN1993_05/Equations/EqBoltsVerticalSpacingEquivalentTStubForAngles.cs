/*
 * Computes an effective width for a bolt row of an angle treated as an equivalent T-stub. The
 * width is the smaller of p_1 and p_3 − t_w − 2r + d_0, optionally scaled by TimesFactor. Both
 * overloads share one log writer that labels the result with the b_eff_2 symbol and writes at low
 * priority.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary> Vertical spacing </summary>
    public class EqBoltsVerticalSpacingEquivalentTStubForAngles : EqEquation
    {

        /// <summary>
        /// Formats every length input and the result as lengths; the factored branch adds the
        /// factor as an outer multiplier.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double p_1, double p_3, double t_w, double r, double d_0,double Result)
        {
            // Display names {8} to {12} are matched to values {13} to {17} in the same order as
            // the parameters p_1, p_3, t_w, r, d_0. The names shown for the first two are e_1 and
            // b_3.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (min({8}, {9} - {10} - 2.0*{11} + {12})) = {7} * (min({13}, {14} - {15} - 2.0*{16} + {17})) = {5}{18}{5}",
                    new[]
                    {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Symbol.b_eff_2),
                    (TimesFactor).ToSmartString(General.Core.DataType.NotCare),
                    Nomenclature.DisplayName(Symbol.e_1),
                    Nomenclature.DisplayName(Symbol.b_3),
                    Nomenclature.DisplayName(Symbol.t_w),
                    Nomenclature.DisplayName(Symbol.r),
                    Nomenclature.DisplayName(Symbol.d_0),
                    (p_1).ToSmartString(DataType.Length, "{2}[", "]{2}") ,
                    (p_3).ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    (t_w).ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    (r).ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    (d_0).ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    (Result).ToSmartString(DataType.Length, "{2}[", "]{2}")},
                     1, EQuationPriority.Low);
            else
                AddEquationToLog("{6} = min({7}, {8} - {9} - 2.0*{10} + {11}) = min({12}, {13} - {14} - 2.0*{15} + {16}) = {5}{17}{5}",
                     new[]
                     {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Symbol.b_eff_2),
                    Nomenclature.DisplayName(Symbol.e_1),
                    Nomenclature.DisplayName(Symbol.b_3),
                    Nomenclature.DisplayName(Symbol.t_w),
                    Nomenclature.DisplayName(Symbol.r),
                    Nomenclature.DisplayName(Symbol.d_0),
                    (p_1).ToSmartString(DataType.Length, "{2}[", "]{2}") ,
                    (p_3).ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    (t_w).ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    (r).ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    (d_0).ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    (Result).ToSmartString(DataType.Length, "{2}[", "]{2}"),},
                     1, EQuationPriority.Low);
        }

        /// <summary> Vertical spacing </summary>
        public static double Calc(double TimesFactor, double p_1, double p_3, double t_w, double r, double d_0)
        {
            // Example: p_1 = 70, p_3 = 90, t_w = 10, r = 12, d_0 = 22 give 90 − 10 − 24 + 22 = 78,
            // so min(70, 78) = 70. With p_3 = 70 the second term is 58, which then governs.
            // Nothing clamps a negative second term.
            double Result = TimesFactor * (MathEx.Min(new[] {p_1,p_3 - t_w - 2.0*r + d_0}));
            if (IsLogginActive())
                WriteToLog(TimesFactor, p_1, p_3,  t_w,  r,  d_0,Result);
            return Result;
        }

        /// <summary> Vertical spacing </summary>
        public static double Calc( double p_1, double p_3, double t_w, double r, double d_0)
        {
            // Unscaled variant of the same minimum; it passes 1 to the log writer.
            double Result = (MathEx.Min(new[] {p_1,p_3 - t_w - 2.0*r + d_0}));
            if (IsLogginActive())
                WriteToLog(1,p_1, p_3,  t_w,  r,  d_0,Result);
            return Result;
        }
    }
}
