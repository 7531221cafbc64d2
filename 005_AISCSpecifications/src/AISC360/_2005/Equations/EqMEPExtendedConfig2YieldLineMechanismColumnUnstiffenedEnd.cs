/*
 * Computes a yield-line parameter for an unstiffened column flange in an extended end-plate
 * connection, choosing between two forms. Condition compares s with L_ev. CalcTrue uses both s and
 * L_ev, while CalcFalse substitutes s wherever L_ev would appear. The calc methods don't call
 * Condition, so the caller decides the branch. Each method logs under its own qualified name, and
 * there are no TimesFactor overloads.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Condition: s &gt;= L_ev - MathEx.ZERO; CalcTrue: b_cf / 2.0 * (h_1 * (1.0 / s) + h_0 * (1.0 / (2.0 * L_ev))) + 2.0 / g * (h_1 * (s + 3 * c / 4.0) + h_0 * (L_ev + c / 4.0) + Math.Pow(c, 2.0) / 2.0) + g / 2.0; CalcFalse: b_cf / 2.0 * (h_1 * (1.0 / s) + h_0 * (1.0 / s)) + 2.0 / g * (h_1 * (s + 3 * c / 4.0) + h_0 * (s + c / 4.0) + Math.Pow(c, 2.0) / 2.0) + g / 2.0 (DG4 Table 3.4).
    /// </summary>
    public class EqMEPExtendedConfig2YieldLineMechanismColumnUnstiffenedEnd : EqEquation
    {
        public static bool Condition(double s, double L_ev)
        {
            // The bound is L_ev less MathEx.ZERO rather than L_ev itself, so the test is not an
            // exact comparison. The boolean result is logged through Convert.ToString.
            bool result = s >= L_ev - MathEx.ZERO;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "MEPExtendedConfig2YieldLineMechanismColumnUnstiffenedEnd.Condition", "s >= L_ev - MathEx.ZERO", $"{s.ToSmartString(DataType.Scalar)} >= {L_ev.ToSmartString(DataType.Scalar)} - MathEx.ZERO", Convert.ToString(result) }, "DG4 Table 3.4", EQuationPriority.Low);
            return result;
        }
        public static double CalcTrue(double b_cf, double h_1, double s, double h_0, double L_ev, double g, double c)
        {
            // The first group is scaled by b_cf/2, the second by 2/g, and then g/2 is added.
            // Example: b_cf 8, h_1 10, s 3, h_0 14, L_ev 2, g 4 and c 1 give 4*(3.333 + 3.5) =
            // 27.33 and 0.5*(10*3.75 + 14*2.25 + 0.5) = 34.75. Adding 2 gives about 64.08.
            double result = b_cf / 2.0 * (h_1 * (1.0 / s) + h_0 * (1.0 / (2.0 * L_ev))) + 2.0 / g * (h_1 * (s + 3 * c / 4.0) + h_0 * (L_ev + c / 4.0) + Math.Pow(c, 2.0) / 2.0) + g / 2.0;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "MEPExtendedConfig2YieldLineMechanismColumnUnstiffenedEnd.CalcTrue", "b_cf / 2.0 * (h_1 * (1.0 / s) + h_0 * (1.0 / (2.0 * L_ev))) + 2.0 / g * (h_1 * (s + 3 * c / 4.0) + h_0 * (L_ev + c / 4.0) + Math.Pow(c, 2.0) / 2.0) + g / 2.0", $"{b_cf.ToSmartString(DataType.Scalar)} / 2.0 * ({h_1.ToSmartString(DataType.Scalar)} * (1.0 / {s.ToSmartString(DataType.Scalar)}) + {h_0.ToSmartString(DataType.Scalar)} * (1.0 / (2.0 * {L_ev.ToSmartString(DataType.Scalar)}))) + 2.0 / {g.ToSmartString(DataType.Scalar)} * ({h_1.ToSmartString(DataType.Scalar)} * ({s.ToSmartString(DataType.Scalar)} + 3 * {c.ToSmartString(DataType.Scalar)} / 4.0) + {h_0.ToSmartString(DataType.Scalar)} * ({L_ev.ToSmartString(DataType.Scalar)} + {c.ToSmartString(DataType.Scalar)} / 4.0) + Math.Pow({c.ToSmartString(DataType.Scalar)}, 2.0) / 2.0) + {g.ToSmartString(DataType.Scalar)} / 2.0", result.ToSmartString(DataType.Scalar) }, "DG4 Table 3.4", EQuationPriority.Low);
            return result;
        }
        public static double CalcFalse(double b_cf, double h_1, double s, double h_0, double g, double c)
        {
            // Here L_ev is replaced by s. The same inputs (b_cf 8, h_1 10, s 3, h_0 14, g 4, c 1)
            // give 4*(3.333 + 4.667) = 32, plus 0.5*(37.5 + 45.5 + 0.5) = 41.75, plus 2, for
            // 75.75. An s or g of zero yields infinity.
            double result = b_cf / 2.0 * (h_1 * (1.0 / s) + h_0 * (1.0 / s)) + 2.0 / g * (h_1 * (s + 3 * c / 4.0) + h_0 * (s + c / 4.0) + Math.Pow(c, 2.0) / 2.0) + g / 2.0;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "MEPExtendedConfig2YieldLineMechanismColumnUnstiffenedEnd.CalcFalse", "b_cf / 2.0 * (h_1 * (1.0 / s) + h_0 * (1.0 / s)) + 2.0 / g * (h_1 * (s + 3 * c / 4.0) + h_0 * (s + c / 4.0) + Math.Pow(c, 2.0) / 2.0) + g / 2.0", $"{b_cf.ToSmartString(DataType.Scalar)} / 2.0 * ({h_1.ToSmartString(DataType.Scalar)} * (1.0 / {s.ToSmartString(DataType.Scalar)}) + {h_0.ToSmartString(DataType.Scalar)} * (1.0 / {s.ToSmartString(DataType.Scalar)})) + 2.0 / {g.ToSmartString(DataType.Scalar)} * ({h_1.ToSmartString(DataType.Scalar)} * ({s.ToSmartString(DataType.Scalar)} + 3 * {c.ToSmartString(DataType.Scalar)} / 4.0) + {h_0.ToSmartString(DataType.Scalar)} * ({s.ToSmartString(DataType.Scalar)} + {c.ToSmartString(DataType.Scalar)} / 4.0) + Math.Pow({c.ToSmartString(DataType.Scalar)}, 2.0) / 2.0) + {g.ToSmartString(DataType.Scalar)} / 2.0", result.ToSmartString(DataType.Scalar) }, "DG4 Table 3.4", EQuationPriority.Low);
            return result;
        }
    }
}
