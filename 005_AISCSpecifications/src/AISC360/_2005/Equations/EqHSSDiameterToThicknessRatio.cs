/*
 * Computes the outside-diameter to wall-thickness ratio D / t of a round HSS. It logs the formula,
 * substituted values and result under Table B4.1 when logging is active.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// D / t (Table B4.1).
    /// </summary>
    public class EqHSSDiameterToThicknessRatio : EqEquation
    {
        public static double Calc(double D, double t)
        {
            // Example: D 10 and t 0.5 give 20. A zero t yields infinity, since this is double
            // division.
            double result = D / t;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "HSSDiameterToThicknessRatio", "D / t", $"{D.ToSmartString(DataType.Scalar)} / {t.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "Table B4.1", EQuationPriority.Low);
            return result;
        }
    }
}
