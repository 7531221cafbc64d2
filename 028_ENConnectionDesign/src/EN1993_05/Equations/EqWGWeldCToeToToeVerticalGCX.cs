namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Centroid x of a C weld group, toes vertical (Weld group as lines)
    /// </summary>
    public class EqWGWeldCToeToToeVerticalGCX : EqEquation
    {
        public static double Calc(double b)
        {
            double Result = b / 2.0;
            if (IsLogginActive())
                AddEquationToLog("x_c = b / 2.0; b = {0}; x_c = {1}", b.ToSmartString(), Result.ToSmartString(), "Weld group as lines", EQuationPriority.Low);
            return Result;
        }
    }
}
