namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Net bearing area of a hexagonal head of width F across flats: head area less the shank area (Anchor head bearing area)
    /// </summary>
    public class EqFastenerHexBearingArea : EqEquation
    {
        public static double Calc(double F, double A_g)
        {
            double Result = Math.Sqrt(3.0) / 2.0 * Math.Pow(F, 2.0) - A_g;
            if (IsLogginActive())
                AddEquationToLog("A_brg = Sqrt(3.0) / 2.0 * Pow(F, 2.0) - A_g; F = {0}, A_g = {1}; A_brg = {2}", F.ToSmartString(), A_g.ToSmartString(), Result.ToSmartString(), "Anchor head bearing area", EQuationPriority.Low);
            return Result;
        }
    }
}
