/*
 * Computes t_f*l²/6, the elastic section modulus of a rectangle with thickness t_f and depth l,
 * which can be scaled by a multiplier. While equation logging is on, it logs the working under
 * "BCSA-JSCSC p159". Each call computes first and then hands the result to the private logger, and
 * nothing is kept between calls.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace JalsaLia.BS5950_00.Equations
{
    public class EqPlateMajorElasticModulus : EqEquation
    {
        /// <summary>
        /// Value placeholders start at {6}, and entries 0 to 5 are fixed tokens. The template puts
        /// {1} around each exponent, {2} around formatted inputs and {5} around the result.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t_f, double l, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * ({8}*{9}{1}2{1}/6) = {7} * ({10}*{11}{1}2{1}/6) = {5}{12}{5}", new string[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    Nomenclature.DisplayName(396),
                    TimesFactor.ToSmartString(DataType.Number),
                    Nomenclature.DisplayName(367),
                    Nomenclature.DisplayName(169),
                    t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    l.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}")
                }, "BCSA-JSCSC p159", EQuationPriority.Low);
                return;
            }
            // This array has no multiplier entry, so every placeholder after {6} is one lower than
            // in the branch above.
            EqEquation.AddEquationToLog("{6} = {7}*{8}{1}2{1}/6 = {9}*{10}{1}2{1}/6 = {5}{11}{5}", new string[]
            {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    Nomenclature.DisplayName(396),
                    Nomenclature.DisplayName(367),
                    Nomenclature.DisplayName(169),
                    t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    l.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}")
            }, "BCSA-JSCSC p159", EQuationPriority.Low);
        }
        public static double Calc(double TimesFactor, double t_f, double l)
        {
            // Example: t_f = 10 and l = 200 give 10 × 40000 / 6 = 66666.7. Because l is squared,
            // doubling l quadruples the result, while doubling t_f only doubles it.
            double result = TimesFactor * (t_f * Math.Pow(l, 2.0) / 6.0);
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, t_f, l, result);
            }
            return result;
        }
        public static double Calc(double t_f, double l)
        {
            double result = t_f * Math.Pow(l, 2.0) / 6.0;
            if (EqEquation.IsLogginActive())
            {
                // Passes 1.0 so the single logger handles both overloads.
                WriteToLog(1.0, t_f, l, result);
            }
            return result;
        }
    }
}
