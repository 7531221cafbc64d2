/*
 * Chooses an effective weld length in two steps. First, Condition tests whether the spread length
 * N + 5·t_p + 2·w reaches the width B. Then the caller takes CalcTrue or CalcFalse based on that
 * answer. Each step logs separately under Sec. K1.3, so a full evaluation leaves one condition
 * entry and one value entry.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Condition: N + 5.0 * t_p + 2.0 * w &gt;= B - MathEx.ZERO; CalcTrue: P_HSS; CalcFalse: 2.0 * (N + 5.0 * t_p + 2.0 * w) (Sec. K1.3).
    /// </summary>
    public class EqWeldEffectiveLengthTeeCapToHollowBrace : EqEquation
    {
        public static bool Condition(double t_p, double N, double w, double B)
        {
            // Subtracting MathEx.ZERO from B lets a spread that falls short of B by less than that
            // tolerance still count as reaching it.
            bool result = N + 5.0 * t_p + 2.0 * w >= B - MathEx.ZERO;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "WeldEffectiveLengthTeeCapToHollowBrace.Condition", "N + 5.0 * t_p + 2.0 * w >= B - MathEx.ZERO", $"{N.ToSmartString(DataType.Scalar)} + 5.0 * {t_p.ToSmartString(DataType.Scalar)} + 2.0 * {w.ToSmartString(DataType.Scalar)} >= {B.ToSmartString(DataType.Scalar)} - MathEx.ZERO", Convert.ToString(result) }, "Sec. K1.3", EQuationPriority.Low);
            return result;
        }
        public static double CalcTrue(double P_HSS)
        {
            // When the spread covers the width, the length is P_HSS, passed through unchanged.
            double result = P_HSS;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "WeldEffectiveLengthTeeCapToHollowBrace.CalcTrue", "P_HSS", $"{P_HSS.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "Sec. K1.3", EQuationPriority.Low);
            return result;
        }
        public static double CalcFalse(double t_p, double N, double w)
        {
            // Example: N 100, t_p 10 and w 8 give a spread of 166. With B 200 the condition is
            // false, and this returns 332.
            double result = 2.0 * (N + 5.0 * t_p + 2.0 * w);
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "WeldEffectiveLengthTeeCapToHollowBrace.CalcFalse", "2.0 * (N + 5.0 * t_p + 2.0 * w)", $"2.0 * ({N.ToSmartString(DataType.Scalar)} + 5.0 * {t_p.ToSmartString(DataType.Scalar)} + 2.0 * {w.ToSmartString(DataType.Scalar)})", result.ToSmartString(DataType.Scalar) }, "Sec. K1.3", EQuationPriority.Low);
            return result;
        }
    }
}
