namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Centroid x of a C weld group with unequal flanges (Weld group as lines)
    /// </summary>
    public class EqWGWeldCUnequalFlangesGCX : EqEquation
    {
        public static double Calc(double a, double b, double d)
        {
            double Result = (Math.Pow(a, 2.0) + Math.Pow(b, 2.0)) / (2.0 * (a + b + d));
            if (IsLogginActive())
                AddEquationToLog("x_c = (Pow(a, 2.0) + Pow(b, 2.0)) / (2.0 * (a + b + d)); a = {0}, b = {1}, d = {2}; x_c = {3}", a.ToSmartString(), b.ToSmartString(), d.ToSmartString(), Result.ToSmartString(), "Weld group as lines", EQuationPriority.Low);
            return Result;
        }
    }
}
