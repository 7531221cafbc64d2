/*
 * Returns the effective weld length as the smaller of t_p + 2s + 5t_cp and half of P_o, logging
 * the inputs and the result as plain strings when logging is active. For example, t_p = 10, s = 8,
 * t_cp = 20 and P_o = 200 give min(126, 100) = 100.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Effective length of the cap plate to HSS weld (HSS cap plate)
    /// </summary>
    public class EqHSSTeeCapPlateToHSSWeldLength : EqEquation
    {
        public static double Calc(double t_p, double s, double t_cp, double P_o)
        {
            double Result = Math.Min(t_p + 2.0 * s + 5.0 * t_cp, 0.5 * P_o);
            if (IsLogginActive())
                AddEquationToLog("l_w = Min(t_p + 2.0 * s + 5.0 * t_cp, 0.5 * P_o); t_p = {0}, s = {1}, t_cp = {2}, P_o = {3}; l_w = {4}", t_p.ToSmartString(), s.ToSmartString(), t_cp.ToSmartString(), P_o.ToSmartString(), Result.ToSmartString(), "HSS cap plate", EQuationPriority.Low);
            return Result;
        }
    }
}
