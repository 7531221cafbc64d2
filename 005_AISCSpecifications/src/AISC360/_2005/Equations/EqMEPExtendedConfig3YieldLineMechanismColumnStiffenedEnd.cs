/*
 * Offers two variants of one closed-form value plus a test for choosing between them. Condition
 * compares s with L_ev. CalcTrue replaces s with L_ev in the h_0 terms, and CalcFalse is the same
 * formula as EqMEPExtendedConfig3YieldLineMechanismColumnStiffened.Calc. Nothing in the class
 * connects the three methods: the caller must evaluate Condition and then call the matching Calc
 * method. Each method logs independently when IsLogginActive() returns true.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Condition: s &gt;= L_ev - MathEx.ZERO; CalcTrue: b_cf / 2.0 * (h_0 * (1.0 / (2.0 * L_ev) + 1.0 / p_so) + h_1 * (1.0 / p_si) + h_2 * (1.0 / s)) + 2.0 / g * (h_0 * (L_ev + p_so) + h_1 * (p_si + 0.75 * p_b) + h_2 * (s + 0.25 * p_b)) + g / 2.0; CalcFalse: b_cf / 2.0 * (h_0 * (1.0 / s + 1.0 / p_so) + h_1 * (1.0 / p_si) + h_2 * (1.0 / s)) + 2.0 / g * (h_0 * (s + p_so) + h_1 * (p_si + 0.75 * p_b) + h_2 * (s + 0.25 * p_b)) + g / 2.0 (DG4 Table 6.7).
    /// </summary>
    public class EqMEPExtendedConfig3YieldLineMechanismColumnStiffenedEnd : EqEquation
    {
        /// <summary>
        /// Decides which branch applies. The result is logged through Convert.ToString, so it
        /// appears as "True" or "False".
        /// </summary>
        public static bool Condition(double s, double L_ev)
        {
            // The comparison is against L_ev minus MathEx.ZERO rather than L_ev itself, so the
            // boundary between the branches moves by that constant. For s = 4 and L_ev = 3, with
            // MathEx.ZERO not negative, the result is true.
            bool result = s >= L_ev - MathEx.ZERO;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "MEPExtendedConfig3YieldLineMechanismColumnStiffenedEnd.Condition", "s >= L_ev - MathEx.ZERO", $"{s.ToSmartString(DataType.Scalar)} >= {L_ev.ToSmartString(DataType.Scalar)} - MathEx.ZERO", Convert.ToString(result) }, "DG4 Table 6.7", EQuationPriority.Low);
            return result;
        }
        /// <summary>
        /// This takes one more argument than CalcFalse, with L_ev last. h_0 is still sixth and p_so
        /// seventh, not in formula order.
        /// </summary>
        public static double CalcTrue(double b_cf, double h_1, double p_si, double h_2, double s, double h_0, double p_so, double g, double p_b, double L_ev)
        {
            // Only the h_0 terms change: 1/s becomes 1/(2 L_ev), and s + p_so becomes L_ev + p_so,
            // while the h_2 terms keep s. With the inputs b_cf = 10, h_0 = 20, h_1 = 16, h_2 = 12,
            // s = 4, p_so = p_si = 2, g = 5, p_b = 3 and L_ev = 3, the result is 5 × 24.333 + 0.4
            // × 225 + 2.5 ≈ 214.17.
            double result = b_cf / 2.0 * (h_0 * (1.0 / (2.0 * L_ev) + 1.0 / p_so) + h_1 * (1.0 / p_si) + h_2 * (1.0 / s)) + 2.0 / g * (h_0 * (L_ev + p_so) + h_1 * (p_si + 0.75 * p_b) + h_2 * (s + 0.25 * p_b)) + g / 2.0;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "MEPExtendedConfig3YieldLineMechanismColumnStiffenedEnd.CalcTrue", "b_cf / 2.0 * (h_0 * (1.0 / (2.0 * L_ev) + 1.0 / p_so) + h_1 * (1.0 / p_si) + h_2 * (1.0 / s)) + 2.0 / g * (h_0 * (L_ev + p_so) + h_1 * (p_si + 0.75 * p_b) + h_2 * (s + 0.25 * p_b)) + g / 2.0", $"{b_cf.ToSmartString(DataType.Scalar)} / 2.0 * ({h_0.ToSmartString(DataType.Scalar)} * (1.0 / (2.0 * {L_ev.ToSmartString(DataType.Scalar)}) + 1.0 / {p_so.ToSmartString(DataType.Scalar)}) + {h_1.ToSmartString(DataType.Scalar)} * (1.0 / {p_si.ToSmartString(DataType.Scalar)}) + {h_2.ToSmartString(DataType.Scalar)} * (1.0 / {s.ToSmartString(DataType.Scalar)})) + 2.0 / {g.ToSmartString(DataType.Scalar)} * ({h_0.ToSmartString(DataType.Scalar)} * ({L_ev.ToSmartString(DataType.Scalar)} + {p_so.ToSmartString(DataType.Scalar)}) + {h_1.ToSmartString(DataType.Scalar)} * ({p_si.ToSmartString(DataType.Scalar)} + 0.75 * {p_b.ToSmartString(DataType.Scalar)}) + {h_2.ToSmartString(DataType.Scalar)} * ({s.ToSmartString(DataType.Scalar)} + 0.25 * {p_b.ToSmartString(DataType.Scalar)})) + {g.ToSmartString(DataType.Scalar)} / 2.0", result.ToSmartString(DataType.Scalar) }, "DG4 Table 6.7", EQuationPriority.Low);
            // The value is returned whether or not logging ran, because the log call has no effect
            // on result.
            return result;
        }
        /// <summary>
        /// The body matches EqMEPExtendedConfig3YieldLineMechanismColumnStiffened.Calc term for
        /// term, with the same argument order. The sample inputs therefore give 230.5 here as well,
        /// and a change to either copy needs the same change in the other.
        /// </summary>
        public static double CalcFalse(double b_cf, double h_1, double p_si, double h_2, double s, double h_0, double p_so, double g, double p_b)
        {
            // A zero s, p_so, p_si or g makes a division by zero in double arithmetic, which
            // yields an infinite or NaN result instead of throwing.
            double result = b_cf / 2.0 * (h_0 * (1.0 / s + 1.0 / p_so) + h_1 * (1.0 / p_si) + h_2 * (1.0 / s)) + 2.0 / g * (h_0 * (s + p_so) + h_1 * (p_si + 0.75 * p_b) + h_2 * (s + 0.25 * p_b)) + g / 2.0;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "MEPExtendedConfig3YieldLineMechanismColumnStiffenedEnd.CalcFalse", "b_cf / 2.0 * (h_0 * (1.0 / s + 1.0 / p_so) + h_1 * (1.0 / p_si) + h_2 * (1.0 / s)) + 2.0 / g * (h_0 * (s + p_so) + h_1 * (p_si + 0.75 * p_b) + h_2 * (s + 0.25 * p_b)) + g / 2.0", $"{b_cf.ToSmartString(DataType.Scalar)} / 2.0 * ({h_0.ToSmartString(DataType.Scalar)} * (1.0 / {s.ToSmartString(DataType.Scalar)} + 1.0 / {p_so.ToSmartString(DataType.Scalar)}) + {h_1.ToSmartString(DataType.Scalar)} * (1.0 / {p_si.ToSmartString(DataType.Scalar)}) + {h_2.ToSmartString(DataType.Scalar)} * (1.0 / {s.ToSmartString(DataType.Scalar)})) + 2.0 / {g.ToSmartString(DataType.Scalar)} * ({h_0.ToSmartString(DataType.Scalar)} * ({s.ToSmartString(DataType.Scalar)} + {p_so.ToSmartString(DataType.Scalar)}) + {h_1.ToSmartString(DataType.Scalar)} * ({p_si.ToSmartString(DataType.Scalar)} + 0.75 * {p_b.ToSmartString(DataType.Scalar)}) + {h_2.ToSmartString(DataType.Scalar)} * ({s.ToSmartString(DataType.Scalar)} + 0.25 * {p_b.ToSmartString(DataType.Scalar)})) + {g.ToSmartString(DataType.Scalar)} / 2.0", result.ToSmartString(DataType.Scalar) }, "DG4 Table 6.7", EQuationPriority.Low);
            return result;
        }
    }
}
