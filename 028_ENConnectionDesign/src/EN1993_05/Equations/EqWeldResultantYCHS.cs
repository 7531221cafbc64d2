namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Weld force per unit length from the shear (Weld around a CHS)
    /// </summary>
    public class EqWeldResultantYCHS : EqEquation
    {
        public static double Calc(double V_i, double L_we)
        {
            double Result = V_i / L_we;
            if (IsLogginActive())
                AddEquationToLog("f_w,y = V_i / L_we; V_i = {0}, L_we = {1}; f_w,y = {2}", V_i.ToSmartString(), L_we.ToSmartString(), Result.ToSmartString(), "Weld around a CHS", EQuationPriority.Low);
            return Result;
        }
    }
}
