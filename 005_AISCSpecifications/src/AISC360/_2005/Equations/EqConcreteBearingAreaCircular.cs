/*
 * Computes the area of a circle from its diameter D, logging the formula and result when equation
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
    /// Math.PI * Math.Pow(D, 2) / 4.0 (DG1).
    /// </summary>
    public class EqConcreteBearingAreaCircular : EqEquation
    {
        /// <summary>
        /// The area is π D² / 4, so D = 2 gives π, about 3.1416. Squaring makes a negative D give
        /// the same area as its absolute value.
        /// </summary>
        public static double Calc(double D)
        {
            double result = Math.PI * Math.Pow(D, 2) / 4.0;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "ConcreteBearingAreaCircular", "Math.PI * Math.Pow(D, 2) / 4.0", $"Math.PI * Math.Pow({D.ToSmartString(DataType.Scalar)}, 2) / 4.0", result.ToSmartString(DataType.Scalar) }, "DG1", EQuationPriority.Low);
            return result;
        }
    }
}
