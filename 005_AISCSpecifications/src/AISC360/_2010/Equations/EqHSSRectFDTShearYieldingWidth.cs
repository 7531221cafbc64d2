/*
 * Computes the effective punching width B_ep as 10*B_p/(B/t), never more than B_p, and logs both
 * forms when logging is active.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2010.Equations
{
    /// <summary>
    /// Effective outside punching width, B_ep = 10*B_p/(B/t) <= B_p, AISC 360-10 Table K1.2.
    /// </summary>
    public class EqHSSRectFDTShearYieldingWidth : EqEquation
    {
        public static double Calc(double B_p, double B, double t)
        {
            // Example: B_p=6, B=8 and t=0.5 give B/t=16 and 60/16=3.75, which is below the cap.
            // With B/t=8 the term is 7.5, so the cap returns 6.
            double result = MathEx.Min(10 * B_p / (B / t), B_p);
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "B_ep", "min(10 * B_p / (B / t), B_p)", $"min(10 * {B_p.ToSmartString(DataType.Scalar)} / ({B.ToSmartString(DataType.Scalar)} / {t.ToSmartString(DataType.Scalar)}), {B_p.ToSmartString(DataType.Scalar)})", result.ToSmartString(DataType.Scalar) }, "Table K1.2", EQuationPriority.Low);
            return result;
        }
    }
}
