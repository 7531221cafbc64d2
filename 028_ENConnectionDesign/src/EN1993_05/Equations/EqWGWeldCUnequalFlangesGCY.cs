namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Centroid y of a C weld group with unequal flanges (Weld group as lines)
    /// </summary>
    public class EqWGWeldCUnequalFlangesGCY : EqEquation
    {
        public static double Calc(double a, double d, double b)
        {
            double Result = (2.0 * a + d) * d / (2.0 * (a + b + d));
            if (IsLogginActive())
                AddEquationToLog("y_c = (2.0 * a + d) * d / (2.0 * (a + b + d)); a = {0}, d = {1}, b = {2}; y_c = {3}", a.ToSmartString(), d.ToSmartString(), b.ToSmartString(), Result.ToSmartString(), "Weld group as lines", EQuationPriority.Low);
            return Result;
        }
    }
}
