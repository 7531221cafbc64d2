namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Extent of the supplementary web plate between the beam flange centre lines, extended to the outer bolt row (EN 1993-1-8 Cl. 6.2.6.1(8), Fig. 6.5)
    /// </summary>
    public class EqSupplementaryWebPlatesDimensionL2 : EqEquation
    {
        public static double Calc(double h_b, double p_t, double t_f)
        {
            double Result = h_b - t_f + p_t;
            if (IsLogginActive())
                AddEquationToLog("L_2 = h_b - t_f + p_t; h_b = {0}, p_t = {1}, t_f = {2}; L_2 = {3}", h_b.ToSmartString(), p_t.ToSmartString(), t_f.ToSmartString(), Result.ToSmartString(), "EN 1993-1-8 Cl. 6.2.6.1(8), Fig. 6.5", EQuationPriority.Low);
            return Result;
        }
    }
}
