/*
 * Evaluates a wall local crippling strength as phi * 1.6 * t^2 * (1 + 6*t_p/b*(t/t_cp)^1.5) *
 * sqrt(E*f_y*t_cp/t), with an optional times factor. When logging is active, each Calc overload
 * computes the value with System.Math and then calls WriteToLog. WriteToLog formats lengths as
 * Distance, E and f_y as StressA and the result as Force. It uses MustApplyTimesFactor to choose
 * the factored or plain template and logs at High priority.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqHSSWallLocalCrippling : EqEquation
    {
        private static void WriteToLog(double TimesFactor,
            double phi,
            double t,
            double t_p,
            double b,
            double t_cp,
            double E,
            double f_y,
            double Result)
        {
            if(MustApplyTimesFactor(TimesFactor))
            {
                // The template places {1} on both sides of each exponent (2, 1.5 and 1/2). The t
                // and t_cp symbols {9} and {12}, and their values {16} and {19}, recur because
                // those inputs appear in several terms.
                AddEquationToLog("{6} = {7} * ({8}*1.6*{9}{1}2{1}*(1 + 6*{10}/{11}*({9}/{12}){1}1.5{1})*({13}*{14}*{12}/{9}){1}1/2{1}) = {7} * ({15}*1.6*{16}{1}2{1}*(1 + 6*{17}/{18}*({16}/{19}){1}1.5{1})*({20}*{21}*{19}/{16}){1}1/2{1}) = {5}{22}{5}",
                    new[]
                    {
                        "~*s~",  "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(392),
                        TimesFactor.ToSmartString(DataType.NoSpecific),
                        Nomenclature.DisplayName(412),
                        Nomenclature.DisplayName(564),
                        Nomenclature.DisplayName(593),
                        Nomenclature.DisplayName(59),
                        Nomenclature.DisplayName(572),
                        Nomenclature.DisplayName(164),
                        Nomenclature.DisplayName(213),
                        phi.ToSmartString(DataType.NoSpecific),
                        t.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        t_p.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        b.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        t_cp.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        E.ToSmartString(DataType.StressA, "{2}[", "]{2}"),
                        f_y.ToSmartString(DataType.StressA, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    },
                    "DG21 Sec. 4.11",
                    EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = {7}*1.6*{8}{1}2{1}*(1 + 6*{9}/{10}*({8}/{11}){1}1.5{1})*({12}*{13}*{11}/{8}){1}1/2{1} = {14}*1.6*{15}{1}2{1}*(1 + 6*{16}/{17}*({15}/{18}){1}1.5{1})*({19}*{20}*{18}/{15}){1}1/2{1} = {5}{21}{5}",
                    new[]
                    {
                        "~*s~",  "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(392),
                        Nomenclature.DisplayName(412),
                        Nomenclature.DisplayName(564),
                        Nomenclature.DisplayName(593),
                        Nomenclature.DisplayName(59),
                        Nomenclature.DisplayName(572),
                        Nomenclature.DisplayName(164),
                        Nomenclature.DisplayName(213),
                        phi.ToSmartString(DataType.NoSpecific),
                        t.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        t_p.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        b.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        t_cp.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        E.ToSmartString(DataType.StressA, "{2}[", "]{2}"),
                        f_y.ToSmartString(DataType.StressA, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    },
                    "DG21 Sec. 4.11",
                    EQuationPriority.High);
            }
        }

        /// <summary>
        /// The inputs are not checked. A b, t_cp or t of zero divides by zero in double arithmetic
        /// and gives an infinite or NaN result. A negative E*f_y*t_cp/t makes Math.Sqrt return NaN.
        /// </summary>
        public static double Calc(double TimesFactor,
            double phi,
            double t,
            double t_p,
            double b,
            double t_cp,
            double E,
            double f_y)
        {
            // Example: phi 0.9, t = t_cp = 10, t_p 10, b 100, E 200000, f_y 350. Here (t/t_cp)^1.5
            // is 1, so the bracket is 1 + 0.6 = 1.6, and the root is sqrt(7e7) ≈ 8366.6. The
            // product 0.9*1.6*100*1.6*8366.6 ≈ 1.93e6 is then multiplied by TimesFactor.
            double value = TimesFactor *
                           (
                                    phi * 1.6 * Math.Pow(t, 2.0) *
                                    (1 + 6 * t_p / b * Math.Pow(t / t_cp, 1.5)) *
                                    Math.Sqrt(E * f_y * t_cp / t)
                                );

            if (IsLogginActive())
                WriteToLog(TimesFactor, phi, t, t_p, b, t_cp, E, f_y, value);

            return value;
        }

        public static double Calc(double phi,
            double t,
            double t_p,
            double b,
            double t_cp,
            double E,
            double f_y)
        {
            // Same expression written on one line. It must stay identical to the factored
            // overload, which applies its factor only to the finished product.
            double value = phi * 1.6 * Math.Pow(t, 2.0) * (1 + 6 * t_p / b * Math.Pow(t / t_cp, 1.5)) * Math.Sqrt(E * f_y * t_cp / t);

            if (IsLogginActive())
                WriteToLog(1, phi, t, t_p, b, t_cp, E, f_y, value);

            return value;
        }
    }
}
