/*
 * Computes the web crippling strength R_n for a load near a member end with two formulas, chosen
 * by the bearing ratio N / depth. A caller first asks Condition whether the ratio stays within
 * 0.2, then calls CalcTrue when it does and CalcFalse otherwise. The Calc methods do not test the
 * ratio themselves, so choosing between them is the caller's job. PhiOmega multiplies each result
 * directly, and each TimesFactor overload scales the whole product once more. Every step is traced
 * to the equation log, tagged with its equation label, while logging is active.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Web crippling at a member end (less than d/2 from the end): for N/d <= 0.2, R_n = 0.40*t_w^2*(1 + 3*(N/d)*(t_w/t_f)^1.5)*sqrt(E*F_yw*t_f/t_w) (Eq. J10-5a); for N/d > 0.2, R_n = 0.40*t_w^2*(1 + (4*N/d - 0.2)*(t_w/t_f)^1.5)*sqrt(E*F_yw*t_f/t_w) (Eq. J10-5b), AISC 360-05.
    /// </summary>
    public class EqWebCripplingMemberEnd : EqEquation
    {
        /// <summary>
        /// With N = 2 and depth = 20 the ratio is 0.1, so the result is true; with N = 6 it is 0.3,
        /// so the result is false. A zero depth with positive N makes the ratio positive infinity,
        /// which returns false and sends the caller to CalcFalse. Both formulas give the same
        /// bracket at a ratio of 0.2, so the choice at the boundary does not change R_n.
        /// </summary>
        public static bool Condition(double N, double depth)
        {
            bool result = N / depth <= 0.2 + MathEx.ZERO;
            // The logged test text holds the literal words MathEx.ZERO, not its value, followed by
            // the true or false outcome.
            if (IsLogginActive())
                AddEquationToLog("{6} ® {5}{7}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", $"{N.ToSmartString(DataType.Scalar)} / {depth.ToSmartString(DataType.Scalar)} <= 0.2 + MathEx.ZERO", result.ToString() }, "Sect. J10.3", EQuationPriority.Low);
            return result;
        }

        /// <summary>
        /// Example with PhiOmega 1, t_w = t_f = 0.5, N = 2, depth = 20, E = 29000 and F_yw = 50:
        /// 0.40·0.25 = 0.1, the bracket is 1 + 3·0.1·1 = 1.3, and the root is sqrt(1450000) ≈
        /// 1204.16, so R_n ≈ 156.5. A zero t_w or t_f divides by zero, and a negative product under
        /// the root gives NaN from Math.Sqrt.
        /// </summary>
        public static double CalcTrue(double PhiOmega, double t_w, double N, double depth, double t_f, double E, double F_yw)
        {
            double result = PhiOmega * 0.40 * Math.Pow(t_w, 2) * (1 + 3 * (N / depth) * Math.Pow(t_w / t_f, 1.5)) * Math.Sqrt(E * F_yw * t_f / t_w);
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "R_n", "PhiOmega * 0.40 * pow(t_w, 2) * (1 + 3 * (N / depth) * pow(t_w / t_f, 1.5)) * sqrt(E * F_yw * t_f / t_w)", $"{PhiOmega.ToSmartString(DataType.Scalar)} * 0.40 * pow({t_w.ToSmartString(DataType.Scalar)}, 2) * (1 + 3 * ({N.ToSmartString(DataType.Scalar)} / {depth.ToSmartString(DataType.Scalar)}) * pow({t_w.ToSmartString(DataType.Scalar)} / {t_f.ToSmartString(DataType.Scalar)}, 1.5)) * sqrt({E.ToSmartString(DataType.Scalar)} * {F_yw.ToSmartString(DataType.Scalar)} * {t_f.ToSmartString(DataType.Scalar)} / {t_w.ToSmartString(DataType.Scalar)})", result.ToSmartString(DataType.Scalar) }, "Eq. J10-5a", EQuationPriority.Low);
            return result;
        }

        /// <summary>
        /// Gives the seven-argument CalcTrue value multiplied by TimesFactor; factor 2 with the
        /// example inputs gives ≈ 313.1.
        /// </summary>
        public static double CalcTrue(double TimesFactor, double PhiOmega, double t_w, double N, double depth, double t_f, double E, double F_yw)
        {
            double result = TimesFactor * (PhiOmega * 0.40 * Math.Pow(t_w, 2) * (1 + 3 * (N / depth) * Math.Pow(t_w / t_f, 1.5)) * Math.Sqrt(E * F_yw * t_f / t_w));
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "R_n", TimesFactor.ToSmartString(DataType.Scalar), "PhiOmega * 0.40 * pow(t_w, 2) * (1 + 3 * (N / depth) * pow(t_w / t_f, 1.5)) * sqrt(E * F_yw * t_f / t_w)", $"{PhiOmega.ToSmartString(DataType.Scalar)} * 0.40 * pow({t_w.ToSmartString(DataType.Scalar)}, 2) * (1 + 3 * ({N.ToSmartString(DataType.Scalar)} / {depth.ToSmartString(DataType.Scalar)}) * pow({t_w.ToSmartString(DataType.Scalar)} / {t_f.ToSmartString(DataType.Scalar)}, 1.5)) * sqrt({E.ToSmartString(DataType.Scalar)} * {F_yw.ToSmartString(DataType.Scalar)} * {t_f.ToSmartString(DataType.Scalar)} / {t_w.ToSmartString(DataType.Scalar)})", result.ToSmartString(DataType.Scalar) }, "Eq. J10-5a", EQuationPriority.Low);
            return result;
        }

        /// <summary>
        /// Differs from CalcTrue only inside the bracket, where 3·(N/depth) becomes 4·N/depth −
        /// 0.2. With the same section and N = 6, depth = 20: 4·0.3 − 0.2 = 1.0, the bracket is 2.0,
        /// and R_n ≈ 0.1·2·1204.16 ≈ 240.8. At a ratio of 0.2 both brackets equal 1.6, so the
        /// branches meet there.
        /// </summary>
        public static double CalcFalse(double PhiOmega, double t_w, double N, double depth, double t_f, double E, double F_yw)
        {
            double result = PhiOmega * 0.40 * Math.Pow(t_w, 2) * (1 + (4 * N / depth - 0.2) * Math.Pow(t_w / t_f, 1.5)) * Math.Sqrt(E * F_yw * t_f / t_w);
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "R_n", "PhiOmega * 0.40 * pow(t_w, 2) * (1 + (4 * N / depth - 0.2) * pow(t_w / t_f, 1.5)) * sqrt(E * F_yw * t_f / t_w)", $"{PhiOmega.ToSmartString(DataType.Scalar)} * 0.40 * pow({t_w.ToSmartString(DataType.Scalar)}, 2) * (1 + (4 * {N.ToSmartString(DataType.Scalar)} / {depth.ToSmartString(DataType.Scalar)} - 0.2) * pow({t_w.ToSmartString(DataType.Scalar)} / {t_f.ToSmartString(DataType.Scalar)}, 1.5)) * sqrt({E.ToSmartString(DataType.Scalar)} * {F_yw.ToSmartString(DataType.Scalar)} * {t_f.ToSmartString(DataType.Scalar)} / {t_w.ToSmartString(DataType.Scalar)})", result.ToSmartString(DataType.Scalar) }, "Eq. J10-5b", EQuationPriority.Low);
            return result;
        }

        /// <summary>
        /// Gives the seven-argument CalcFalse value scaled by TimesFactor, logged under the label
        /// "Eq. J10-5b".
        /// </summary>
        public static double CalcFalse(double TimesFactor, double PhiOmega, double t_w, double N, double depth, double t_f, double E, double F_yw)
        {
            double result = TimesFactor * (PhiOmega * 0.40 * Math.Pow(t_w, 2) * (1 + (4 * N / depth - 0.2) * Math.Pow(t_w / t_f, 1.5)) * Math.Sqrt(E * F_yw * t_f / t_w));
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "R_n", TimesFactor.ToSmartString(DataType.Scalar), "PhiOmega * 0.40 * pow(t_w, 2) * (1 + (4 * N / depth - 0.2) * pow(t_w / t_f, 1.5)) * sqrt(E * F_yw * t_f / t_w)", $"{PhiOmega.ToSmartString(DataType.Scalar)} * 0.40 * pow({t_w.ToSmartString(DataType.Scalar)}, 2) * (1 + (4 * {N.ToSmartString(DataType.Scalar)} / {depth.ToSmartString(DataType.Scalar)} - 0.2) * pow({t_w.ToSmartString(DataType.Scalar)} / {t_f.ToSmartString(DataType.Scalar)}, 1.5)) * sqrt({E.ToSmartString(DataType.Scalar)} * {F_yw.ToSmartString(DataType.Scalar)} * {t_f.ToSmartString(DataType.Scalar)} / {t_w.ToSmartString(DataType.Scalar)})", result.ToSmartString(DataType.Scalar) }, "Eq. J10-5b", EQuationPriority.Low);
            return result;
        }
    }
}
