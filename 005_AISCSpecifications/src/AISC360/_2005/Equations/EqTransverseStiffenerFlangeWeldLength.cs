/*
 * Computes a stiffener-to-flange weld length as the available length L minus the clip c and twice
 * w, and logs the substitution under Sec. J10.8.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// L - c - 2.0 * w (Sec. J10.8).
    /// </summary>
    public class EqTransverseStiffenerFlangeWeldLength : EqEquation
    {
        public static double Calc(double L, double c, double w)
        {
            // Example: L = 6, c = 0.75 and w = 0.25 give 6 - 0.75 - 0.5 = 4.75. The result is not
            // clamped, so short L values can produce a negative length.
            double result = L - c - 2.0 * w;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "TransverseStiffenerFlangeWeldLength", "L - c - 2.0 * w", $"{L.ToSmartString(DataType.Scalar)} - {c.ToSmartString(DataType.Scalar)} - 2.0 * {w.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "Sec. J10.8", EQuationPriority.Low);
            return result;
        }
    }
}
