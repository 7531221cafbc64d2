/*
 * Computes a net tension area of the fin plate as its thickness times the length between the outer
 * bolts, less one hole per pitch, and logs the substitution when logging is active.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Net area of the fin plate in tension, one bolt line (EN 1993-1-8 Cl. 3.10.2)
    /// </summary>
    public class EqDesignFinPlateNetAreaTensionCaseI : EqEquation
    {
        /// <summary>
        /// Both terms share n_1 - 1, so n_1 = 1 gives zero. For example, t_p = 10, n_1 = 3, p_1 =
        /// 70 and d_0 = 22 give 10 * (140 - 44) = 960.
        /// </summary>
        public static double Calc(double t_p, int n_1, double p_1, double d_0)
        {
            double Result = t_p * ((n_1 - 1) * p_1 - (n_1 - 1) * d_0);
            if (IsLogginActive())
                AddEquationToLog("A_nt = t_p * ((n_1 - 1) * p_1 - (n_1 - 1) * d_0); t_p = {0}, n_1 = {1}, p_1 = {2}, d_0 = {3}; A_nt = {4}", t_p.ToSmartString(), n_1.ToString(), p_1.ToSmartString(), d_0.ToSmartString(), Result.ToSmartString(), "EN 1993-1-8 Cl. 3.10.2", EQuationPriority.Low);
            return Result;
        }
    }
}
