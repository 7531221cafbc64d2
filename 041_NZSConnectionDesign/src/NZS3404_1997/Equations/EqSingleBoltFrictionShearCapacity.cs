/*
 * Computes the slip capacity of one friction bolt as a plain product of phi, mu, n_ei, N_ti and
 * k_h, and logs the product when logging is active.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Friction bolt slip capacity phi*mu*n_ei*N_ti*k_h.
    /// </summary>
    public class EqSingleBoltFrictionShearCapacity : EqEquation
    {
        public static double Calc(double phi, double mu, double n_ei, double N_ti, double k_h)
        {
            // All five factors multiply, so any zero gives zero. Example: phi = 0.7, mu = 0.35,
            // n_ei = 1, N_ti = 145000, k_h = 1.0 gives 35525.
            double Result = phi * mu * n_ei * N_ti * k_h;
            if (IsLogginActive())
                AddEquationToLog("phi*V_sf = phi * mu * n_ei * N_ti * k_h = {0} * {1} * {2} * {3} * {4} = {5}", new[] { DoubleExtension.ToSmartString(phi), DoubleExtension.ToSmartString(mu), DoubleExtension.ToSmartString(n_ei), DoubleExtension.ToSmartString(N_ti), DoubleExtension.ToSmartString(k_h), DoubleExtension.ToSmartString(Result) }, "Cl. 9.3.3.1");
            return Result;
        }
    }
}
