namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Second moment of area of the extension plate/stiffener about the web centre line (EN 1993-1-5 Cl. 9.1(2))
    /// </summary>
    public class EqCompressionExtentionPlateStiffenerInertia : EqEquation
    {
        public static double Calc(double b_sg, double t_wc, double t_s)
        {
            double Result = t_s * Math.Pow(2.0 * b_sg + t_wc, 3.0) / 12.0;
            if (IsLogginActive())
                AddEquationToLog("I_s = t_s * Pow(2.0 * b_sg + t_wc, 3.0) / 12.0; b_sg = {0}, t_wc = {1}, t_s = {2}; I_s = {3}", b_sg.ToSmartString(), t_wc.ToSmartString(), t_s.ToSmartString(), Result.ToSmartString(), "EN 1993-1-5 Cl. 9.1(2)", EQuationPriority.Low);
            return Result;
        }
    }
}
