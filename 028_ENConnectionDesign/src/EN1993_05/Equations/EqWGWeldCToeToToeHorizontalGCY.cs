namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Centroid y of a C weld group, toes horizontal (Weld group as lines)
    /// </summary>
    public class EqWGWeldCToeToToeHorizontalGCY : EqEquation
    {
        public static double Calc(double d)
        {
            double Result = d / 2.0;
            if (IsLogginActive())
                AddEquationToLog("y_c = d / 2.0; d = {0}; y_c = {1}", d.ToSmartString(), Result.ToSmartString(), "Weld group as lines", EQuationPriority.Low);
            return Result;
        }
    }
}
