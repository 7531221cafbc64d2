/*
 * Finds the lever arm of the load on a shear key. EqShearKeyBendingCapacity divides by this arm to
 * turn the key's bending moment into a shear.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Lever arm of the key load: t_g + (d_k - t_g)/2.
    /// </summary>
    public class EqShearKeyBendingArm : EqEquation
    {
        public static double Calc(double t_g, double d_k)
        {
            // The arm is the grout thickness plus half of the embedded length d_k - t_g, the same
            // length EqShearKeyEmbeddedArea uses. Example: t_g = 25 and d_k = 100 give 25 + 37.5 =
            // 62.5.
            double Result = t_g + (d_k - t_g) / 2;
            if (IsLogginActive())
                AddEquationToLog("l_k = t_g + (d_k - t_g) / 2 = {0} + ({1} - {0}) / 2 = {2}", new[] { DoubleExtension.ToSmartString(t_g), DoubleExtension.ToSmartString(d_k), DoubleExtension.ToSmartString(Result) }, "AISC DG1 Sec. 3.5");
            return Result;
        }
    }
}
