namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Second moment about x of a C weld group, toes vertical (Weld group as lines)
    /// </summary>
    public class EqWGWeldCToeToToeVerticalIwx : EqEquation
    {
        public static double Calc(double a, double d)
        {
            double Result = a * Math.Pow(d, 2.0) + Math.Pow(d, 3.0) / 6.0;
            if (IsLogginActive())
                AddEquationToLog("I_wx = a * Pow(d, 2.0) + Pow(d, 3.0) / 6.0; a = {0}, d = {1}; I_wx = {2}", a.ToSmartString(), d.ToSmartString(), Result.ToSmartString(), "Weld group as lines", EQuationPriority.Low);
            return Result;
        }
    }
}
