/*
 * Computes the net-section fracture capacity in tension from phi, k_te, A_n and f_u with the fixed
 * 0.85 factor, and logs the substituted form while logging is active.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Net section fracture: phi*0.85*k_te*A_n*f_u.
    /// </summary>
    public class EqTensionRuptureNetSection : EqEquation
    {
        public static double Calc(double phi, double k_te, double A_n, double f_u)
        {
            // Example: phi 0.9, k_te 1, A_n 1000 mm² and f_u 430 MPa give 328950 N, about 329 kN.
            double Result = phi * 0.85 * k_te * A_n * f_u;
            if (IsLogginActive())
                AddEquationToLog("phi*N_t = phi * 0.85 * k_te * A_n * f_u = {0} * 0.85 * {1} * {2} * {3} = {4}", new[] { DoubleExtension.ToSmartString(phi), DoubleExtension.ToSmartString(k_te), DoubleExtension.ToSmartString(A_n), DoubleExtension.ToSmartString(f_u), DoubleExtension.ToSmartString(Result) }, "Cl. 7.2");
            return Result;
        }
    }
}
