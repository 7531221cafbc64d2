/*
 * Halves a load P to give the share for each of two connectors, and logs the step under Manual
 * Part 7 when logging is on.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// P / 2.0 (Manual Part 7).
    /// </summary>
    public class EqBoltTensionRequiredShearDoubleConnector : EqEquation
    {
        public static double Calc(double P)
        {
            // The divisor is fixed at 2.0. For example, P = 50 gives 25, and a negative P stays
            // negative.
            double result = P / 2.0;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "BoltTensionRequiredShearDoubleConnector", "P / 2.0", $"{P.ToSmartString(DataType.Scalar)} / 2.0", result.ToSmartString(DataType.Scalar) }, "Manual Part 7", EQuationPriority.Low);
            return result;
        }
    }
}
