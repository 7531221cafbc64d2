/*
 * Computes the second moment of area of a plate with thickness t_p and length L, after removing
 * n_b holes of size D_h. It starts with the gross rectangle t_p*L³/12, then subtracts the holes'
 * own terms n_b*t_p*D_h³/12, then subtracts D_h*t_p*SumSqrDist, which accounts for the holes'
 * offsets from the axis. The result can be scaled by a multiplier and is logged with an empty
 * reference string when logging is on. Nothing clamps the result, so if the hole terms exceed the
 * gross term it comes out negative.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace JalsaLia.BS5950_00.Equations
{
    public class EqPlateMinusHolesInertia : EqEquation
    {
        /// <summary>
        /// n_b is an int and goes through Convert.ToString, so the log shows it as a bare count
        /// without the bracketed unit formatting used for the lengths.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t_p, double L, int n_b, double D_h, double SumSqrDist, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // The t_p and D_h symbols, {8} and {11}, each appear in several terms, and their
                // values, {13} and {16}, repeat the same way on the substituted side.
                EqEquation.AddEquationToLog("{6} = {7} * (({8}*{9}{1}3{1}/12) - ({10}*{8}*{11}{1}3{1}/12) - {11}*{8}*{12}) = {7} * (({13}*{14}{1}3{1}/12) - ({15}*{13}*{16}{1}3{1}/12) - {16}*{13}*{17}) = {5}{18}{5}", new string[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    Nomenclature.DisplayName(146),
                    TimesFactor.ToSmartString(DataType.Number),
                    Nomenclature.DisplayName(368),
                    Nomenclature.DisplayName(170),
                    Nomenclature.DisplayName(253),
                    Nomenclature.DisplayName(73),
                    Nomenclature.DisplayName(360),
                    t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    L.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Convert.ToString(n_b),
                    D_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    SumSqrDist.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Inertia, "{2}[", "]{2}")
                }, "", EQuationPriority.Low);
                return;
            }
            // This array has no multiplier entry, so every placeholder from {7} onward sits one
            // lower than in the scaled template.
            EqEquation.AddEquationToLog("{6} = ({7}*{8}{1}3{1}/12) - ({9}*{7}*{10}{1}3{1}/12) - {10}*{7}*{11} = ({12}*{13}{1}3{1}/12) - ({14}*{12}*{15}{1}3{1}/12) - {15}*{12}*{16} = {5}{17}{5}", new string[]
            {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    Nomenclature.DisplayName(146),
                    Nomenclature.DisplayName(368),
                    Nomenclature.DisplayName(170),
                    Nomenclature.DisplayName(253),
                    Nomenclature.DisplayName(73),
                    Nomenclature.DisplayName(360),
                    t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    L.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Convert.ToString(n_b),
                    D_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    SumSqrDist.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Inertia, "{2}[", "]{2}")
            }, "", EQuationPriority.Low);
        }
        public static double Calc(double TimesFactor, double t_p, double L, int n_b, double D_h, double SumSqrDist)
        {
            // n_b * t_p is evaluated first as int times double, which gives a double, so the
            // division by 12 is not integer division. Example: t_p = 10, L = 200, n_b = 2, D_h =
            // 20 and SumSqrDist = 5000 give 6666666.7 − 13333.3 − 1000000 = 5653333.4.
            double result = TimesFactor * (t_p * Math.Pow(L, 3.0) / 12.0 - n_b * t_p * Math.Pow(D_h, 3.0) / 12.0 - D_h * t_p * SumSqrDist);
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, t_p, L, n_b, D_h, SumSqrDist, result);
            }
            return result;
        }
        public static double Calc(double t_p, double L, int n_b, double D_h, double SumSqrDist)
        {
            double result = t_p * Math.Pow(L, 3.0) / 12.0 - n_b * t_p * Math.Pow(D_h, 3.0) / 12.0 - D_h * t_p * SumSqrDist;
            if (EqEquation.IsLogginActive())
            {
                // Passes 1.0 so both overloads share one logger.
                WriteToLog(1.0, t_p, L, n_b, D_h, SumSqrDist, result);
            }
            return result;
        }
    }
}
