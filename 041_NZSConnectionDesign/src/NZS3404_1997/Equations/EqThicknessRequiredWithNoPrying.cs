/*
 * Computes the plate thickness at which prying vanishes, sqrt(4·T·b_1 / (phi·p·f_u)), and logs the
 * substituted form while logging is active.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Plate thickness that removes prying: sqrt(4*T*b'/(phi*p*f_u)).
    /// </summary>
    public class EqThicknessRequiredWithNoPrying : EqEquation
    {
        public static double Calc(double T, double b_1, double phi, double p, double f_u)
        {
            // Example: T 50 kN, b_1 40 mm, phi 0.9, p 100 mm and f_u 430 MPa give sqrt(8000000 /
            // 38700) ≈ 14.4 mm. A negative T yields NaN.
            double Result = Math.Sqrt(4 * T * b_1 / (phi * p * f_u));
            if (IsLogginActive())
                AddEquationToLog("t_c = Sqrt(4 * T * b_1 / (phi * p * f_u)) = Sqrt(4 * {0} * {1} / ({2} * {3} * {4})) = {5}", new[] { DoubleExtension.ToSmartString(T), DoubleExtension.ToSmartString(b_1), DoubleExtension.ToSmartString(phi), DoubleExtension.ToSmartString(p), DoubleExtension.ToSmartString(f_u), DoubleExtension.ToSmartString(Result) }, "AISC Manual Part 9");
            return Result;
        }
    }
}
