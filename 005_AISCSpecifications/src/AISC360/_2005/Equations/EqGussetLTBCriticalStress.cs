/*
 * Computes a critical buckling stress for a gusset as 1.9*E*C_b divided by the slenderness ratio
 * L_b*d_b/t², optionally multiplied by a factor, and logs the equation with reference Eq. F11-4 at
 * high priority when logging is active. The overload without a factor evaluates the same
 * expression and logs it with a factor of 1. The result falls as L_b or d_b grows and rises with
 * the square of t.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqGussetLTBCriticalStress : EqEquation
    {
        /// <summary>
        /// In both formats {1} wraps the exponent 2 on the thickness term, and the numeric half
        /// repeats the symbolic half with the values in the same order.
        /// </summary>
        static void WriteToLog(double TimesFactor,double E, double C_b, double L_b, double d_b, double t, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    EquationFormat: "{6} = {7} * (1.9*{8}*{9}/({10}*{11}/{12}{1}2{1})) = {7} * (1.9*{13}*{14}/({15}*{16}/{17}{1}2{1})) = {5}{18}{5}",
                    Values: new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(216),
                        TimesFactor.ToSmartString(DataType.General),
                        EquationNomenclatureAISC360.DisplayName(189),
                        EquationNomenclatureAISC360.DisplayName(111),
                        EquationNomenclatureAISC360.DisplayName(362),
                        EquationNomenclatureAISC360.DisplayName(150),
                        EquationNomenclatureAISC360.DisplayName(697),
                        E.ToSmartString(DataType.Stress_ksi, "{2}[", "]{2}"),
                        C_b.ToSmartString(DataType.General),
                        L_b.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"),
                        d_b.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"),
                        t.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Stress_ksi, "{2}[", "]{2}")
                    },
                    Reference: "Eq. F11-4",
                    Priority: EQuationPriority.High
                    );
            }
            else
            {
                AddEquationToLog(
                    EquationFormat: "{6} = 1.9*{7}*{8}/({9}*{10}/{11}{1}2{1}) = 1.9*{12}*{13}/({14}*{15}/{16}{1}2{1}) = {5}{17}{5}",
                    Values: new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(216),
                        EquationNomenclatureAISC360.DisplayName(189),
                        EquationNomenclatureAISC360.DisplayName(111),
                        EquationNomenclatureAISC360.DisplayName(362),
                        EquationNomenclatureAISC360.DisplayName(150),
                        EquationNomenclatureAISC360.DisplayName(697),
                        E.ToSmartString(DataType.Stress_ksi, "{2}[", "]{2}"),
                        C_b.ToSmartString(DataType.General),
                        L_b.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"),
                        d_b.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"),
                        t.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Stress_ksi, "{2}[", "]{2}")
                    },
                    Reference: "Eq. F11-4",
                    Priority: EQuationPriority.High
                    );
            }
        }

        public static double Calc(
            double TimesFactor,
            double E,
            double C_b,
            double L_b,
            double d_b,
            double t
            )
        {
            // Example: E = 29000, C_b = 1, L_b = 20, d_b = 10, t = 1 gives a ratio of 200 and
            // 1.9*29000/200 = 275.5. Double arithmetic does not throw here: t = 0 makes the ratio
            // infinite and the result 0, while L_b or d_b = 0 makes the ratio 0 and the result
            // infinite.
            var result = TimesFactor * (1.9* E * C_b/(L_b*d_b/Math.Pow(t,2)));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, E, C_b, L_b, d_b, t, result);
            }
            return result;
        }

        public static double Calc(
            double E,
            double C_b,
            double L_b,
            double d_b,
            double t
            )
        {
            // Same expression without the factor; dividing by the whole ratio puts t² into the
            // numerator.
            var result = 1.9 * E * C_b / (L_b * d_b / Math.Pow(t, 2));
            if (IsLogginActive())
            {
                WriteToLog(1, E, C_b, L_b, d_b, t, result);
            }
            return result;
        }
    }
}
