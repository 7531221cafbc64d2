namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Weld force per unit length from the axial force and the moment (Weld around a CHS)
    /// </summary>
    public class EqWeldResultantZCHS : EqEquation
    {
        public static double Calc(double N, double L, double M, double d_max, double I_wx)
        {
            double Result = N / L + M * (d_max / 2.0) / I_wx;
            if (IsLogginActive())
                AddEquationToLog("f_w,z = N / L + M * (d_max / 2.0) / I_wx; N = {0}, L = {1}, M = {2}, d_max = {3}, I_wx = {4}; f_w,z = {5}", N.ToSmartString(), L.ToSmartString(), M.ToSmartString(), d_max.ToSmartString(), I_wx.ToSmartString(), Result.ToSmartString(), "Weld around a CHS", EQuationPriority.Low);
            return Result;
        }
    }
}
