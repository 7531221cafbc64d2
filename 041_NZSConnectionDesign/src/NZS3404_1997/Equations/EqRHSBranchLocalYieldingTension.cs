/*
 * Gives the tension capacity of an RHS branch as the smaller of a wall-yielding term and
 * phi_a*N_t, and logs the substitution when logging is active.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Local yielding of an RHS branch in tension: min(phi*F_1*(phi_m*f_y1)*t_1*l_b,eff, phi_a*N_t).
    /// </summary>
    public class EqRHSBranchLocalYieldingTension : EqEquation
    {
        public static double Calc(double phi, double F_1, double phi_m, double f_y1, double t_1, double l_beff, double phi_a, double N_t)
        {
            // The Min caps local yielding at phi_a*N_t. Example: phi = 0.9, F_1 = 1, phi_m = 1,
            // f_y1 = 300, t_1 = 5, l_beff = 400 gives 540000, so phi_a*N_t = 500000 makes the
            // result 500000. A NaN in either term makes the result NaN.
            double Result = Math.Min(phi * F_1 * (phi_m * f_y1) * t_1 * l_beff, phi_a * N_t);
            // Placeholders {0} to {8} follow the array order, with the result last.
            if (IsLogginActive())
                AddEquationToLog("phi*N_i = Min(phi * F_1 * (phi_m * f_y1) * t_1 * l_beff, phi_a * N_t) = Min({0} * {1} * ({2} * {3}) * {4} * {5}, {6} * {7}) = {8}", new[] { DoubleExtension.ToSmartString(phi), DoubleExtension.ToSmartString(F_1), DoubleExtension.ToSmartString(phi_m), DoubleExtension.ToSmartString(f_y1), DoubleExtension.ToSmartString(t_1), DoubleExtension.ToSmartString(l_beff), DoubleExtension.ToSmartString(phi_a), DoubleExtension.ToSmartString(N_t), DoubleExtension.ToSmartString(Result) }, "ASI DG25 Sec. 4.11.6");
            return Result;
        }
    }
}
