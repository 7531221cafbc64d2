/*
 * Computes the net section plate bending capacity phi*V_n, scaled by n, and logs the substitution.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Net section bending of the plate as a shear at eccentricity e: n*phi*(A_n/A_g)*f_ui*t_i*d_i^2/(4*e).
    /// </summary>
    public class EqPlateNetBendingCapacity : EqEquation
    {
        public static double Calc(double n, double phi, double A_n, double A_g, double f_ui, double t_i, double d_i, double e)
        {
            // The area ratio A_n / A_g turns the ultimate strength into a net value. For example,
            // n 1, phi 0.9, ratio 0.8, f_ui 430 MPa, t_i 10 mm, d_i 200 mm and e 50 mm give
            // 619,200 N. An A_g or e of zero divides by zero.
            double Result = n * phi * (A_n / A_g) * f_ui * t_i * d_i * d_i / (4 * e);
            if (IsLogginActive())
                AddEquationToLog("phi*V_n = n * phi * (A_n / A_g) * f_ui * t_i * d_i * d_i / (4 * e) = {0} * {1} * ({2} / {3}) * {4} * {5} * {6} * {6} / (4 * {7}) = {8}", new[] { DoubleExtension.ToSmartString(n), DoubleExtension.ToSmartString(phi), DoubleExtension.ToSmartString(A_n), DoubleExtension.ToSmartString(A_g), DoubleExtension.ToSmartString(f_ui), DoubleExtension.ToSmartString(t_i), DoubleExtension.ToSmartString(d_i), DoubleExtension.ToSmartString(e), DoubleExtension.ToSmartString(Result) }, "");
            return Result;
        }
    }
}
