/*
 * Computes the chord-stress factor Q_f as sqrt(1 - U^2) and logs it under the Eq. K1-17 label; the
 * second overload multiplies the result by TimesFactor.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2010.Equations
{
    /// <summary>
    /// Chord-stress interaction parameter of a rectangular HSS in compression under a longitudinal plate or cap plate, Q_f = sqrt(1 - U^2), AISC 360-10 Table K1.2.
    /// </summary>
    public class EqHSSRectangularChordParameterQf : EqEquation
    {
        public static double Calc(double U)
        {
            // Example: U=0.6 gives 1 - 0.36 = 0.64 and Q_f=0.8, while U=0 gives 1. Squaring drops
            // the sign of U. Any |U| above 1 makes Math.Sqrt return NaN, and that NaN carries into
            // every strength multiplied by Q_f.
            double result = Math.Sqrt(1 - Math.Pow(U, 2));
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "Q_f", "sqrt(1 - pow(U, 2))", $"sqrt(1 - pow({U.ToSmartString(DataType.Scalar)}, 2))", result.ToSmartString(DataType.Scalar) }, "Eq. K1-17", EQuationPriority.Low);
            return result;
        }

        public static double Calc(double TimesFactor, double U)
        {
            double result = TimesFactor * (Math.Sqrt(1 - Math.Pow(U, 2)));
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "Q_f", TimesFactor.ToSmartString(DataType.Scalar), "sqrt(1 - pow(U, 2))", $"sqrt(1 - pow({U.ToSmartString(DataType.Scalar)}, 2))", result.ToSmartString(DataType.Scalar) }, "Eq. K1-17", EQuationPriority.Low);
            return result;
        }
    }
}
