/*
 * Computes a minimum stiffener thickness as the larger of two limits. One comes from the
 * web-to-stiffener yield strength ratio, the other from the stiffener height and f_ys/E, and the
 * result is optionally scaled by a factor. Both Calc overloads take the same five section and
 * material values. Each computes the result first, and then WriteToLog records the worked equation
 * when logging is active; the overload without a factor passes 1 as the factor.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using System;
using System.Linq;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqMinimumStiffenerThickness : EqEquation
    {
        static void WriteToLog(double TimesFactor, double t_wb, double f_yw, double f_ys, double d_s, double E, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // The logged text writes the square root as a power of 1/2 wrapped in the token at
                // index 1. Each value is formatted with its own data type: f_yw, f_ys and E print
                // as stresses, while t_wb, d_s and the result print as lengths.
                AddEquationToLog("{6} = {7} * (Max({8}*{9}/{10}, 1.79*{11}*({10}/{12}){1}1/2{1})) = {7} * (Max({13}*{14}/{15}, 1.79*{16}*({15}/{17}){1}1/2{1})) = {5}{18}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                        Nomenclature.DisplayName(596),
                        TimesFactor.ToSmartString(),

                        Nomenclature.DisplayName(601),
                        Nomenclature.DisplayName(228),
                        Nomenclature.DisplayName(227),
                        Nomenclature.DisplayName(150),
                        Nomenclature.DisplayName(164),
                         t_wb.ToSmartString(DataType.Length, "{2}[", "]{2}"), 
                         f_yw.ToSmartString(DataType.Stress, "{2}[", "]{2}"), 
                         f_ys.ToSmartString(DataType.Stress, "{2}[", "]{2}"), 
                         d_s.ToSmartString(DataType.Length, "{2}[", "]{2}"), 
                         E.ToSmartString(DataType.Stress, "{2}[", "]{2}"), 
                         Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                        "DG12 Sec. 9.8", EQuationPriority.Medium);
            }
            else
                AddEquationToLog("{6} = Max({7}*{8}/{9}, 1.79*{10}*({9}/{11}){1}1/2{1}) = Max({12}*{13}/{14}, 1.79*{15}*({14}/{16}){1}1/2{1}) = {5}{17}{5}",
                new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                    Nomenclature.DisplayName(596),
                    Nomenclature.DisplayName(601),
                    Nomenclature.DisplayName(228),
                    Nomenclature.DisplayName(227),
                    Nomenclature.DisplayName(150),
                    Nomenclature.DisplayName(164),
                    t_wb.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                     f_yw.ToSmartString(DataType.Stress, "{2}[", "]{2}"), 
                     f_ys.ToSmartString(DataType.Stress, "{2}[", "]{2}"), 
                     d_s.ToSmartString(DataType.Length, "{2}[", "]{2}"), 
                     E.ToSmartString(DataType.Stress, "{2}[", "]{2}"), 
                     Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, 
                     "DG12 Sec. 9.8", EQuationPriority.Medium);
        }
        /// <param name="t_wb">Web thickness of the beam</param>
        /// <param name="f_yw">Yield strength of the web</param>
        /// <param name="f_ys">Yield strength of the stiffener</param>
        /// <param name="d_s">Height of the stiffener</param>
        /// <param name="E">Modulous of elasticity</param>
        public static double Calc(double TimesFactor, double t_wb, double f_yw, double f_ys, double d_s, double E)
        {
            // Both terms are lengths because f_yw/f_ys and f_ys/E are unitless ratios, so the
            // three stresses only need consistent units among themselves. For example, t_wb = 10
            // mm, f_yw = 300 MPa, f_ys = 250 MPa, d_s = 200 mm and E = 200000 MPa give 12 mm and
            // 1.79 × 200 × √0.00125 ≈ 12.66 mm, so the result is about 12.66 mm. f_ys = 0 makes
            // the first term infinite, and a negative f_ys/E makes Math.Sqrt return NaN.
            var result = TimesFactor * MathEx.Max(t_wb * f_yw / f_ys, 1.79 * d_s * Math.Sqrt(f_ys / E));
            if (IsLogginActive())
                WriteToLog(TimesFactor, t_wb, f_yw, f_ys, d_s, E, result);
            return result;
        }
        /// <param name="t_wb">Web thickness of the beam</param>
        /// <param name="f_yw">Yield strength of the web</param>
        /// <param name="f_ys">Yield strength of the stiffener</param>
        /// <param name="d_s">Height of the stiffener</param>
        /// <param name="E">Modulous of elasticity</param>
        public static double Calc(double t_wb, double f_yw, double f_ys, double d_s, double E)
        {
            var result = MathEx.Max(t_wb * f_yw / f_ys, 1.79 * d_s * Math.Sqrt(f_ys / E));
            if (IsLogginActive())
                WriteToLog(1, t_wb, f_yw, f_ys, d_s, E, result);
            return result;
        }
    }
}
