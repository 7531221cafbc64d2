namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Polar moment of a C weld group with unequal flanges (Weld group as lines)
    /// </summary>
    public class EqWGWeldCUnequalFlangesIwp : EqEquation
    {
        public static double Calc(double I_wx, double I_wy)
        {
            double Result = I_wx + I_wy;
            if (IsLogginActive())
                AddEquationToLog("I_wp = I_wx + I_wy; I_wx = {0}, I_wy = {1}; I_wp = {2}", I_wx.ToSmartString(), I_wy.ToSmartString(), Result.ToSmartString(), "Weld group as lines", EQuationPriority.Low);
            return Result;
        }
    }
}
