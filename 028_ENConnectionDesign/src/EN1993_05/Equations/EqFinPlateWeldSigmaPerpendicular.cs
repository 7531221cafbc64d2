namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Normal stress perpendicular to the throat of the fin plate welds from axial force and moment (pt.1-8 Cl. 4.5.3.2)
    /// </summary>
    public class EqFinPlateWeldSigmaPerpendicular : EqEquation
    {
        public static double Calc(double N_Ed, double a, double L_w, double M_Ed)
        {
            double Result = (N_Ed / (a * L_w) + 6.0 * M_Ed / (a * Math.Pow(L_w, 2.0))) / Math.Sqrt(2.0);
            if (IsLogginActive())
                AddEquationToLog("sigma_perp = (N_Ed / (a * L_w) + 6.0 * M_Ed / (a * Pow(L_w, 2.0))) / Sqrt(2.0); N_Ed = {0}, a = {1}, L_w = {2}, M_Ed = {3}; sigma_perp = {4}", N_Ed.ToSmartString(), a.ToSmartString(), L_w.ToSmartString(), M_Ed.ToSmartString(), Result.ToSmartString(), "pt.1-8 Cl. 4.5.3.2", EQuationPriority.Low);
            return Result;
        }
    }
}
