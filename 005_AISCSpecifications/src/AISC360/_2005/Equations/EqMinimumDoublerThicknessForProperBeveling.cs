/*
 * Returns k minus the flange thickness t_f and r_e as the minimum doubler thickness. When logging
 * is active, it logs the result under DG13.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// k - t_f - r_e (DG13).
    /// </summary>
    public class EqMinimumDoublerThicknessForProperBeveling : EqEquation
    {
        public static double Calc(double k, double t_f, double r_e)
        {
            // Example: k 1.25, t_f 0.75, r_e 0.3 gives 0.2. Nothing clamps the result, so an r_e
            // above k - t_f gives a negative thickness.
            double result = k - t_f - r_e;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "MinimumDoublerThicknessForProperBeveling", "k - t_f - r_e", $"{k.ToSmartString(DataType.Scalar)} - {t_f.ToSmartString(DataType.Scalar)} - {r_e.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "DG13", EQuationPriority.Low);
            return result;
        }
    }
}
