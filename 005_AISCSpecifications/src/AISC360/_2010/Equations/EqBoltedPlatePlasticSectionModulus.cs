/*
 * Computes a plastic section modulus for a plate of thickness t_p with n holes of diameter d_h at
 * spacing s, using separate formulas for even and odd n. Condition only echoes the parity flag it
 * is given and logs it. CalcTrue holds the even formula and CalcFalse the odd one. The count n
 * arrives as an int and is widened to double for Math.Pow and for the log text.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2010.Equations
{
    /// <summary>
    /// Condition: IsEvenRowNumber; CalcTrue: t_p * s * Math.Pow(n, 2) * (s - d_h) / 4.0; CalcFalse: t_p / 4.0 * (Math.Pow(s, 2) * Math.Pow(n, 2) - s * d_h * (Math.Pow(n, 2) - 1)) (Manual Part 15).
    /// </summary>
    public class EqBoltedPlatePlasticSectionModulus : EqEquation
    {
        /// <summary>
        /// Parity is not computed here; the caller supplies IsEvenRowNumber, so it must agree with
        /// the n later passed to CalcTrue or CalcFalse.
        /// </summary>
        public static bool Condition(bool IsEvenRowNumber)
        {
            bool result = IsEvenRowNumber;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "BoltedPlatePlasticSectionModulus.Condition", "IsEvenRowNumber", $"{IsEvenRowNumber}", Convert.ToString(result) }, "Manual Part 15", EQuationPriority.Low);
            return result;
        }
        public static double CalcTrue(double t_p, double s, double d_h, int n)
        {
            // Example: t_p = 0.5, s = 3, d_h = 0.875 and n = 4 give 0.5 * 3 * 16 * 2.125 / 4 =
            // 12.75.
            double result = t_p * s * Math.Pow(n, 2) * (s - d_h) / 4.0;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "BoltedPlatePlasticSectionModulus.CalcTrue", "t_p * s * Math.Pow(n, 2) * (s - d_h) / 4.0", $"{t_p.ToSmartString(DataType.Scalar)} * {s.ToSmartString(DataType.Scalar)} * Math.Pow({Convert.ToDouble(n).ToSmartString(DataType.Scalar)}, 2) * ({s.ToSmartString(DataType.Scalar)} - {d_h.ToSmartString(DataType.Scalar)}) / 4.0", result.ToSmartString(DataType.Scalar) }, "Manual Part 15", EQuationPriority.Low);
            return result;
        }
        public static double CalcFalse(double t_p, double s, double d_h, int n)
        {
            // Example: t_p = 0.5, s = 3, d_h = 0.875 and n = 3 give 0.125 * (81 - 21) = 7.5. With
            // n = 1 the hole term drops out and t_p * s^2 / 4 remains.
            double result = t_p / 4.0 * (Math.Pow(s, 2) * Math.Pow(n, 2) - s * d_h * (Math.Pow(n, 2) - 1));
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "BoltedPlatePlasticSectionModulus.CalcFalse", "t_p / 4.0 * (Math.Pow(s, 2) * Math.Pow(n, 2) - s * d_h * (Math.Pow(n, 2) - 1))", $"{t_p.ToSmartString(DataType.Scalar)} / 4.0 * (Math.Pow({s.ToSmartString(DataType.Scalar)}, 2) * Math.Pow({Convert.ToDouble(n).ToSmartString(DataType.Scalar)}, 2) - {s.ToSmartString(DataType.Scalar)} * {d_h.ToSmartString(DataType.Scalar)} * (Math.Pow({Convert.ToDouble(n).ToSmartString(DataType.Scalar)}, 2) - 1))", result.ToSmartString(DataType.Scalar) }, "Manual Part 15", EQuationPriority.Low);
            return result;
        }
    }
}
