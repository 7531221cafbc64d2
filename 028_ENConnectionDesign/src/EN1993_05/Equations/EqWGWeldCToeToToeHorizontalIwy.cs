namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Second moment about y of a C weld group, toes horizontal (Weld group as lines)
    /// </summary>
    public class EqWGWeldCToeToToeHorizontalIwy : EqEquation
    {
        public static double Calc(double b, double a)
        {
            double Result = Math.Pow(b, 3.0) / 6.0 + a * Math.Pow(b, 2.0);
            if (IsLogginActive())
                AddEquationToLog("I_wy = Pow(b, 3.0) / 6.0 + a * Pow(b, 2.0); b = {0}, a = {1}; I_wy = {2}", b.ToSmartString(), a.ToSmartString(), Result.ToSmartString(), "Weld group as lines", EQuationPriority.Low);
            return Result;
        }
    }
}
