/*
 * Computes the effective area of a stiffener pair together with the web strip that acts with it,
 * and logs the inputs and result while logging is active. The area is the two outstands b_sg by
 * t_s, plus a web length of 30 epsilon t_w + t_s times t_w. For example epsilon = 0.81, t_w = 10,
 * t_s = 12 and b_sg = 100 give 2400 + 2550 = 4950 mm2.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Effective area of the extension plate/stiffener with the adjoining web strip for buckling (EN 1993-1-5 Cl. 9.1(2))
    /// </summary>
    public class EqCompressionExtentionPlateStiffenerEffectiveArea : EqEquation
    {
        public static double Calc(double epsilon, double t_w, double t_s, double b_sg)
        {
            double Result = 2.0 * b_sg * t_s + (30.0 * epsilon * t_w + t_s) * t_w;
            if (IsLogginActive())
                AddEquationToLog("A_s,eff = 2.0 * b_sg * t_s + (30.0 * epsilon * t_w + t_s) * t_w; epsilon = {0}, t_w = {1}, t_s = {2}, b_sg = {3}; A_s,eff = {4}", epsilon.ToSmartString(), t_w.ToSmartString(), t_s.ToSmartString(), b_sg.ToSmartString(), Result.ToSmartString(), "EN 1993-1-5 Cl. 9.1(2)", EQuationPriority.Low);
            return Result;
        }
    }
}
