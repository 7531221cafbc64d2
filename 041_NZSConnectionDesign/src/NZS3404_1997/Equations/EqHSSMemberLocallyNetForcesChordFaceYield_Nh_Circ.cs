/*
 * Computes the factored axial capacity of a circular hollow section wall under a longitudinal
 * plate. Q_u and Q_f scale the reduced yield stress times t squared, and the product is divided by
 * the value SinDeg returns for theta.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Axial capacity of a CHS wall under a longitudinal plate: phi*Q_u*Q_f*(phi_m*f_y)*t^2/sin(theta).
    /// </summary>
    public class EqHSSMemberLocallyNetForcesChordFaceYield_Nh_Circ : EqEquation
    {
        public static double Calc(double phi, double Q_u, double Q_f, double phi_m, double f_y, double t, double theta)
        {
            // This is the same product as the beta 0.85 face capacity, but with general Q_u and
            // Q_f. For example, phi 0.9, Q_u 5, Q_f 1, phi_m*f_y 350 and t 6 give 56700 before the
            // division by the sine term.
            double Result = phi * Q_u * Q_f * (phi_m * f_y) * t * t / MathEx.SinDeg(theta);
            if (IsLogginActive())
                AddEquationToLog("phi*N_h = phi * Q_u * Q_f * (phi_m * f_y) * t * t / SinDeg(theta) = {0} * {1} * {2} * ({3} * {4}) * {5} * {5} / SinDeg({6}) = {7}", new[] { DoubleExtension.ToSmartString(phi), DoubleExtension.ToSmartString(Q_u), DoubleExtension.ToSmartString(Q_f), DoubleExtension.ToSmartString(phi_m), DoubleExtension.ToSmartString(f_y), DoubleExtension.ToSmartString(t), DoubleExtension.ToSmartString(theta), DoubleExtension.ToSmartString(Result) }, "CIDECT DG1 Table 5.1");
            return Result;
        }
    }
}
