/*
 * Computes the gross plate bending capacity phi*V_r, reduced for axial load through alpha_v, and
 * logs the substitution.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Gross bending with axial load: phi*(1 - alpha_v^2)*f_yi*t_i*d_i^2/(4*e).
    /// </summary>
    public class EqPlateBendingCapacityReduced : EqEquation
    {
        public static double Calc(double phi, double alpha_v, double f_yi, double t_i, double d_i, double e)
        {
            // For example, phi 0.9, alpha_v 0.1, f_yi 250 MPa, t_i 10 mm, d_i 200 mm and e 50 mm
            // give 0.9 * 0.99 * 250 * 10 * 40,000 / 200 = 445,500 N. An alpha_v of 1 gives zero,
            // and any value beyond 1 gives a negative result.
            double Result = phi * (1 - alpha_v * alpha_v) * f_yi * t_i * d_i * d_i / (4 * e);
            if (IsLogginActive())
                AddEquationToLog("phi*V_r = phi * (1 - alpha_v * alpha_v) * f_yi * t_i * d_i * d_i / (4 * e) = {0} * (1 - {1} * {1}) * {2} * {3} * {4} * {4} / (4 * {5}) = {6}", new[] { DoubleExtension.ToSmartString(phi), DoubleExtension.ToSmartString(alpha_v), DoubleExtension.ToSmartString(f_yi), DoubleExtension.ToSmartString(t_i), DoubleExtension.ToSmartString(d_i), DoubleExtension.ToSmartString(e), DoubleExtension.ToSmartString(Result) }, "");
            return Result;
        }
    }
}
