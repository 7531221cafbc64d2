/*
 * Computes a capacity as the lesser of two terms: phi·phi_m·f_y1·t_1·π/4·l_beff100, and phi_a
 * times a supplied force N_s. An optional multiplier is applied afterwards. When logging is
 * active, the formula, its symbols, the substituted values and the result are written against
 * "DG27 Sec. 3.11.3". The two Calc overloads share WriteToLog; the unscaled overload passes a
 * factor of 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using System;
using System.Linq;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqKovCHSLocalYieldOving100Comp : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double phi, double phi_m, double f_y1, double t_1, double l_beff100, double phi_a, double N_s, double Result)
        {
            // Both branches print the same Min expression. Only the scaled one adds the "{7} *"
            // prefix, so the plain branch's placeholders run one lower.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Seven symbol names fill {8} to {14} in the same order as the values in {15} to
                // {21}. Reordering either group would misalign the printed substitution.
                AddEquationToLog("{6} = {7} * (Min({8}*({9}*{10})*{11}*π/4*{12}, {13}*{14})) = {7} * (Min({15}*({16}*{17})*{18}*π/4*{19}, {20}*{21})) = {5}{22}{5}",
            new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",

            (Nomenclature.DisplayName(140)),
            TimesFactor.ToSmartString(),
            Nomenclature.DisplayName(157), Nomenclature.DisplayName(159), Nomenclature.DisplayName(89), Nomenclature.DisplayName(179), Nomenclature.DisplayName(118), Nomenclature.DisplayName(158), Nomenclature.DisplayName(152),
            phi.ToSmartString(),
            phi_m.ToSmartString(),
            f_y1.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
            t_1.ToSmartString(DataType.Double, "{2}[", "]{2}"),
            l_beff100.ToSmartString(DataType.Double, "{2}[", "]{2}"),
            phi_a.ToSmartString(),
            N_s.ToSmartString(DataType.Force, "{2}[", "]{2}"),
            Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "DG27 Sec. 3.11.3", EQuationPriority.Medium);

            }
            else
            {
                AddEquationToLog("{6} = Min({7}*({8}*{9})*{10}*π/4*{11}, {12}*{13}) = Min({14}*({15}*{16})*{17}*π/4*{18}, {19}*{20}) = {5}{21}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",

            (Nomenclature.DisplayName(140)),
            Nomenclature.DisplayName(157), Nomenclature.DisplayName(159), Nomenclature.DisplayName(89), Nomenclature.DisplayName(179), Nomenclature.DisplayName(118), Nomenclature.DisplayName(158), Nomenclature.DisplayName(152),
            phi.ToSmartString(),
            phi_m.ToSmartString(),
            f_y1.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
            t_1.ToSmartString(DataType.Double, "{2}[", "]{2}"),
            l_beff100.ToSmartString(DataType.Double, "{2}[", "]{2}"),
            phi_a.ToSmartString(),
            N_s.ToSmartString(DataType.Force, "{2}[", "]{2}"),
            Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "DG27 Sec. 3.11.3", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double phi, double phi_m, double f_y1, double t_1, double l_beff100, double phi_a,   double N_s)
        {
            // The multiplier is applied outside Min, so it scales whichever term governs. Example:
            // phi 0.9, phi_m 1, f_y1 350, t_1 5 and l_beff100 300 give 0.9·350·5·π/4·300 ≈
            // 371,101. With phi_a 0.9 and N_s 500,000, the second term is 450,000, so the first
            // term governs.
            double result = TimesFactor * MathEx.Min(phi * (phi_m * f_y1) * t_1 * Math.PI / 4 * l_beff100,
                phi_a * N_s);
            if (IsLogginActive())
                WriteToLog(TimesFactor, phi, phi_m, f_y1, t_1, l_beff100, phi_a, N_s, result);

            return result;
        }
        public static double Calc(double phi, double phi_m, double f_y1, double t_1, double l_beff100, double phi_a, double N_s)
        {
            // Same two terms without the multiplier. The result is logged with a factor of 1.
            double result = MathEx.Min(phi * (phi_m * f_y1) * t_1 * Math.PI / 4 * l_beff100, 
                phi_a * N_s);
            if (IsLogginActive())
                WriteToLog(1, phi, phi_m, f_y1, t_1, l_beff100, phi_a, N_s, result);
            return result;
        }
    }
}
