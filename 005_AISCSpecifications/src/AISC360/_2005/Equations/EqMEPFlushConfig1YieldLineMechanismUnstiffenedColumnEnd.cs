/*
 * Provides a branch test and two variants of one value. Condition checks s against L_ev. CalcTrue
 * replaces one of the two s spacings with L_ev, and CalcFalse is the same formula as
 * EqMEPFlushConfig1YieldLineMechanismUnstiffenedColumn.Calc. The caller must call Condition first
 * and then pick CalcTrue or CalcFalse, because the class never does this itself. All three log
 * under "DG4 Table 3.4" only when IsLogginActive() returns true.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Condition: s &gt;= L_ev - MathEx.ZERO; CalcTrue: b_cf / 2.0 * (h_1 * (1.0 / s + 1.0 / (2.0 * L_ev))) + 2.0 / g * (h_1 * (s + L_ev)) + g / 2.0; CalcFalse: b_cf / 2.0 * (h_1 * (2.0 / s)) + 2.0 / g * (h_1 * (2.0 * s)) + g / 2.0 (DG4 Table 3.4).
    /// </summary>
    public class EqMEPFlushConfig1YieldLineMechanismUnstiffenedColumnEnd : EqEquation
    {
        public static bool Condition(double s, double L_ev)
        {
            // MathEx.ZERO shifts the threshold off L_ev, so the branch choice at s exactly equal
            // to L_ev depends on that constant's sign. For s = 4 and L_ev = 3, with MathEx.ZERO
            // not negative, the result is true.
            bool result = s >= L_ev - MathEx.ZERO;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "MEPFlushConfig1YieldLineMechanismUnstiffenedColumnEnd.Condition", "s >= L_ev - MathEx.ZERO", $"{s.ToSmartString(DataType.Scalar)} >= {L_ev.ToSmartString(DataType.Scalar)} - MathEx.ZERO", Convert.ToString(result) }, "DG4 Table 3.4", EQuationPriority.Low);
            return result;
        }
        /// <summary>
        /// Arguments are b_cf, h_1, L_ev, s, g, with L_ev coming before s.
        /// </summary>
        public static double CalcTrue(double b_cf, double h_1, double L_ev, double s, double g)
        {
            // 2/s splits into 1/s + 1/(2 L_ev), and 2s splits into s + L_ev. With b_cf = 10, h_1 =
            // 16, s = 4, L_ev = 3 and g = 5, the result is 5 × 16 × 0.4167 + 0.4 × 16 × 7 + 2.5 ≈
            // 80.63.
            double result = b_cf / 2.0 * (h_1 * (1.0 / s + 1.0 / (2.0 * L_ev))) + 2.0 / g * (h_1 * (s + L_ev)) + g / 2.0;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "MEPFlushConfig1YieldLineMechanismUnstiffenedColumnEnd.CalcTrue", "b_cf / 2.0 * (h_1 * (1.0 / s + 1.0 / (2.0 * L_ev))) + 2.0 / g * (h_1 * (s + L_ev)) + g / 2.0", $"{b_cf.ToSmartString(DataType.Scalar)} / 2.0 * ({h_1.ToSmartString(DataType.Scalar)} * (1.0 / {s.ToSmartString(DataType.Scalar)} + 1.0 / (2.0 * {L_ev.ToSmartString(DataType.Scalar)}))) + 2.0 / {g.ToSmartString(DataType.Scalar)} * ({h_1.ToSmartString(DataType.Scalar)} * ({s.ToSmartString(DataType.Scalar)} + {L_ev.ToSmartString(DataType.Scalar)})) + {g.ToSmartString(DataType.Scalar)} / 2.0", result.ToSmartString(DataType.Scalar) }, "DG4 Table 3.4", EQuationPriority.Low);
            return result;
        }
        public static double CalcFalse(double b_cf, double h_1, double s, double g)
        {
            // This is identical to the non-End class's Calc, so the sample inputs give 93.7 here
            // too.
            double result = b_cf / 2.0 * (h_1 * (2.0 / s)) + 2.0 / g * (h_1 * (2.0 * s)) + g / 2.0;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "MEPFlushConfig1YieldLineMechanismUnstiffenedColumnEnd.CalcFalse", "b_cf / 2.0 * (h_1 * (2.0 / s)) + 2.0 / g * (h_1 * (2.0 * s)) + g / 2.0", $"{b_cf.ToSmartString(DataType.Scalar)} / 2.0 * ({h_1.ToSmartString(DataType.Scalar)} * (2.0 / {s.ToSmartString(DataType.Scalar)})) + 2.0 / {g.ToSmartString(DataType.Scalar)} * ({h_1.ToSmartString(DataType.Scalar)} * (2.0 * {s.ToSmartString(DataType.Scalar)})) + {g.ToSmartString(DataType.Scalar)} / 2.0", result.ToSmartString(DataType.Scalar) }, "DG4 Table 3.4", EQuationPriority.Low);
            return result;
        }
    }
}
