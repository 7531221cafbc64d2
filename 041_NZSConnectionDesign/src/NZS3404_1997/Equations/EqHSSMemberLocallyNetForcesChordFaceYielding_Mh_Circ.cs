/*
 * Computes a design moment capacity by multiplying the resistance factor, plate length h_p, the
 * two Q factors, the factored yield stress and the wall thickness squared, then records the
 * substituted formula when logging is on. Q_u and Q_f must already be evaluated, because this
 * method only multiplies them in and does not derive them.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// In-plane moment capacity of a CHS wall under a longitudinal plate: h_p*phi*Q_u*Q_f*(phi_m*f_y)*t^2.
    /// </summary>
    public class EqHSSMemberLocallyNetForcesChordFaceYielding_Mh_Circ : EqEquation
    {
        public static double Calc(double phi, double Q_u, double Q_f, double phi_m, double f_y, double t, double h_p)
        {
            // Example: phi 0.9, h_p 200, Q_u 6, Q_f 1, phi_m 1, f_y 350 and t 10 give
            // 0.9*200*6*350*100 = 37,800,000 in the active unit system.
            double Result = phi * h_p * Q_u * Q_f * (phi_m * f_y) * t * t;
            // Placeholders index the array, not the order of the formula: {6} is h_p and {5}
            // appears twice for t squared, so a new argument must keep these indices aligned.
            if (IsLogginActive())
                AddEquationToLog("phi*M_h = phi * h_p * Q_u * Q_f * (phi_m * f_y) * t * t = {0} * {6} * {1} * {2} * ({3} * {4}) * {5} * {5} = {7}", new[] { DoubleExtension.ToSmartString(phi), DoubleExtension.ToSmartString(Q_u), DoubleExtension.ToSmartString(Q_f), DoubleExtension.ToSmartString(phi_m), DoubleExtension.ToSmartString(f_y), DoubleExtension.ToSmartString(t), DoubleExtension.ToSmartString(h_p), DoubleExtension.ToSmartString(Result) }, "CIDECT DG1 Table 5.1");
            return Result;
        }
    }
}
