/*
 * Computes a moment capacity as p_u times L_eB*t_p²/4 for a plate strip with effective length L_eB
 * and thickness t_p. The result can be scaled by a multiplier and is logged under "BCSA-JSCSC p97"
 * while logging is on. The arithmetic matches EqPlateMomentCapacityAtSectionAA exactly. The
 * differences are the Nomenclature entries for the result and the length, 246 and 183 here against
 * 245 and 182 there, so the log separates the two sections.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace JalsaLia.BS5950_00.Equations
{
    public class EqPlateMomentCapacityAtSectionBB : EqEquation
    {
        /// <summary>
        /// Placeholders {0} to {5} are fixed tokens, and symbols and values start at {6}. The
        /// multiplier value {7} appears on both sides of the equation.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double p_u, double L_eB, double t_p, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * ({8}*{9}*{10}{1}2{1}/4) = {7} * ({11}*{12}*{13}{1}2{1}/4) = {5}{14}{5}", new string[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    Nomenclature.DisplayName(246),
                    TimesFactor.ToSmartString(DataType.Number),
                    Nomenclature.DisplayName(311),
                    Nomenclature.DisplayName(183),
                    Nomenclature.DisplayName(368),
                    p_u.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    L_eB.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")
                }, "BCSA-JSCSC p97", EQuationPriority.Low);
                return;
            }
            // This array has no multiplier entry, so every placeholder after {6} is one lower and
            // the two templates must change together.
            EqEquation.AddEquationToLog("{6} = {7}*{8}*{9}{1}2{1}/4 = {10}*{11}*{12}{1}2{1}/4 = {5}{13}{5}", new string[]
            {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    Nomenclature.DisplayName(246),
                    Nomenclature.DisplayName(311),
                    Nomenclature.DisplayName(183),
                    Nomenclature.DisplayName(368),
                    p_u.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    L_eB.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")
            }, "BCSA-JSCSC p97", EQuationPriority.Low);
        }
        public static double Calc(double TimesFactor, double p_u, double L_eB, double t_p)
        {
            // Example: p_u = 275, L_eB = 80 and t_p = 12 give 275 × 80 × 144 / 4 = 792000, and the
            // multiplier then scales that figure.
            double result = TimesFactor * (p_u * L_eB * Math.Pow(t_p, 2.0) / 4.0);
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, p_u, L_eB, t_p, result);
            }
            return result;
        }
        public static double Calc(double p_u, double L_eB, double t_p)
        {
            double result = p_u * L_eB * Math.Pow(t_p, 2.0) / 4.0;
            if (EqEquation.IsLogginActive())
            {
                // Passes 1.0 so this overload reuses the same logger.
                WriteToLog(1.0, p_u, L_eB, t_p, result);
            }
            return result;
        }
    }
}
