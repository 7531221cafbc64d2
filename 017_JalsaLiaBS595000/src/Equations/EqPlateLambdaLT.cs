/*
 * Computes a dimensionless slenderness-style value, 2.8 times the square root of a*l over
 * 1.5*t_f², which can be scaled by a multiplier. While equation logging is on, it also records the
 * formula, its symbols and the substituted values under "Cl. B.2.7". Both public Calc overloads
 * finish the arithmetic first and then pass the result to the one private logger, so logging never
 * changes the returned number.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace JalsaLia.BS5950_00.Equations
{
    public class EqPlateLambdaLT : EqEquation
    {
        /// <summary>
        /// Array entries 0 to 5 are fixed tokens that the template reuses as {0} to {5}, and the
        /// real symbols and values start at index 6, so each placeholder number must match its
        /// array position.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double a, double l, double t_f, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * (2.8*(({8}*{9})/(1.5*{10}{1}2{1})){1}(1/2){1}) = {7} * (2.8*(({11}*{12})/(1.5*{13}{1}2{1})){1}(1/2){1}) = {5}{14}{5}", new string[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    Nomenclature.DisplayName(222),
                    TimesFactor.ToSmartString(DataType.Number),
                    Nomenclature.DisplayName(0),
                    Nomenclature.DisplayName(169),
                    Nomenclature.DisplayName(367),
                    a.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    l.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Number)
                }, "Cl. B.2.7", EQuationPriority.Low);
                return;
            }
            // This array has no multiplier entry, so every placeholder from {7} onward sits one
            // lower than in the branch above, and the two templates must be edited together.
            EqEquation.AddEquationToLog("{6} = 2.8*(({7}*{8})/(1.5*{9}{1}2{1})){1}(1/2){1} = 2.8*(({10}*{11})/(1.5*{12}{1}2{1})){1}(1/2){1} = {5}{13}{5}", new string[]
            {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    Nomenclature.DisplayName(222),
                    Nomenclature.DisplayName(0),
                    Nomenclature.DisplayName(169),
                    Nomenclature.DisplayName(367),
                    a.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    l.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Number)
            }, "Cl. B.2.7", EQuationPriority.Low);
        }

        public static double Calc(double TimesFactor, double a, double l, double t_f)
        {
            // Example: a = 50, l = 200, t_f = 10 gives 10000 / 150 = 66.67, whose square root is
            // 8.165, times 2.8 = 22.86. Because the arithmetic is in double, t_f = 0 with a
            // positive a*l yields infinity instead of throwing.
            double result = TimesFactor * (2.8 * Math.Pow(a * l / (1.5 * Math.Pow(t_f, 2.0)), 0.5));
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, a, l, t_f, result);
            }
            return result;
        }
        public static double Calc(double a, double l, double t_f)
        {
            double result = 2.8 * Math.Pow(a * l / (1.5 * Math.Pow(t_f, 2.0)), 0.5);
            if (EqEquation.IsLogginActive())
            {
                // Passing 1.0 lets one logging routine serve both overloads, and
                // MustApplyTimesFactor decides which template is used.
                WriteToLog(1.0, a, l, t_f, result);
            }
            return result;
        }
    }
}
