/*
 * Computes a plastic section modulus from t_p, L, s_p, d_h and n_p. The formula is t_p/4 times the
 * result of L squared less s_p * d_h * (n_p squared minus 1) less d_h squared, optionally scaled
 * by a factor. Both Calc overloads compute the value and then log the working at medium priority
 * through one writer when logging is active.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// <summary><para>Equation <id ASCD_AS4100_1998_Eq_EqBoltedPlateDesign/EqBoltedPlatePlasticSectionModulus /></para></summary>
    /// </summary>
    public class EqBoltedPlatePlasticSectionModulus : EqEquation
    {
        /// <summary>
        /// <para>Writes in the log the development of equation</para>
        /// </summary>
        private static void WriteToLog(double TimesFactor,double t_p, double L, double s_p, double d_h, double n_p, double Result)
        {
            // Squares are written as a base followed by 2 wrapped in the second marker string, so
            // "{9}{1}2{1}" renders the {9} symbol with an exponent of 2.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}/4*({9}{1}2{1} - {10}*{11}*({12}{1}2{1} - 1) - {11}{1}2{1})) = {7} * ({13}/4*({14}{1}2{1} - {15}*{16}*({17}{1}2{1} - 1) - {16}{1}2{1})) = {5}{18}{5}", new[] { 
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName((Variable)684),
                    TimesFactor.ToSmartString(),
                    Nomenclature.DisplayName((Variable)593),
                    Nomenclature.DisplayName((Variable)292),
                    Nomenclature.DisplayName((Variable)547),
                    Nomenclature.DisplayName((Variable)138),
                    Nomenclature.DisplayName((Variable)393),
                    t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),L.ToSmartString(DataType.Length, "{2}[", "]{2}"), s_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), n_p.ToSmartString(),
                    Result.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}") }, 1, EQuationPriority.Medium);
            }
            else
            {
                // The plain form has no factor slot, so every later index is one lower than in the
                // factored string above.
                AddEquationToLog("{6} = {7}/4*({8}{1}2{1} - {9}*{10}*({11}{1}2{1} - 1) - {10}{1}2{1}) = {12}/4*({13}{1}2{1} - {14}*{15}*({16}{1}2{1} - 1) - {15}{1}2{1}) = {5}{17}{5}", new[] { 
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName((Variable)684),
                    Nomenclature.DisplayName((Variable)593),
                    Nomenclature.DisplayName((Variable)292),
                    Nomenclature.DisplayName((Variable)547),
                    Nomenclature.DisplayName((Variable)138),
                    Nomenclature.DisplayName((Variable)393),
                    t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),L.ToSmartString(DataType.Length, "{2}[", "]{2}"), s_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), n_p.ToSmartString(),
                    Result.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}") }, 1, EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// <para>Calculates a double</para>
        /// </summary>
        public static double Calc(double TimesFactor,double t_p, double L, double s_p, double d_h, double n_p)
        {
            // Example: t_p 10, L 200, s_p 70, d_h 22, n_p 3 gives 2.5 * (40000 - 70*22*8 - 484) =
            // 2.5 * (40000 - 12320 - 484) = 2.5 * 27196 = 67990. A TimesFactor of 2 doubles it to
            // 135980.
            Double Result = TimesFactor * (t_p / 4 * (Math.Pow(L, 2) - s_p * d_h * (Math.Pow(n_p, 2) - 1) - Math.Pow(d_h, 2)));
            if (IsLogginActive())
                WriteToLog(TimesFactor,t_p, L, s_p, d_h, n_p, Result);

            return Result;
        }

        /// <summary>
        /// <para>Calculates a double </para>
        /// </summary>
        public static double Calc(double t_p, double L, double s_p, double d_h, double n_p)
        {
            // t_p is a double, so t_p / 4 is not integer division. With n_p 1 the middle term
            // vanishes, leaving t_p/4 * (L squared - d_h squared). The value is returned unclamped
            // even if the bracket goes negative.
            Double Result = t_p / 4 * (Math.Pow(L, 2) - s_p * d_h * (Math.Pow(n_p, 2) - 1) - Math.Pow(d_h, 2));
            if (IsLogginActive())
                WriteToLog(1,t_p, L, s_p, d_h, n_p, Result);

            return Result;
        }


	}
}
