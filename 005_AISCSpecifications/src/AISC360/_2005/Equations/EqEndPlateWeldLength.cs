/*
 * Computes the end-plate weld length by subtracting 2 * D from L, with no lower bound. Example: L
 * = 10, D = 0.25 gives 9.5. If D is above L/2 the result is negative and is returned as is. The
 * step is logged under Sec. J2.2b.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// L - 2.0 * D (Sec. J2.2b).
    /// </summary>
    public class EqEndPlateWeldLength : EqEquation
    {
        public static double Calc(double L, double D)
        {
            double result = L - 2.0 * D;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "EndPlateWeldLength", "L - 2.0 * D", $"{L.ToSmartString(DataType.Scalar)} - 2.0 * {D.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "Sec. J2.2b", EQuationPriority.Low);
            return result;
        }
    }
}
