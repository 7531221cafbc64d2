/*
 * Gives the concrete bearing capacity of a shear key from the concrete strength and the embedded
 * key area, which EqShearKeyEmbeddedArea computes.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Concrete bearing on the shear key: 0.6*0.85*f'c*A_k.
    /// </summary>
    public class EqShearKeyBearingCapacity : EqEquation
    {
        public static double Calc(double f_c, double A_k)
        {
            // The two constants multiply to 0.51. Example: f_c = 30 and A_k = 10000 give 153000,
            // in units of stress times area.
            double Result = 0.6 * 0.85 * f_c * A_k;
            if (IsLogginActive())
                AddEquationToLog("phi*V_b = 0.6 * 0.85 * f_c * A_k = 0.6 * 0.85 * {0} * {1} = {2}", new[] { DoubleExtension.ToSmartString(f_c), DoubleExtension.ToSmartString(A_k), DoubleExtension.ToSmartString(Result) }, "AISC DG1 Sec. 3.5");
            return Result;
        }
    }
}
