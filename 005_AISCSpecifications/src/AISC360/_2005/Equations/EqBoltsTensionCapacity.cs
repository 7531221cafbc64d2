/*
 * Totals bolt tension capacity as n times the per-bolt capacity T_b. An overload also multiplies
 * by TimesFactor. Both overloads log under the same name, so only the formula text in the entry
 * tells them apart.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Calc: n * T_b; Calc: TimesFactor * n * T_b (Manual Part 7).
    /// </summary>
    public class EqBoltsTensionCapacity : EqEquation
    {
        /// <summary>
        /// n is a double here, not an int, so the count is used exactly as passed.
        /// </summary>
        public static double Calc(double T_b, double n)
        {
            // For example, n = 4 and T_b = 20 give 80.
            double result = n * T_b;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "BoltsTensionCapacity", "n * T_b", $"{n.ToSmartString(DataType.Scalar)} * {T_b.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "Manual Part 7", EQuationPriority.Low);
            return result;
        }
        /// <summary>
        /// Scaled overload. It logs TimesFactor inside a single formula instead of using the
        /// parenthesised two-stage template.
        /// </summary>
        public static double Calc(double TimesFactor, double T_b, double n)
        {
            // TimesFactor = 0.75 with n = 4 and T_b = 20 gives 60.
            double result = TimesFactor * n * T_b;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "BoltsTensionCapacity", "TimesFactor * n * T_b", $"{TimesFactor.ToSmartString(DataType.Scalar)} * {n.ToSmartString(DataType.Scalar)} * {T_b.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "Manual Part 7", EQuationPriority.Low);
            return result;
        }
    }
}
