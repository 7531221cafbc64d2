/*
 * Computes the factored face yielding capacity of an HSS wall loaded through a longitudinal plate,
 * then multiplies it by n. The inputs are the wall thickness, the reduced yield stress, the ratio
 * t_p/b, beta and the chord factor Q_f. The result is divided by the value SinDeg returns for
 * theta.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Face yielding of the HSS wall under a longitudinal plate: n*phi*(phi_m*f_y)*t^2/(1 - t_p/b)*(2*beta + 4*sqrt(1 - t_p/b))*Q_f/sin(theta).
    /// </summary>
    public class EqHSSMemberLocallyFaceYielding_Cleat : EqEquation
    {
        public static double Calc(double n, double phi, double phi_m, double f_y, double t, double theta, double beta, double t_p, double b, double Q_f)
        {
            // Evaluation runs left to right, so t*t is divided by (1 - t_p/b) before the bracket
            // multiplies in. For example, t_p/b 0.1 and beta 0.5 give 1/0.9 ≈ 1.111 and 2*0.5 +
            // 4*sqrt(0.9) ≈ 4.795. A t_p equal to b divides by zero, and a t_p greater than b
            // makes the square root NaN.
            double Result = n * phi * (phi_m * f_y) * t * t / (1 - t_p / b) * (2 * beta + 4 * Math.Sqrt(1 - t_p / b)) * Q_f / MathEx.SinDeg(theta);
            if (IsLogginActive())
                AddEquationToLog("phi*N = n * phi * (phi_m * f_y) * t * t / (1 - t_p / b) * (2 * beta + 4 * Sqrt(1 - t_p / b)) * Q_f / SinDeg(theta) = {0} * {1} * ({2} * {3}) * {4} * {4} / (1 - {7} / {8}) * (2 * {6} + 4 * Sqrt(1 - {7} / {8})) * {9} / SinDeg({5}) = {10}", new[] { DoubleExtension.ToSmartString(n), DoubleExtension.ToSmartString(phi), DoubleExtension.ToSmartString(phi_m), DoubleExtension.ToSmartString(f_y), DoubleExtension.ToSmartString(t), DoubleExtension.ToSmartString(theta), DoubleExtension.ToSmartString(beta), DoubleExtension.ToSmartString(t_p), DoubleExtension.ToSmartString(b), DoubleExtension.ToSmartString(Q_f), DoubleExtension.ToSmartString(Result) }, "CIDECT DG3 Table 5.1");
            return Result;
        }
    }
}
