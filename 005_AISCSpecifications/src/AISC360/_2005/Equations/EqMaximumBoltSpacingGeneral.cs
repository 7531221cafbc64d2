/*
 * Returns the general maximum bolt spacing as the smaller of 24 times t_p and 12 in, logged under
 * Sec. J3.5. It gives the same value as CalcFalse in EqMaximumBoltSpacing, but uses Math.Min.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Math.Min(24.0 * t_p, 12.0 * GlobalUnitSystem.Length.In) (Sec. J3.5).
    /// </summary>
    public class EqMaximumBoltSpacingGeneral : EqEquation
    {
        public static double Calc(double t_p)
        {
            // Example: t_p 0.625 in gives 15 in, so 12 in is returned.
            double result = Math.Min(24.0 * t_p, 12.0 * GlobalUnitSystem.Length.In);
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "MaximumBoltSpacingGeneral", "Math.Min(24.0 * t_p, 12.0 * GlobalUnitSystem.Length.In)", $"Math.Min(24.0 * {t_p.ToSmartString(DataType.Scalar)}, 12.0 * GlobalUnitSystem.Length.In)", result.ToSmartString(DataType.Scalar) }, "Sec. J3.5", EQuationPriority.Low);
            return result;
        }
    }
}
