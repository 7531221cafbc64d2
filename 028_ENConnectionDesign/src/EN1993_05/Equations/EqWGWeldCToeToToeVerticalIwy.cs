namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Second moment about y of a C weld group, toes vertical (Weld group as lines)
    /// </summary>
    public class EqWGWeldCToeToToeVerticalIwy : EqEquation
    {
        public static double Calc(double b, double d, double a)
        {
            double Result = Math.Pow(b, 2.0) * d / 2.0 + Math.Pow(a, 3.0) / 3.0 + a * Math.Pow(b - a, 2.0);
            if (IsLogginActive())
                AddEquationToLog("I_wy = Pow(b, 2.0) * d / 2.0 + Pow(a, 3.0) / 3.0 + a * Pow(b - a, 2.0); b = {0}, d = {1}, a = {2}; I_wy = {3}", b.ToSmartString(), d.ToSmartString(), a.ToSmartString(), Result.ToSmartString(), "Weld group as lines", EQuationPriority.Low);
            return Result;
        }
    }
}
