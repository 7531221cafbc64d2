/*
 * Computes a limit length for bolt elongation as 8.8·m³·A_s·n_b divided by (ΣL_eff·t_f³),
 * optionally scaled by a factor. Both Calc overloads compute the value and, only while logging is
 * active, pass it to WriteToLog. WriteToLog chooses the template with or without the factor
 * through MustApplyTimesFactor and records the "[EC3-8] Table 6.2" reference at Low priority.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using SteelFrameConnectionElements;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Equation to calc limit for bolt elongation length.
    /// </summary>
    public class EqBoltElongationLengthLimit: EqEquation
    {
        /// <summary>
        /// m, Suml_eff1 and t_f are formatted as Length, A_s as Area, n_b without a unit, and the
        /// result as Length.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double m, double A_s, double n_b, double Suml_eff1, double t_f, double Result)
        {
            // The factor takes {7}, so the symbols occupy {8}–{12}, the values {13}–{17}, and the
            // result {18}.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Each cube is written as the digit 3 between two copies of the second marker
                // token, {1}. The same pattern appears on m and t_f in both the symbolic and
                // numeric halves.
                AddEquationToLog("{6} = {7} * (8.8*{8}{1}3{1}*{9}*{10}/({11}*{12}{1}3{1})) = {7} * (8.8*{13}{1}3{1}*{14}*{15}/({16}*{17}{1}3{1})) = {5}{18}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                    // 6 name
                    NomenclatureMEP.DisplayName(50),
                    // 7 TimesFactor
                    TimesFactor.ToSmartString(),
                    // 8 m
                    NomenclatureMEP.DisplayName(56),
                    // 9 A_s
                    NomenclatureMEP.DisplayName(0),
                    // 10 n_b
                    NomenclatureMEP.DisplayName(66),
                    // 11 Sum_leff
                    NomenclatureMEP.DisplayName(80),
                    // 12 t_f
                    NomenclatureMEP.DisplayName(85),
                    // 13 m=
                    m.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    // 14 A_s=
                    A_s.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                    // 15 n_b=
                    n_b.ToSmartString(),
                    // 16 Suml_eff1=
                    Suml_eff1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    // 17 t_f=
                    t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    // 18 Result
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    // Clause
                    "[EC3-8] Table 6.2", EQuationPriority.Low);
            }
            else
            {
                // Template without the factor, with each index one lower. The cube markers use {1}
                // as in the scaled version.
                AddEquationToLog("{6} = 8.8*{7}{1}3{1}*{8}*{9}/({10}*{11}{1}3{1}) = 8.8*{12}{1}3{1}*{13}*{14}/({15}*{16}{1}3{1}) = {5}{17}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                    // 6 name
                    NomenclatureMEP.DisplayName(50),
                    // 7 m
                    NomenclatureMEP.DisplayName(56),
                    // 8 A_s
                    NomenclatureMEP.DisplayName(0),
                    // 9 n_b
                    NomenclatureMEP.DisplayName(66),
                    // 10 Suml_eff1
                    NomenclatureMEP.DisplayName(80),
                    // 11 t_f
                    NomenclatureMEP.DisplayName(85),
                    // 12 m=
                    m.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    // 13 A_s=
                    A_s.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                    // 14 n_b=
                    n_b.ToSmartString(),
                    // 15 Suml_eff1=
                    Suml_eff1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    // 16 t_f=
                    t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    // 17 Result
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    // Clause
                    "[EC3-8] Table 6.2", EQuationPriority.Low);
            }
        }


        /// <summary>
        /// The factor scales the whole limit after the division.
        /// </summary>
        public static double Calc(double TimesFactor, double m, double A_s, double n_b, double Suml_eff1, double t_f)
        {
            // The result depends on the ratio of the cubes of m and t_f. For example, m=40,
            // A_s=245, n_b=2, ΣL_eff=200, t_f=20 gives 8.8*64000*245*2/(200*8000) = 172.48. A zero
            // ΣL_eff or t_f is not guarded and yields an infinity, or NaN when the numerator is
            // also 0.
            var Result = TimesFactor * (8.8 * Math.Pow(m, 3) * A_s * n_b / (Suml_eff1 * Math.Pow(t_f, 3)));

            if (IsLogginActive()) WriteToLog(TimesFactor, m, A_s, n_b, Suml_eff1, t_f, Result);

            return Result;
        }

        /// <summary>
        /// Unscaled overload, returning 172.48 for the sample inputs.
        /// </summary>
        public static double Calc(double m, double A_s, double n_b, double Suml_eff1, double t_f)
        {
            var Result = 8.8 * Math.Pow(m, 3) * A_s * n_b / (Suml_eff1 * Math.Pow(t_f, 3));

            // Passes 1.0 so the logged factor corresponds to the unscaled limit.
            if (IsLogginActive()) WriteToLog(1.0, m, A_s, n_b, Suml_eff1, t_f, Result);

            return Result;
        }
    }
}
