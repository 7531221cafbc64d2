/*
 * Computes the net section plate bending capacity phi*V_nr, reduced for axial load through
 * alpha_v, and logs it.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Net bending with axial load: phi*(1 - alpha_v^2)*(A_n/A_g)*f_ui*t_i*d_i^2/(4*e).
    /// </summary>
    public class EqPlateNetBendingCapacityReduced : EqEquation
    {
        public static double Calc(double phi, double alpha_v, double A_n, double A_g, double f_ui, double t_i, double d_i, double e)
        {
            // Unlike EqPlateNetBendingCapacity, there is no n factor here. For example, phi 0.9,
            // alpha_v 0.1, A_n / A_g 0.8, f_ui 430 MPa, t_i 10 mm, d_i 200 mm and e 50 mm give 0.9
            // * 0.99 * 0.8 * 430 * 2,000 = 613,008 N. An alpha_v of 1 gives zero.
            double Result = phi * (1 - alpha_v * alpha_v) * (A_n / A_g) * f_ui * t_i * d_i * d_i / (4 * e);
            if (IsLogginActive())
                AddEquationToLog("phi*V_nr = phi * (1 - alpha_v * alpha_v) * (A_n / A_g) * f_ui * t_i * d_i * d_i / (4 * e) = {0} * (1 - {1} * {1}) * ({2} / {3}) * {4} * {5} * {6} * {6} / (4 * {7}) = {8}", new[] { DoubleExtension.ToSmartString(phi), DoubleExtension.ToSmartString(alpha_v), DoubleExtension.ToSmartString(A_n), DoubleExtension.ToSmartString(A_g), DoubleExtension.ToSmartString(f_ui), DoubleExtension.ToSmartString(t_i), DoubleExtension.ToSmartString(d_i), DoubleExtension.ToSmartString(e), DoubleExtension.ToSmartString(Result) }, "");
            return Result;
        }
    }
}
