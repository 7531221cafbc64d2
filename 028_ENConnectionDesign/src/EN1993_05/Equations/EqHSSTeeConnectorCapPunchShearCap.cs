/*
 * Computes a resistance as 0.6 b_cp t_cp f_ycp plus w_e t f_y, all divided by gamma_Mu, and logs
 * the inputs when logging is active. For example, 100 × 20 × 355 × 0.6 = 426000 plus 50 × 8 × 355
 * = 142000 gives 568000, which divided by 1.1 is about 516364 N. A gamma_Mu of zero gives
 * infinity.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Resistance of the cap plate and the HSS walls under the dispersed width (HSS cap plate)
    /// </summary>
    public class EqHSSTeeConnectorCapPunchShearCap : EqEquation
    {
        public static double Calc(double b_cp, double t_cp, double f_ycp, double w_e, double t, double f_y, double gamma_Mu)
        {
            double Result = (0.6 * b_cp * t_cp * f_ycp + w_e * t * f_y) / gamma_Mu;
            if (IsLogginActive())
                AddEquationToLog("N_Rd = (0.6 * b_cp * t_cp * f_ycp + w_e * t * f_y) / gamma_Mu; b_cp = {0}, t_cp = {1}, f_ycp = {2}, w_e = {3}, t = {4}, f_y = {5}, gamma_Mu = {6}; N_Rd = {7}", b_cp.ToSmartString(), t_cp.ToSmartString(), f_ycp.ToSmartString(), w_e.ToSmartString(), t.ToSmartString(), f_y.ToSmartString(), gamma_Mu.ToSmartString(), Result.ToSmartString(), "HSS cap plate", EQuationPriority.Low);
            return Result;
        }
    }
}
