/*
 * Picks one of two distances by comparing p_f with b. The caller calls Condition first, then
 * CalcTrue when it returns true and CalcFalse otherwise, and each call logs separately when
 * logging is active. CalcTrue adds p_v / 2 to the b − t_f / 2 that EqEEPPeDistOutsideFlange
 * returns. CalcFalse subtracts half of t_f from p_v.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Condition: p_f &lt;= b + MathEx.ZERO; CalcTrue: p_v / 2.0 + b - t_f / 2.0; CalcFalse: p_v - t_f / 2.0 (DG24).
    /// </summary>
    public class EqEEPPeDistInsideFlange : EqEquation
    {
        /// <summary>
        /// p_f within MathEx.ZERO above b still counts as ≤ b, so equality up to rounding selects
        /// CalcTrue. For example, p_f = 2 with b = 2.5 gives true.
        /// </summary>
        public static bool Condition(double p_f, double b)
        {
            bool result = p_f <= b + MathEx.ZERO;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "EEPPeDistInsideFlange.Condition", "p_f <= b + MathEx.ZERO", $"{p_f.ToSmartString(DataType.Scalar)} <= {b.ToSmartString(DataType.Scalar)} + MathEx.ZERO", Convert.ToString(result) }, "DG24", EQuationPriority.Low);
            return result;
        }
        /// <summary>
        /// For example, p_v = 3, b = 2.5 and t_f = 0.5 give 1.5 + 2.5 − 0.25 = 3.75.
        /// </summary>
        public static double CalcTrue(double p_v, double b, double t_f)
        {
            double result = p_v / 2.0 + b - t_f / 2.0;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "EEPPeDistInsideFlange.CalcTrue", "p_v / 2.0 + b - t_f / 2.0", $"{p_v.ToSmartString(DataType.Scalar)} / 2.0 + {b.ToSmartString(DataType.Scalar)} - {t_f.ToSmartString(DataType.Scalar)} / 2.0", result.ToSmartString(DataType.Scalar) }, "DG24", EQuationPriority.Low);
            return result;
        }
        /// <summary>
        /// CalcFalse takes the same three arguments as CalcTrue, so one argument list fits both.
        /// p_v = 3 and t_f = 0.5 give 2.75.
        /// </summary>
        public static double CalcFalse(double p_v, double b, double t_f)
        {
            double result = p_v - t_f / 2.0;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "EEPPeDistInsideFlange.CalcFalse", "p_v - t_f / 2.0", $"{p_v.ToSmartString(DataType.Scalar)} - {t_f.ToSmartString(DataType.Scalar)} / 2.0", result.ToSmartString(DataType.Scalar) }, "DG24", EQuationPriority.Low);
            return result;
        }
    }
}
