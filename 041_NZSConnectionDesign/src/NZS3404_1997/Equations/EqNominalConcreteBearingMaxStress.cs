/*
 * Computes the nominal maximum concrete bearing stress f_b from f'c and an area ratio, and logs
 * it.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Concrete bearing stress 0.85*f'c*min(sqrt(A_2/A_1), 2).
    /// </summary>
    public class EqNominalConcreteBearingMaxStress : EqEquation
    {
        public static double Calc(double f_c, double AreaRatio)
        {
            // The square root is capped at 2, so any AreaRatio of 4 or more gives 1.7 * f_c. For
            // example, f_c 30 MPa and AreaRatio 2.25 give 0.85 * 30 * 1.5 = 38.25 MPa, and a
            // negative ratio gives NaN.
            double Result = 0.85 * f_c * Math.Min(Math.Sqrt(AreaRatio), 2.0);
            if (IsLogginActive())
                AddEquationToLog("f_b = 0.85 * f_c * Min(Sqrt(AreaRatio), 2.0) = 0.85 * {0} * Min(Sqrt({1}), 2.0) = {2}", new[] { DoubleExtension.ToSmartString(f_c), DoubleExtension.ToSmartString(AreaRatio), DoubleExtension.ToSmartString(Result) }, "NZS 3101 Cl. 7.3.1");
            return Result;
        }
    }
}
