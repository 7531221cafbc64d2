using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// The shear yielding (punching) limit state of a transverse plate on a rectangular HSS applies when 0.85*B <= B_p <= B - 2*t, AISC 360-05 Sect. K1.3b.
    /// </summary>
    public class EqHSSRectFDTShearYieldingApply : EqEquation
    {
        public static bool Calc(double B_p, double B, double t)
        {
            bool result = (B_p >= 0.85 * B) && (B_p <= B - 2 * t);
            if (IsLogginActive())
                AddEquationToLog("{6} ® {5}{7}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", $"({B_p.ToSmartString(DataType.Scalar)} >= 0.85 * {B.ToSmartString(DataType.Scalar)}) && ({B_p.ToSmartString(DataType.Scalar)} <= {B.ToSmartString(DataType.Scalar)} - 2 * {t.ToSmartString(DataType.Scalar)})", result.ToString() }, "Sect. K1.3b", EQuationPriority.Low);
            return result;
        }
    }
}
