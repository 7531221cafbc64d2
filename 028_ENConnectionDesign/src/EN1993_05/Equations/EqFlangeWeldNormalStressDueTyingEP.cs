/*
 * Computes a weld stress from a tying force as N_Ed·√2 / (8·a·b_p), optionally multiplied by a
 * factor. When logging is active, it writes the equation to the calculation log at medium
 * priority. The two Calc overloads share one logger, and the shorter overload passes 1.0 as the
 * factor.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqFlangeWeldNormalStressDueTyingEP : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double N_Ed, double a, double b_p, double Result)
        {
            // MustApplyTimesFactor picks the factored or the plain template. Display name 437 is
            // the logged result symbol, which is the only difference from
            // EqFlangeWeldShearStressDueTyingEP. The factored template repeats {7}, so the factor
            // appears in both the symbolic and the numeric form.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*(2){1}0.5{1}/(8*{9}*{10})) = {7} * ({11}*(2){1}0.5{1}/(8*{12}*{13})) = {5}{14}{5}", new string[]
                {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                Nomenclature.DisplayName(437),
                TimesFactor.ToSmartString(DataType.Number),
                Nomenclature.DisplayName(379),
                Nomenclature.DisplayName(0),
                Nomenclature.DisplayName(51),
                N_Ed.ToSmartString(DataType.Force),
                a.ToSmartString(DataType.Length),
                b_p.ToSmartString(DataType.Length),
                Result.ToSmartString(DataType.Stress)
                }, "Medium", EQuationPriority.Medium);
                return;
            }
            AddEquationToLog("{6} = {7}*(2){1}0.5{1}/(8*{8}*{9}) = {10}*(2){1}0.5{1}/(8*{11}*{12}) = {5}{13}{5}", new string[]
            {
            "~*s~",
            "~*S~",
            "~Unit1~",
            "~symbol~",
            "~*I~",
            "~*B~",
            Nomenclature.DisplayName(437),
            Nomenclature.DisplayName(379),
            Nomenclature.DisplayName(0),
            Nomenclature.DisplayName(51),
            N_Ed.ToSmartString(DataType.Force),
            a.ToSmartString(DataType.Length),
            b_p.ToSmartString(DataType.Length),
            Result.ToSmartString(DataType.Stress)
            }, "Medium", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double N_Ed, double a, double b_p)
        {
            // Example: N_Ed = 100000, a = 5 and b_p = 200 give 100000 × 1.41421 / 8000 ≈ 17.68. A
            // zero a or b_p makes the double division yield infinity or NaN rather than throw, and
            // that value is returned and logged as is.
            double result = TimesFactor * (N_Ed * Math.Pow(2.0, 0.5) / (8.0 * a * b_p));
            
            if (IsLogginActive())
                WriteToLog(TimesFactor, N_Ed, a, b_p, result);
            return result;
        }
        public static double Calc(double N_Ed, double a, double b_p)
        {
            double result = N_Ed * Math.Pow(2.0, 0.5) / (8.0 * a * b_p);
            
            if (IsLogginActive())
                WriteToLog(1.0, N_Ed, a, b_p, result);
            return result;
        }
    }
}
