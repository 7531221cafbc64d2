namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Weld length factor from the ratio of the largest to the smallest radius (Weld group length factor)
    /// </summary>
    public class EqWeldLengthK2 : EqEquation
    {
        public static double Calc(double r_max, double r_min)
        {
            double Result = 0.1349 + 0.1279 * r_max / r_min - 0.01284 * Math.Pow(r_max / r_min, 2.0);
            if (IsLogginActive())
                AddEquationToLog("k_2 = 0.1349 + 0.1279 * r_max / r_min - 0.01284 * Pow(r_max / r_min, 2.0); r_max = {0}, r_min = {1}; k_2 = {2}", r_max.ToSmartString(), r_min.ToSmartString(), Result.ToSmartString(), "Weld group length factor", EQuationPriority.Low);
            return Result;
        }
    }
}
