/*
 * Computes the factored axial capacity of an HSS face under a longitudinal plate. It uses the
 * ratios eta and beta, the wall thickness, the reduced yield stress and the chord factor Q_f, and
 * divides by the value SinDeg returns for theta.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Axial capacity of the face under a longitudinal plate: phi*(phi_m*f_y)*t^2/(1 - beta)*(2*eta + 4*sqrt(1 - beta))*Q_f/sin(theta).
    /// </summary>
    public class EqHSSMemberLocallyNetForcesChordFaceYield_Nh : EqEquation
    {
        public static double Calc(double phi, double eta, double t_p, double b, double Q_f, double phi_m, double f_y, double t, double beta, double theta)
        {
            // This has the same form as the cleat face yielding equation, but with beta in place
            // of t_p/b and eta entering the bracket as 2*eta. For example, beta 0.25 and eta 1
            // give 1/0.75 ≈ 1.333 and 2 + 4*sqrt(0.75) ≈ 5.464. A beta of 1 divides by zero, and a
            // beta above 1 makes the square root NaN.
            double Result = phi * (phi_m * f_y) * t * t / (1 - beta) * (2 * eta + 4 * Math.Sqrt(1 - beta)) * Q_f / MathEx.SinDeg(theta);
            if (IsLogginActive())
                AddEquationToLog("phi*N_h = phi * (phi_m * f_y) * t * t / (1 - beta) * (2 * eta + 4 * Sqrt(1 - beta)) * Q_f / SinDeg(theta) = {0} * ({5} * {6}) * {7} * {7} / (1 - {8}) * (2 * {1} + 4 * Sqrt(1 - {8})) * {4} / SinDeg({9}) = {10}", new[] { DoubleExtension.ToSmartString(phi), DoubleExtension.ToSmartString(eta), DoubleExtension.ToSmartString(t_p), DoubleExtension.ToSmartString(b), DoubleExtension.ToSmartString(Q_f), DoubleExtension.ToSmartString(phi_m), DoubleExtension.ToSmartString(f_y), DoubleExtension.ToSmartString(t), DoubleExtension.ToSmartString(beta), DoubleExtension.ToSmartString(theta), DoubleExtension.ToSmartString(Result) }, "CIDECT DG3 Table 5.1");
            return Result;
        }
    }
}
