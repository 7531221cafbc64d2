namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Force in the left column flange from the axial force and the moment over the flange lever arm (EN 1993-1-8 Cl. 6.2.8.3)
    /// </summary>
    public class EqBasePlateColumnLeftFlangeForce : EqEquation
    {
        public static double Calc(double N_Ed, double M_Ed, double h, double t_f)
        {
            double Result = N_Ed / 2.0 - M_Ed / (h - t_f);
            if (IsLogginActive())
                AddEquationToLog("F_f,l = N_Ed / 2.0 - M_Ed / (h - t_f); N_Ed = {0}, M_Ed = {1}, h = {2}, t_f = {3}; F_f,l = {4}", N_Ed.ToSmartString(), M_Ed.ToSmartString(), h.ToSmartString(), t_f.ToSmartString(), Result.ToSmartString(), "EN 1993-1-8 Cl. 6.2.8.3", EQuationPriority.Low);
            return Result;
        }
    }
}
