/*
 * Computes the bolt shear capacity with threads excluded as one product of n, phi, a fixed factor,
 * f_uf, k_r, n_x and A_o, and logs it when logging is active.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Bolt shear with threads excluded: n*phi*0.62*f_uf*k_r*n_x*A_o.
    /// </summary>
    public class EqSingleBoltShearCapacityThreadsExcluded : EqEquation
    {
        public static double Calc(double n, double phi, double f_uf, double k_r, double n_x, double A_o)
        {
            // n multiplies the whole result. Example: n = 4, phi = 0.8, f_uf = 830, k_r = 1, n_x =
            // 1, A_o = 314 gives 4*0.8*0.62*830*314, about 517070. Any zero factor gives zero.
            double Result = n * phi * 0.62 * f_uf * k_r * n_x * A_o;
            if (IsLogginActive())
                AddEquationToLog("phi*V_f = n * phi * 0.62 * f_uf * k_r * n_x * A_o = {0} * {1} * 0.62 * {2} * {3} * {4} * {5} = {6}", new[] { DoubleExtension.ToSmartString(n), DoubleExtension.ToSmartString(phi), DoubleExtension.ToSmartString(f_uf), DoubleExtension.ToSmartString(k_r), DoubleExtension.ToSmartString(n_x), DoubleExtension.ToSmartString(A_o), DoubleExtension.ToSmartString(Result) }, "Cl. 9.3.2.1");
            return Result;
        }
    }
}
