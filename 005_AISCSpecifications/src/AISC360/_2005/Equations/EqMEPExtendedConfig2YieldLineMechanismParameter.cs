/*
 * Computes a yield-line parameter for an extended end plate in two forms, selected by whether d_e
 * is within s. Condition performs that test; CalcTrue keeps d_e in its h_0 terms and CalcFalse
 * replaces d_e by s. Neither calc method checks the condition, so the caller must run Condition
 * first and call the matching one. Each step is logged under its own qualified name, and only when
 * logging is active.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Condition: d_e &lt;= s + MathEx.ZERO; CalcTrue: b_p / 2.0 * (h_1 * (1.0 / p_fi + 1.0 / s) + h_0 * (1.0 / p_fo + 1.0 / (2.0 * d_e))) + 2.0 / g * (h_1 * (p_fi + s) + h_0 * (d_e + p_fo)); CalcFalse: b_p / 2.0 * (h_1 * (1.0 / p_fi + 1.0 / s) + h_0 * (1.0 / s + 1.0 / p_fo)) + 2.0 / g * (h_1 * (p_fi + s) + h_0 * (s + p_fo)) (DG16 Table 2-4).
    /// </summary>
    public class EqMEPExtendedConfig2YieldLineMechanismParameter : EqEquation
    {
        public static bool Condition(double s, double d_e)
        {
            // A d_e equal to s counts as true. The bound is s plus MathEx.ZERO rather than s
            // itself, so the test is not an exact comparison.
            bool result = d_e <= s + MathEx.ZERO;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "MEPExtendedConfig2YieldLineMechanismParameter.Condition", "d_e <= s + MathEx.ZERO", $"{d_e.ToSmartString(DataType.Scalar)} <= {s.ToSmartString(DataType.Scalar)} + MathEx.ZERO", Convert.ToString(result) }, "DG16 Table 2-4", EQuationPriority.Low);
            return result;
        }
        public static double CalcTrue(double b_p, double h_1, double p_fi, double s, double h_0, double p_fo, double g, double d_e)
        {
            // Example: b_p 8, h_1 10, p_fi 2, s 3, h_0 14, p_fo 2, g 4 and d_e 1.5 give 4*(10*(0.5
            // + 0.333) + 14*(0.5 + 0.333)) = 80. The second group is 0.5*(10*5 + 14*3.5) = 49.5,
            // for a total of 129.5.
            double result = b_p / 2.0 * (h_1 * (1.0 / p_fi + 1.0 / s) + h_0 * (1.0 / p_fo + 1.0 / (2.0 * d_e))) + 2.0 / g * (h_1 * (p_fi + s) + h_0 * (d_e + p_fo));
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "MEPExtendedConfig2YieldLineMechanismParameter.CalcTrue", "b_p / 2.0 * (h_1 * (1.0 / p_fi + 1.0 / s) + h_0 * (1.0 / p_fo + 1.0 / (2.0 * d_e))) + 2.0 / g * (h_1 * (p_fi + s) + h_0 * (d_e + p_fo))", $"{b_p.ToSmartString(DataType.Scalar)} / 2.0 * ({h_1.ToSmartString(DataType.Scalar)} * (1.0 / {p_fi.ToSmartString(DataType.Scalar)} + 1.0 / {s.ToSmartString(DataType.Scalar)}) + {h_0.ToSmartString(DataType.Scalar)} * (1.0 / {p_fo.ToSmartString(DataType.Scalar)} + 1.0 / (2.0 * {d_e.ToSmartString(DataType.Scalar)}))) + 2.0 / {g.ToSmartString(DataType.Scalar)} * ({h_1.ToSmartString(DataType.Scalar)} * ({p_fi.ToSmartString(DataType.Scalar)} + {s.ToSmartString(DataType.Scalar)}) + {h_0.ToSmartString(DataType.Scalar)} * ({d_e.ToSmartString(DataType.Scalar)} + {p_fo.ToSmartString(DataType.Scalar)}))", result.ToSmartString(DataType.Scalar) }, "DG16 Table 2-4", EQuationPriority.Low);
            return result;
        }
        public static double CalcFalse(double b_p, double h_1, double p_fi, double s, double h_0, double p_fo, double g)
        {
            // d_e is not a parameter here; s takes its place. Example: b_p 8, h_1 10, p_fi 2, s 3,
            // h_0 14, p_fo 2 and g 4 give 4*(8.333 + 14*0.833) = 80 and 0.5*(50 + 14*5) = 60, for
            // a total of 140. A zero p_fi, s, p_fo or g gives infinity.
            double result = b_p / 2.0 * (h_1 * (1.0 / p_fi + 1.0 / s) + h_0 * (1.0 / s + 1.0 / p_fo)) + 2.0 / g * (h_1 * (p_fi + s) + h_0 * (s + p_fo));
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "MEPExtendedConfig2YieldLineMechanismParameter.CalcFalse", "b_p / 2.0 * (h_1 * (1.0 / p_fi + 1.0 / s) + h_0 * (1.0 / s + 1.0 / p_fo)) + 2.0 / g * (h_1 * (p_fi + s) + h_0 * (s + p_fo))", $"{b_p.ToSmartString(DataType.Scalar)} / 2.0 * ({h_1.ToSmartString(DataType.Scalar)} * (1.0 / {p_fi.ToSmartString(DataType.Scalar)} + 1.0 / {s.ToSmartString(DataType.Scalar)}) + {h_0.ToSmartString(DataType.Scalar)} * (1.0 / {s.ToSmartString(DataType.Scalar)} + 1.0 / {p_fo.ToSmartString(DataType.Scalar)})) + 2.0 / {g.ToSmartString(DataType.Scalar)} * ({h_1.ToSmartString(DataType.Scalar)} * ({p_fi.ToSmartString(DataType.Scalar)} + {s.ToSmartString(DataType.Scalar)}) + {h_0.ToSmartString(DataType.Scalar)} * ({s.ToSmartString(DataType.Scalar)} + {p_fo.ToSmartString(DataType.Scalar)}))", result.ToSmartString(DataType.Scalar) }, "DG16 Table 2-4", EQuationPriority.Low);
            return result;
        }
    }
}
