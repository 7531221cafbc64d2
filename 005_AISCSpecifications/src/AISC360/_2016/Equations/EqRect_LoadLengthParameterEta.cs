/*
 * Computes the load-length parameter eta, which is H_b divided by B times the sine of theta, and
 * logs it when logging is on.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2016.Equations
{
    /// <summary>
    /// H_b / (B * MathEx.SinDeg(theta)) (Table K3.2A).
    /// </summary>
    public class EqRect_LoadLengthParameterEta : EqEquation
    {
        public static double Calc(double H_b, double B, double theta)
        {
            // Example: where MathEx.SinDeg(theta) is 1, H_b = 8 and B = 10 give 0.8. A smaller
            // sine makes eta larger, and a zero B or zero sine gives infinity or NaN.
            double result = H_b / (B * MathEx.SinDeg(theta));
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "Rect_LoadLengthParameterEta", "H_b / (B * MathEx.SinDeg(theta))", $"{H_b.ToSmartString(DataType.Scalar)} / ({B.ToSmartString(DataType.Scalar)} * MathEx.SinDeg({theta.ToSmartString(DataType.Scalar)}))", result.ToSmartString(DataType.Scalar) }, "Table K3.2A", EQuationPriority.Low);
            return result;
        }
    }
}
