/*
 * Computes a force-type capacity for a plate from a factor PhiOmega, a thickness t_w, a stress F_y
 * and the lengths T, a, b and L, optionally scaled by TimesFactor. Both Calc overloads evaluate
 * the same closed-form expression. Only while logging is active do they send all inputs and the
 * result to WriteToLog, which builds a long template pairing each symbol with its value and tags
 * it with a manual page reference at High priority. TimesFactor and PhiOmega are shown as plain
 * numbers, F_y as a stress, the geometry as lengths and the result as a force.
 */
using System;
using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;
using MathExtensions;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqPlateOutOfPlaneTransverseLoad : EqEquation
    {
        /// <summary>
        /// In each template the symbol names come first and the values second. Because a, b and a +
        /// b recur, the same placeholder index is reused several times, such as {12} and {13} in
        /// the factored form. The log text is not derived from the computation, so any change to
        /// the expression in Calc must be mirrored in both templates.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double PhiOmega, double t_w, double F_y, double T, double a, double b, double L, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*{9}{1}2{1}*({10}/4.0)*(4.0*(2.0*{11}*{12}*{13}*({12} + {13})){1}0.5{1} + {14}*({12} + {13}))/({12}*{13})) = {7} * ({15}*{16}{1}2{1}*({17}/4.0)*(4.0*(2.0*{18}*{19}*{20}*({19} + {20})){1}0.5{1} + {21}*({19} + {20}))/({19}*{20})) = {5}{22}{5}",
                            new string[] {
                            "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                            EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.PhiOmega_n),
                            TimesFactor.ToSmartString(),
                            EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.PhiOmega),
                            EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_w),
                            EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_y),
                            EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.T),
                            EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.a),
                            EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.b),
                            EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L),
                            PhiOmega.ToSmartString(),
                            t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                            T.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            a.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            L.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                            "AISC Manual 15th Ed. p.9-16",
                            EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8}{1}2{1}*({9}/4.0)*(4.0*(2.0*{10}*{11}*{12}*({11} + {12})){1}0.5{1} + {13}*({11} + {12}))/({11}*{12}) = {14}*{15}{1}2{1}*({16}/4.0)*(4.0*(2.0*{17}*{18}*{19}*({18} + {19})){1}0.5{1} + {20}*({18} + {19}))/({18}*{19}) = {5}{21}{5}",
                new string[] {
                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.PhiOmega_n),
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.PhiOmega),
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_w),
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_y),
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.T),
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.a),
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.b),
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L),
                PhiOmega.ToSmartString(),
                t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                T.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                a.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                L.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                "AISC Manual 15th Ed. p.9-16",
                EQuationPriority.High);
            }
        }

        public static double Calc(double TimesFactor, double PhiOmega, double t_w, double F_y, double T, double a, double b, double L)
        {
            // Example with PhiOmega 0.9, t_w 0.5, F_y 50, T 2, a 2, b 2 and L 10: 2*T*a*b*(a+b) =
            // 64, whose root is 8, so the bracket is 4*8 + 10*4 = 72. Dividing by a*b = 4 gives
            // 18, and 0.9 * 0.25 * 12.5 * 18 = 50.625. Since * and / evaluate left to right, the
            // division by a*b applies to the whole product. A zero a or b gives infinity or NaN,
            // and a negative value under the root makes Math.Pow return NaN.
            double Result = TimesFactor * (PhiOmega * Math.Pow(t_w, 2.0) * (F_y / 4.0) * (4.0 * Math.Pow(2.0 * T * a * b * (a + b), 0.5) + L * (a + b)) / (a * b));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, PhiOmega, t_w, F_y, T, a, b, L, Result);
            }

            return Result;
        }

        public static double Calc(double PhiOmega, double t_w, double F_y, double T, double a, double b, double L)
        {
            // Same expression without the factor. It passes 1.0 to WriteToLog so the result is
            // logged through the same format choice.
            double Result = PhiOmega * Math.Pow(t_w, 2.0) * (F_y / 4.0) * (4.0 * Math.Pow(2.0 * T * a * b * (a + b), 0.5) + L * (a + b)) / (a * b);

            if (IsLogginActive())
            {
                WriteToLog(1.0, PhiOmega, t_w, F_y, T, a, b, L, Result);
            }

            return Result;
        }
    }
}
