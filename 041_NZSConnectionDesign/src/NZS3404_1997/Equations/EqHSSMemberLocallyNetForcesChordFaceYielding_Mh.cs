/*
 * Computes the factored in-plane moment capacity of an HSS face under a longitudinal plate. It
 * takes the axial face capacity form and multiplies it by the lever arm 0.5*h_p, with no sine
 * term.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// In-plane moment capacity of the face under a longitudinal plate: 0.5*h_p times the axial capacity.
    /// </summary>
    public class EqHSSMemberLocallyNetForcesChordFaceYielding_Mh : EqEquation
    {
        public static double Calc(double phi, double eta, double beta, double Q_f, double phi_m, double f_y, double t, double h_p)
        {
            // This uses the same (1 - beta) divisor and 2*eta + 4*sqrt(1 - beta) bracket as the
            // axial form, so a beta of 1 divides by zero and a beta above 1 gives NaN. For
            // example, with beta 0.25, eta 1 and h_p 200, the multiplier on phi*phi_m*f_y*t*t*Q_f
            // is 100*1.333*5.464 ≈ 728.5.
            double Result = phi * 0.5 * h_p * (phi_m * f_y) * t * t / (1 - beta) * (2 * eta + 4 * Math.Sqrt(1 - beta)) * Q_f;
            if (IsLogginActive())
                AddEquationToLog("phi*M_h = phi * 0.5 * h_p * (phi_m * f_y) * t * t / (1 - beta) * (2 * eta + 4 * Sqrt(1 - beta)) * Q_f = {0} * 0.5 * {7} * ({4} * {5}) * {6} * {6} / (1 - {2}) * (2 * {1} + 4 * Sqrt(1 - {2})) * {3} = {8}", new[] { DoubleExtension.ToSmartString(phi), DoubleExtension.ToSmartString(eta), DoubleExtension.ToSmartString(beta), DoubleExtension.ToSmartString(Q_f), DoubleExtension.ToSmartString(phi_m), DoubleExtension.ToSmartString(f_y), DoubleExtension.ToSmartString(t), DoubleExtension.ToSmartString(h_p), DoubleExtension.ToSmartString(Result) }, "CIDECT DG3 Table 5.1");
            return Result;
        }
    }
}
