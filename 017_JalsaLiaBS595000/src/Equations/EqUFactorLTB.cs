/*
 * Computes the buckling parameter u as the fourth root of 4·S_x²·gammaLTB divided by A_sec²·h_s²,
 * optionally scaled by a times factor. The result is logged under the symbol u_b. The
 * four-argument overload forwards 1d. The log templates show A_sec under the symbol A_g and h_s
 * under D. Powers and the quarter exponent are printed by placing the exponent between {1} tokens,
 * and the result is formatted as a plain number with no unit.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
    public class EqUFactorLTB : EqEquation
    {
        /// <summary>
        /// Slots {0} to {5} are Nomenclature tokens. S_x is formatted as a section modulus, A_sec
        /// as an area, h_s as a length, and gammaLTB and the result as plain numbers.
        /// </summary>
        static void WriteToLog(double TimesFactor, double S_x, double gammaLTB, double A_sec,
            double h_s, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // In the factored form the factor is at {7}, the four symbols are at {8} to {11}
                // and their values at {12} to {15}. Each "{1}2{1}" and "{1}0.25{1}" wraps an
                // exponent.
                AddEquationToLog("{6} = {7} * (((4*{8}{1}2{1}*{9})/({10}{1}2{1}*{11}{1}2{1})){1}0.25{1}) = {7} * (((4*{12}{1}2{1}*{13})/({14}{1}2{1}*{15}{1}2{1})){1}0.25{1}) = {5}{16}{5}",
                    new string[]
                    {
                        Nomenclature.ss,
                        Nomenclature.sS,
                        Nomenclature.Unit1,
                        Nomenclature.symbol,
                        Nomenclature.sI,
                        Nomenclature.sB,
                        Nomenclature.DisplayName(Nomenclature.SYMBOLS.u_b),
                        TimesFactor.ToSmartString(DataType.None),
                        Nomenclature.DisplayName(Nomenclature.SYMBOLS.S_x),
                        Nomenclature.DisplayName(Nomenclature.SYMBOLS.gamma_LTB),
                        Nomenclature.DisplayName(Nomenclature.SYMBOLS.A_g),
                        Nomenclature.DisplayName(Nomenclature.SYMBOLS.D),
                        S_x.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"),
                        gammaLTB.ToSmartString(DataType.None),
                        A_sec.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                        h_s.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.None)
                    },
                    "Cl. B.2.3",
                    EQuationPriority.Low);
            }
            else
            {
                // The plain form repeats the same expression without the factor, so every index
                // shifts down by one.
                AddEquationToLog("{6} = ((4*{7}{1}2{1}*{8})/({9}{1}2{1}*{10}{1}2{1})){1}0.25{1} = ((4*{11}{1}2{1}*{12})/({13}{1}2{1}*{14}{1}2{1})){1}0.25{1} = {5}{15}{5}",
                    new string[]
                    {
                        Nomenclature.ss,
                        Nomenclature.sS,
                        Nomenclature.Unit1,
                        Nomenclature.symbol,
                        Nomenclature.sI,
                        Nomenclature.sB,
                        Nomenclature.DisplayName(Nomenclature.SYMBOLS.u_b),
                        Nomenclature.DisplayName(Nomenclature.SYMBOLS.S_x),
                        Nomenclature.DisplayName(Nomenclature.SYMBOLS.gamma_LTB),
                        Nomenclature.DisplayName(Nomenclature.SYMBOLS.A_g),
                        Nomenclature.DisplayName(Nomenclature.SYMBOLS.D),
                        S_x.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"),
                        gammaLTB.ToSmartString(DataType.None),
                        A_sec.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                        h_s.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.None)
                    },
                    "Cl. B.2.3",
                    EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Buckling parameter u
        /// </summary>
        public static double Calc(double TimesFactor, double S_x, double gammaLTB, double A_sec, double h_s)
        {
            // The whole ratio is raised to the 0.25 power. For example, S_x = 1000, gammaLTB =
            // 0.81, A_sec = 50 and h_s = 20 give 3.24e6 / 1e6 = 3.24, whose fourth root is about
            // 1.342. A zero A_sec or h_s makes the divisor 0, which gives infinity, or NaN if the
            // numerator is also 0. A negative gammaLTB gives Math.Pow a negative base, which
            // returns NaN.
            double Result = TimesFactor * Math.Pow(4.0 * Math.Pow(S_x, 2) * gammaLTB /
                                    (Math.Pow(A_sec, 2) * Math.Pow(h_s, 2)), 0.25);      
        
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, S_x, gammaLTB, A_sec, h_s, Result);
            }
            return Result;
        }

        /// <summary>
        /// Buckling parameter u
        /// </summary>
        public static double Calc(double S_x, double gammaLTB, double A_sec, double h_s)
        {
            // Same expression without scaling, so the same zero and negative cases apply.
            double Result = Math.Pow(4.0 * Math.Pow(S_x, 2) * gammaLTB /
                                    (Math.Pow(A_sec, 2) * Math.Pow(h_s, 2)), 0.25);

            if (EqEquation.IsLogginActive())
            {
                // Logs with a factor of 1d. The result is printed as a plain number because u has
                // no unit here.
                WriteToLog(1d, S_x, gammaLTB, A_sec, h_s, Result);
            }
            return Result;
        }
    }
}
