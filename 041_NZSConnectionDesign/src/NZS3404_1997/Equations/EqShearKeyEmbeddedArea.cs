/*
 * Computes the bearing area of the shear key below the grout. EqShearKeyBearingCapacity multiplies
 * this area by the concrete strength.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Embedded bearing area of the shear key below the grout: (d_k - t_g)*b_k.
    /// </summary>
    public class EqShearKeyEmbeddedArea : EqEquation
    {
        public static double Calc(double d_k, double t_g, double b_k)
        {
            // Example: d_k = 100, t_g = 25, b_k = 200 gives 75*200 = 15000. If t_g is at least
            // d_k, the area is zero or negative, and that value is returned as it is.
            double Result = (d_k - t_g) * b_k;
            if (IsLogginActive())
                AddEquationToLog("A_k = (d_k - t_g) * b_k = ({0} - {1}) * {2} = {3}", new[] { DoubleExtension.ToSmartString(d_k), DoubleExtension.ToSmartString(t_g), DoubleExtension.ToSmartString(b_k), DoubleExtension.ToSmartString(Result) }, "AISC DG1 Sec. 3.5");
            return Result;
        }
    }
}
