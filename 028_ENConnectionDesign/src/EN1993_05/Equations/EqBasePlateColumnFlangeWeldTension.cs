namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Tension in the column flange weld: moment over the flange lever arm plus the flange share of the axial force (EN 1993-1-8 Cl. 6.2.8.1)
    /// </summary>
    public class EqBasePlateColumnFlangeWeldTension : EqEquation
    {
        public static double Calc(double M_Ed, double h_c, double t_f, double N_Ed, double b_f, double t_fc, double A)
        {
            double Result = M_Ed / (h_c - t_f) + N_Ed * b_f * t_fc / A;
            if (IsLogginActive())
                AddEquationToLog("F_t,w = M_Ed / (h_c - t_f) + N_Ed * b_f * t_fc / A; M_Ed = {0}, h_c = {1}, t_f = {2}, N_Ed = {3}, b_f = {4}, t_fc = {5}, A = {6}; F_t,w = {7}", M_Ed.ToSmartString(), h_c.ToSmartString(), t_f.ToSmartString(), N_Ed.ToSmartString(), b_f.ToSmartString(), t_fc.ToSmartString(), A.ToSmartString(), Result.ToSmartString(), "EN 1993-1-8 Cl. 6.2.8.1", EQuationPriority.Low);
            return Result;
        }
    }
}
