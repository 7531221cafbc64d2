/*
 * Computes a moment capacity as p_u times the plastic modulus L_eA*t_p²/4 of a plate strip with
 * effective length L_eA and thickness t_p. The result can be scaled by a multiplier and is logged
 * under "BCSA-JSCSC p97" while logging is on. The arithmetic matches
 * EqPlateMomentCapacityAtSectionBB exactly. Only the Nomenclature labels differ, so the two
 * sections are told apart by the effective length the caller passes in.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace JalsaLia.BS5950_00.Equations
{
    public class EqPlateMomentCapacityAtSectionAA : EqEquation
    {
        /// <summary>
        /// Placeholders {0} to {5} are fixed tokens, and the symbols start at {6}. In this scaled
        /// template {7} is the multiplier, and it appears twice.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double p_u, double L_eA, double t_p, double Result)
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
                    Nomenclature.DisplayName(245),
                    TimesFactor.ToSmartString(DataType.Number),
                    Nomenclature.DisplayName(311),
                    Nomenclature.DisplayName(182),
                    Nomenclature.DisplayName(368),
                    p_u.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    L_eA.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")
                }, "BCSA-JSCSC p97", EQuationPriority.Low);
                return;
            }
            // This array has no multiplier entry, so every placeholder after {6} is one lower than
            // in the scaled branch.
            EqEquation.AddEquationToLog("{6} = {7}*{8}*{9}{1}2{1}/4 = {10}*{11}*{12}{1}2{1}/4 = {5}{13}{5}", new string[]
            {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    Nomenclature.DisplayName(245),
                    Nomenclature.DisplayName(311),
                    Nomenclature.DisplayName(182),
                    Nomenclature.DisplayName(368),
                    p_u.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    L_eA.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")
            }, "BCSA-JSCSC p97", EQuationPriority.Low);
        }
        public static double Calc(double TimesFactor, double p_u, double L_eA, double t_p)
        {
            // Example: p_u = 275, L_eA = 100 and t_p = 10 give 275 × 100 × 100 / 4 = 687500.
            // Because t_p is squared, a 10 % thicker plate raises the capacity by 21 %.
            double result = TimesFactor * (p_u * L_eA * Math.Pow(t_p, 2.0) / 4.0);
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, p_u, L_eA, t_p, result);
            }
            return result;
        }
        public static double Calc(double p_u, double L_eA, double t_p)
        {
            double result = p_u * L_eA * Math.Pow(t_p, 2.0) / 4.0;
            if (EqEquation.IsLogginActive())
            {
                // Passes 1.0 so one logger serves both overloads.
                WriteToLog(1.0, p_u, L_eA, t_p, result);
            }
            return result;
        }
    }
}
