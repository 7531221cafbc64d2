namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Second moment about x of a C weld group, toes horizontal (Weld group as lines)
    /// </summary>
    public class EqWGWeldCToeToToeHorizontalIwx : EqEquation
    {
        public static double Calc(double b, double d, double a)
        {
            double Result = b * Math.Pow(d, 2.0) / 2.0 + Math.Pow(a, 3.0) / 3.0 + a * Math.Pow(d - a, 2.0);
            if (IsLogginActive())
                AddEquationToLog("I_wx = b * Pow(d, 2.0) / 2.0 + Pow(a, 3.0) / 3.0 + a * Pow(d - a, 2.0); b = {0}, d = {1}, a = {2}; I_wx = {3}", b.ToSmartString(), d.ToSmartString(), a.ToSmartString(), Result.ToSmartString(), "Weld group as lines", EQuationPriority.Low);
            return Result;
        }
    }
}
