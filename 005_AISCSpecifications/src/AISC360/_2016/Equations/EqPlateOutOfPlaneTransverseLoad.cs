/*
 * Computes an out-of-plane transverse load strength for a plate from its thickness, yield stress,
 * a resistance factor and the dimensions T, a, b and L. When logging is active it logs the full
 * expression with the reference p.9-16. Both Calc overloads evaluate the same closed-form
 * expression and differ only in the optional outer multiplier. The value is computed first and
 * then passed with all inputs to WriteToLog.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2016.Equations
{
    public class EqPlateOutOfPlaneTransverseLoad : ConnectionDesignFramework.Design.EqEquation
    {
        /// <summary>
        /// Prints the expression once with symbols and once with values, using slot-1 markers
        /// around the exponents 2 and 0.5. With a factor accepted by MustApplyTimesFactor, the
        /// whole expression is wrapped as factor * (...), which shifts every later value slot up by
        /// one.
        /// </summary>
        private static void WriteToLog(
            double TimesFactor,
            double PhiOmega,
            double t_w,
            double F_y,
            double T,
            double a,
            double b,
            double L,
            double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog(
                    "{6} = {7} * ({8}*{9}{1}2{1}*({10}/4.0)*(4.0*(2.0*{11}*{12}*{13}*({12} + {13})){1}0.5{1} + {14}*({12} + {13}))/({12}*{13})) = {7} * ({15}*{16}{1}2{1}*({17}/4.0)*(4.0*(2.0*{18}*{19}*{20}*({19} + {20})){1}0.5{1} + {21}*({19} + {20}))/({19}*{20})) = {5}{22}{5}",
                    new string[] {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.ØP_n_Or_P_nOmega),
                        TimesFactor.ToSmartString(DataType.F0),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.φd_Or_OmegaV),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_w),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_ywly),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.T_procedureI),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.a),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.b),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L_procedureII),
                        PhiOmega.ToSmartString(DataType.F0),
                        t_w.ToSmartString(DataType.F8, "{2}[", "]{2}"),
                        F_y.ToSmartString(DataType.F34, "{2}[", "]{2}"),
                        T.ToSmartString(DataType.F8, "{2}[", "]{2}"),
                        a.ToSmartString(DataType.F8, "{2}[", "]{2}"),
                        b.ToSmartString(DataType.F8, "{2}[", "]{2}"),
                        L.ToSmartString(DataType.F8, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.F3, "{2}[", "]{2}") },
                    "p.9-16");
            }
            else
            {
                EqEquation.AddEquationToLog(
                    "{6} = {7}*{8}{1}2{1}*({9}/4.0)*(4.0*(2.0*{10}*{11}*{12}*({11} + {12})){1}0.5{1} + {13}*({11} + {12}))/({11}*{12}) = {14}*{15}{1}2{1}*({16}/4.0)*(4.0*(2.0*{17}*{18}*{19}*({18} + {19})){1}0.5{1} + {20}*({18} + {19}))/({18}*{19}) = {5}{21}{5}",
                    new string[] {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.ØP_n_Or_P_nOmega),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.φd_Or_OmegaV),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_w),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_ywly),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.T_procedureI),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.a),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.b),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L_procedureII),
                        PhiOmega.ToSmartString(DataType.F0),
                        t_w.ToSmartString(DataType.F8, "{2}[", "]{2}"),
                        F_y.ToSmartString(DataType.F34, "{2}[", "]{2}"),
                        T.ToSmartString(DataType.F8, "{2}[", "]{2}"),
                        a.ToSmartString(DataType.F8, "{2}[", "]{2}"),
                        b.ToSmartString(DataType.F8, "{2}[", "]{2}"),
                        L.ToSmartString(DataType.F8, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.F3, "{2}[", "]{2}") },
                    "p.9-16");
            }
        }
        public static double Calc(
            double TimesFactor,
            double PhiOmega,
            double t_w,
            double F_y,
            double T,
            double a,
            double b,
            double L)
        {
            // Evaluates PhiOmega * t_w^2 * (F_y/4) * (4*sqrt(2*T*a*b*(a+b)) + L*(a+b)) / (a*b),
            // then scales by TimesFactor. The division by a*b applies to the whole product because
            // the operators associate left to right. Example: PhiOmega 1, t_w 0.5, F_y 50, T 2, a
            // 1, b 1 and L 4 give sqrt(8) = 2.828, a bracket of 11.314 + 8 = 19.314, and 0.25 *
            // 12.5 * 19.314 = 60.36.
            double Result = TimesFactor * (PhiOmega * Math.Pow(t_w, 2.0) * (F_y / 4.0) * ((4.0 * Math.Pow(2.0 * T * a * b * (a + b), 0.5)) + L * (a + b)) / (a * b));
            if (IsLogginActive()) { WriteToLog(TimesFactor, PhiOmega, t_w, F_y, T, a, b, L, Result); }
            return Result;
        }
        public static double Calc(
            double PhiOmega,
            double t_w,
            double F_y,
            double T,
            double a,
            double b,
            double L)
        {
            // Same expression without the multiplier. Math.Pow with exponent 0.5 returns NaN when
            // 2*T*a*b*(a+b) is negative. An a or b of zero divides by zero and gives infinity or
            // NaN rather than an exception, so inputs are expected to be positive.
            double Result = PhiOmega * Math.Pow(t_w, 2.0) * (F_y / 4.0) * ((4.0 * Math.Pow(2.0 * T * a * b * (a + b), 0.5)) + L * (a + b)) / (a * b);
            // 1 is passed as the factor so both overloads share the logger.
            if (IsLogginActive()) { WriteToLog(1, PhiOmega, t_w, F_y, T, a, b, L, Result); }
            return Result;
        }
    }
}
